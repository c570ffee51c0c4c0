/*
 * Turns a shop choice from typeBuyGcoin into a store request and plays a coin effect after
 * purchases. BuyItemGcoin maps most values through GetIdItemGcoin to a product ID string and
 * passes it to Purchaser.BuyProductID. The restore value goes to Purchaser.RestorePurchases
 * instead, and videoFree plays an AdColony video. Purchaser registers these same ID constants with
 * the store, matches the bought ID against them in ProcessPurchase, and then starts DisplayGcoin
 * through the static instan.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
public class InAppSettingGcoin : MonoBehaviour {

	private const string base64Key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
	/// <summary>
	/// Set by the first Start to run and null before that; Purchaser.ProcessPurchase starts
	/// DisplayGcoin through this reference.
	/// </summary>
	public static InAppSettingGcoin instan;
	/// <summary>
	/// Each ID is registered with the store in Purchaser and compared ordinally with the bought
	/// product's ID in ProcessPurchase, so changing one string here changes both sides together.
	/// </summary>
	public static readonly string CONSUMABLE_PRODUCT_ID1 = "9000gcoin";
	public static readonly string CONSUMABLE_PRODUCT_ID2 = "18000gcoin";
	public static readonly string CONSUMABLE_PRODUCT_IDNOADS = "ads_removal";
	public static readonly string CONSUMABLE_PRODUCT_ID4 = "22000gcoin";
	public static readonly string CONSUMABLE_PRODUCT_ID5 = "36000gcoin";
	public static readonly string CONSUMABLE_PRODUCT_ID6 = "65000gcoin";
	public static readonly string CONSUMABLE_PRODUCT_ID7 = "99999gcoin";
	public static readonly string CONSUMABLE_PRODUCT_ID8 = "40x6item";
	public static readonly string CONSUMABLE_PRODUCT_ID9 = "999999gcoin";
	private void Start()
	{
		// Only the first instance to start becomes instan; a later instance leaves the reference
		// unchanged.
		if(instan == null)
		{
			instan = this;
		}
		DontDestroyOnLoad(gameObject);
	}
	public void BuyItemGcoin(typeBuyGcoin typeBuy)
	{
		print("Buy item: " + typeBuy);
		switch (typeBuy) 
		{
		case typeBuyGcoin.buyItemGcoin1:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin1));
			break;
		case typeBuyGcoin.buyItemGcoin2:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin2));
			break;
		case typeBuyGcoin.buyItemGcoin4:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin4));
			break;
		case typeBuyGcoin.buyItemGcoin5:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin5));
			break;
		case typeBuyGcoin.buyItemGcoin6:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin6));
			break;
		case typeBuyGcoin.buyItemGcoin7:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin7));
			break;
		case typeBuyGcoin.buyItemGcoin8:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin8));
			break;
		case typeBuyGcoin.buyItemGcoin9:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyItemGcoin9));
			break;	
		case typeBuyGcoin.restore:
			Purchaser.instan.RestorePurchases ();
			break;	
		case typeBuyGcoin.buyNoAds:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuyGcoin.buyNoAds));
			break;	
		// No coins are granted here: AddGCoin is stored as the ad controller's callback and runs
		// only when that controller invokes it. If no video is loaded, the call does nothing.
		case typeBuyGcoin.videoFree:
			if (AdColonyControllerB.instan.IsLoadVideoAdcolony ()) {
				AdColonyControllerB.instan.addDele = AddGCoin;
				AdColonyControllerB.instan.ShowAdColony ();

			}

			break;
		// Any value without its own case goes through the same lookup, which returns string.Empty
		// for types it has no branch for.
		default:
			Purchaser.instan.BuyProductID (GetIdItemGcoin (typeBuy));
			break;
		}
	}
	void AddGCoin()
	{
		TutoClickVideo.instan.AddGcoin ();
	}	
	/// <summary>
	/// Coroutine started by Purchaser with the coin count read before the purchase was credited. It
	/// spawns a copy of the shop's effect object at that template's position and rotation, then
	/// waits for GameController's counter routine to finish.
	/// </summary>
	public IEnumerator DisplayGcoin(int gcoinCurrent)
	{
		GameObject objWhenBuyGoin = ShopController.instan.obj_WhenBuyedGcoin;
		GameObject objEfx = Instantiate (objWhenBuyGoin, objWhenBuyGoin.transform.position, objWhenBuyGoin.transform.rotation);
		yield return StartCoroutine (GameController.instan.DisplayGCoinToCoin (SaveItem.GetCoin (), gcoinCurrent, 68));
		// The copy is deactivated, not destroyed, once the counter routine ends.
		objEfx.SetActive (false);
	}
	/// <summary>
	/// Maps each purchasable type to its product ID constant. Types without a branch, such as
	/// restore and videoFree, fall through to string.Empty.
	/// </summary>
	string GetIdItemGcoin(typeBuyGcoin typeBuy)
	{
		if (typeBuy == typeBuyGcoin.buyItemGcoin1) 
		{
			return CONSUMABLE_PRODUCT_ID1;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin2) 
		{
			return CONSUMABLE_PRODUCT_ID2;
		}
		else if (typeBuy == typeBuyGcoin.buyNoAds) 
		{
			return CONSUMABLE_PRODUCT_IDNOADS;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin4) 
		{
			return CONSUMABLE_PRODUCT_ID4;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin5) 
		{
			return CONSUMABLE_PRODUCT_ID5;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin6) 
		{
			return CONSUMABLE_PRODUCT_ID6;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin7) 
		{
			return CONSUMABLE_PRODUCT_ID7;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin8) 
		{
			return CONSUMABLE_PRODUCT_ID8;
		}
		else if (typeBuy == typeBuyGcoin.buyItemGcoin9) 
		{
			return CONSUMABLE_PRODUCT_ID9;
		}
		return string.Empty;

	}

}
