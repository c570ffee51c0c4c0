/*
 * AddGcoin saves the old total, credits gcoinVideo (1000 unless the inspector sets another) and
 * passes the old total to DisplayGcoin's coroutine.
 */
using UnityEngine;

public class TutoClickVideo : MonoBehaviour {

	public static TutoClickVideo instan;
	public int gcoinVideo = 1000;
	private void Start()
	{
		if(instan == null)
		{
			instan = this;
		}
	}
	// the free video's reward
	public void AddGcoin()
	{
		int coinTruoc = SaveItem.GetCoin ();
		SaveItem.AddCoin (gcoinVideo);
		StartCoroutine (InAppSettingGcoin.instan.DisplayGcoin (coinTruoc));
	}
}
