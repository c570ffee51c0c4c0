// Stand-in for the AdMob ad service: interstitials (GoogleAds) and the banner (AdMobClass).
using UnityEngine;

public class GoogleAds : MonoBehaviour {

	public static GoogleAds instance;
	private void Start()
	{
		if(instance == null)
		{
			instance = this;
		}
	}
	public void ShowInterstitial()
	{
		Debug.Log("AdMob: interstitial shown");
	}
}
public class AdMobClass : MonoBehaviour {

	public static AdMobClass instan;
	public bool isShowBanner = true;
	private void Start()
	{
		if(instan == null)
		{
			instan = this;
		}
	}
	public void SetOffShowPhunBanner()
	{
		isShowBanner = false;
		Debug.Log("AdMob: banner off");
	}
}
