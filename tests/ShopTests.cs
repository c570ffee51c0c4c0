/*
 * Buys through InAppSettingGcoin.BuyItemGcoin in the shared scene and checks saved totals and
 * Texts: coin pack 2 adds 23000, item pack 8 adds 40 of each item, the video adds 1000, no-ads
 * turns the banner off, an unpaid purchase changes nothing, and restore reaches the store on
 * IPhonePlayer but is refused on Android.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class ShopTests : SceneTest {

	static void BuyPaid(typeBuyGcoin typeBuy)
	{
		// testPays is on only for this one purchase; the finally turns it off even if the purchase
		// throws, so later purchases are declined again.
		UnityPurchasing.testPays = true;
		try
		{
			InAppSettingGcoin.instan.BuyItemGcoin (typeBuy);
		}
		finally
		{
			UnityPurchasing.testPays = false;
		}
	}
	[Fact]
	public void PaidGcoinPackCreditsItsAmountAndTheCoinTextEndsOnTheTotal()
	{
		int before = SaveItem.GetCoin ();
		BuyPaid (typeBuyGcoin.buyItemGcoin2);
		Assert.Equal (before + 23000, SaveItem.GetCoin ());
		// The stub's StartCoroutine runs the count to its end at once, so the Text already ends on
		// the total.
		Assert.Equal (SaveItem.GetCoin ().ToString (), GameController.instan.txt_Gcoin.text);
	}
	[Fact]
	public void PaidAdsRemovalTurnsTheBannerOff()
	{
		AdMobClass.instan.isShowBanner = true;
		BuyPaid (typeBuyGcoin.buyNoAds);
		Assert.False (AdMobClass.instan.isShowBanner);
	}
	[Fact]
	public void PaidItemPackAddsFortyOfEachItemAndTheTextsShowTheCounts()
	{
		// Only item6 is read, on the expectation that all six counts are equal, which holds while
		// items change only together, as through this pack.
		int before = SaveItem.GetNumberItem (NameItem.item6);
		BuyPaid (typeBuyGcoin.buyItemGcoin8);
		for (int i = 0; i < 6; i++)
		{
			Assert.Equal (before + 40, SaveItem.GetNumberItem ((NameItem)i));
			Assert.Equal ((before + 40).ToString (), DisplayTextAllItem.instan.lis_TextItem[i].text);
		}
	}
	[Fact]
	public void UnpaidLeavesTheCoinsAsTheyWere()
	{
		int before = SaveItem.GetCoin ();
		string output = Output (() => InAppSettingGcoin.instan.BuyItemGcoin (typeBuyGcoin.buyItemGcoin1));
		Assert.Contains ("PaymentDeclined", output);
		Assert.Equal (before, SaveItem.GetCoin ());
	}
	[Fact]
	public void FreeVideoAddsItsGcoinAndTheCoinTextShowsTheTotal()
	{
		int before = SaveItem.GetCoin ();
		// There is no testPays here, yet the reward is expected, so the video needs no paid
		// purchase.
		InAppSettingGcoin.instan.BuyItemGcoin (typeBuyGcoin.videoFree);
		Assert.Equal (before + 1000, SaveItem.GetCoin ());
		Assert.Equal (SaveItem.GetCoin ().ToString (), GameController.instan.txt_Gcoin.text);
	}
	[Fact]
	public void RestoreGoesThroughTheStoreOnAppleOnly()
	{
		// platform is static and shared, so the finally puts Android back for the later tests.
		Application.platform = RuntimePlatform.IPhonePlayer;
		try
		{
			Assert.Contains ("RestorePurchases continuing: True", Output (() => InAppSettingGcoin.instan.BuyItemGcoin (typeBuyGcoin.restore)));
		}
		finally
		{
			Application.platform = RuntimePlatform.Android;
		}
		Assert.Contains ("Not supported on this platform. Current = Android", Output (() => InAppSettingGcoin.instan.BuyItemGcoin (typeBuyGcoin.restore)));
	}
}
