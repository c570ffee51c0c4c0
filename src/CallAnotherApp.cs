using UnityEngine;

public class CallAnotherApp : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Launches the installed Android app whose package name is nameID through the package
	/// manager's launch intent. If that lookup throws or returns no intent, url is opened instead.
	/// The Java references are released afterwards; launchIntent is disposed only when one was
	/// obtained.
	/// </summary>
	public static void OpenApp(string nameID,string url)
	{
		bool check = false;
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject m_currAct = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject pm = m_currAct.Call<AndroidJavaObject>("getPackageManager");
		AndroidJavaObject launchIntent = null;

		try
		{
			launchIntent = pm.Call<AndroidJavaObject>("getLaunchIntentForPackage",nameID);
		}
		catch(System.Exception)
		{
			check=true;
		}

		if(check==true || launchIntent == null)
		{
			//if not installed app
			Application.OpenURL(url);
		}
		else
		{
			m_currAct.Call("startActivity",launchIntent);
		}

		unityPlayer.Dispose();
		m_currAct.Dispose();
		pm.Dispose();
		if (launchIntent != null)
		{
			launchIntent.Dispose();
		}
	}
}
