/*
 * Keeps the first instance in instan and the effect object the scene assigns.
 */
using UnityEngine;

public class ShopController : MonoBehaviour {

	public static ShopController instan;
	public GameObject obj_WhenBuyedGcoin;
	private void Start()
	{
		if(instan == null)
		{
			instan = this;
		}
	}
}
