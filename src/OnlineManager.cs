using UnityEngine;

public class OnlineManager : MonoBehaviour {

	public static void RankSubmitScore(string LEADERBOARD_ID ,int score )
	{
		//Play games: submit score
		GoogleServices.instance.ReportScoreWithID (LEADERBOARD_ID, score);
	}
	
	public static void RankShow(string LEADERBOARD_ID)
	{
		//play game Leaderboard
		GoogleServices.instance.ShowLeaderboardUI(LEADERBOARD_ID);
	}
	public static void IntertitisalShow()
	{
		//show admob intertitial full screen
		GoogleAds.instance.ShowInterstitial();
	}
	
	/// <summary>
	/// idRate is the package name, appended to the store details URL.
	/// </summary>
	public static void Rate(string idRate)
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id="+idRate);
	}
	public static void MoreGame()
	{
		//assign link of the publisher page
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=DrabeVia");

	}
	public  static void Share(string linkShare)
	{
	}
	public static void FaceBook()
	{
		// The app URI is opened only when the package is installed, since nothing would handle it
		// otherwise. The web page is the fallback.
		if (checkPackageAppIsPresent ("com.facebook.katana")) {// check xem fb có trên máy ko
			Application.OpenURL ("fb://page/100000000000000");
		} else {
			Application.OpenURL ("https://www.facebook.com/DrabeviaGames");// if not installed
		}
	}
	//check xem fb id máy user hay k
	private static bool checkPackageAppIsPresent(string package){

		using AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		using AndroidJavaObject m_currAct = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

		using AndroidJavaObject pm = m_currAct.Call<AndroidJavaObject> ("getPackageManager");

		using AndroidJavaObject installedPackages = pm.Call<AndroidJavaObject> ("getInstalledPackages",0);

		// Linear scan over every installed package. Each PackageInfo proxy is disposed per
		// iteration by its using declaration, and the early return still disposes the outer
		// proxies.
		int size = installedPackages.Call<int> ("size");
		for (int i = 0; i < size; i++) {
			using AndroidJavaObject packageInfo = installedPackages.Call<AndroidJavaObject> ("get", i);
			string packagename = packageInfo.Get<string> ("packageName");
			if (packagename.CompareTo (package) == 0) {
				return true;
			}
		}

		return false;
	}
}
