using UnityEngine;
using System.Collections;

public class storymgr : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetStoryEnd()
	{
		StartCoroutine(SetStoryEndE());
	}

	/// <summary>
	/// Waits four seconds after the story ends before loading the map scene.
	/// </summary>
	IEnumerator SetStoryEndE()
	{
		yield return new WaitForSeconds(4.0f);
		SetMainScene();
	}

	public void SetMainScene()
	{
		Application.LoadLevel("map");
	}
}
