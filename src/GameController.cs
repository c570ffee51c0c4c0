using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GameController : MonoBehaviour {

	public static GameController instan;
	public Text txt_Gcoin;
	private void Start()
	{
		if(instan == null)
		{
			instan = this;
		}
		txt_Gcoin.text = SaveItem.GetCoin ().ToString ();
	}
	// counts the coin Text from oldCoin to newCoin, a step a frame
	public IEnumerator DisplayGCoinToCoin(int newCoin, int oldCoin, int frames)
	{
		for (int i = 1; i < frames; i++)
		{
			txt_Gcoin.text = (oldCoin + (newCoin - oldCoin) * i / frames).ToString ();
			yield return null;
		}
		txt_Gcoin.text = newCoin.ToString ();
	}
}
