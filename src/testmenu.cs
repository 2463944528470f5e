using UnityEngine;

public class testmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void AddGems()
	{
		// Tester shortcut that grants 100 gems through the InitScript instance.
		InitScriptName.InitScript.Instance.AddGems(100);
	}

}
