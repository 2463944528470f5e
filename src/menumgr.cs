/*
 * Starts ad auto-loading with a top banner, reveals the coin object once in-app purchasing is
 * initialized, and can unlock every level by writing star counts and scores to PlayerPrefs.
 */
#pragma warning disable 168

using UnityEngine;
using UnityEngine.UI;
using EasyMobile;

public class menumgr : MonoBehaviour {

	public GameObject coin;

	void Awake () {
	}
	
	// Use this for initialization
	void Start () {
		Advertising.EnableAutoLoadDefaultAds(true);
		Advertising.ShowBannerAd(BannerAdPosition.Top);
	}
	
	// Update is called once per frame
	void Update () {
		if(InAppPurchasing.IsInitialized() == true)
		{
			coin.SetActive(true);
		}
	}

	int GetLastLevel()
	{
		TextAsset bombMapText = null;
		// Probes Levels/1, Levels/2 and so on until a load fails; with files 1 to 12 present,
		// index 13 is null and 12 is returned.
		for(int index = 1; index < 50000; index++)
		{
			bombMapText = Resources.Load("Levels/" + index) as TextAsset;
			if (bombMapText == null)
			{
				return (index-1);
			}
		}
		return 0;
	}

	public void AllStageLoad(){
		int count = GetLastLevel();

		for (int i = 1; i <= count ; ++i) {
			// Level 1 gets 2 stars, level 2 gets 3, level 3 gets 1, and then the cycle repeats.
			PlayerPrefs.SetInt (string.Format ("Level.{0:000}.StarsCount", i), i%3+1);
			PlayerPrefs.SetInt ("Score" + i, 1000);
		}
	}
}
