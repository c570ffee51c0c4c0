// The start: does Unity's part and no more. It loads the scene, then turns each typed command into the call that the game's button makes.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Components are only added here, and their Start methods wait for CallStart, so each instan stays
/// null until the end of this method.
/// </summary>
public static class Program {

	// The scene: the game's components on GameObjects, their inspector fields set, then Start as Unity runs it.
	public static void LoadScene()
	{
		GameObject shop = new GameObject ("Shop");
		shop.AddComponent<InAppSettingGcoin> ();
		shop.AddComponent<Purchaser> ();
		GameObject effect = new GameObject ("WhenBuyedGcoin");
		// The effect object starts inactive, and ShopController only keeps a reference to it.
		effect.SetActive (false);
		shop.AddComponent<ShopController> ().obj_WhenBuyedGcoin = effect;
		shop.AddComponent<TutoClickVideo> ();
		GameObject game = new GameObject ("Game");
		game.AddComponent<SetInformation> ();
		game.AddComponent<GameController> ().txt_Gcoin = new GameObject ("Gcoin").AddComponent<Text> ();
		// There are six Texts, one for each NameItem value, because DisplayTextItem casts each
		// index to NameItem; Item1 shows item1's count.
		Text[] lis_TextItem = new Text[6];
		for (int i = 0; i < lis_TextItem.Length; i++)
		{
			lis_TextItem[i] = new GameObject ("Item" + (i + 1)).AddComponent<Text> ();
		}
		game.AddComponent<DisplayTextAllItem> ().lis_TextItem = lis_TextItem;
		GameObject services = new GameObject ("Services");
		services.AddComponent<AdColonyControllerB> ();
		services.AddComponent<AdMobClass> ();
		services.AddComponent<GoogleAds> ();
		services.AddComponent<GoogleServices> ();
		// This runs each Start in the order the components were added, which sets every instan and
		// fills the coin and item Texts from PlayerPrefs before the first command is read.
		MonoBehaviour.CallStart ();
	}
	static void Main(string[] args)
	{
		// Each argument counts as an installed Android package, which the open and facebook
		// commands check.
		AndroidJavaObject.installedPackages.AddRange (args);
		LoadScene ();
		string line;
		while ((line = Console.ReadLine ()) != null)
		{
			string[] words = line.Split (' ');
			// rest is the line after the first word, trimmed, so "buy buyItemGcoin2" gives
			// "buyItemGcoin2"; an empty line gives an empty words[0] and falls to default.
			string rest = line.Substring (words[0].Length).Trim ();
			switch (words[0])
			{
			case "buy":
				// The name must match a typeBuyGcoin member exactly, and Enum.Parse throws on any
				// other.
				InAppSettingGcoin.instan.BuyItemGcoin ((typeBuyGcoin)Enum.Parse (typeof(typeBuyGcoin), rest));
				Console.Write ("coin Text: " + GameController.instan.txt_Gcoin.text + "; item Texts:");
				foreach (Text text in DisplayTextAllItem.instan.lis_TextItem)
				{
					Console.Write (" " + text.text);
				}
				Console.WriteLine ();
				break;
			case "enemy":
				InformationEnemy enemy = new InformationEnemy (rest);
				Console.WriteLine ("index " + enemy.index + ", heart " + enemy.heart + ", speedMove " + enemy.speedMove + ", timeBurn " + enemy.timeBurn);
				break;
			case "fc":
				// Any index outside 1 to 6, such as "fc 9", gives the first firecracker's data.
				InformationFireCracker fc = SetInformation.getInforFC (int.Parse (rest));
				Console.WriteLine (fc.name + ": lis_Ranger " + string.Join (" ", fc.lis_Ranger) + ", lis_Damage " + string.Join (" ", fc.lis_Damage) + ", lis_SpeedGun " + string.Join (" ", fc.lis_SpeedGun));
				break;
			case "price":
				SetPriceUpLevelFC price = SetInformation.SetUpFC ();
				foreach (int[] row in new int[][]{ price.lis_GcoinFC1, price.lis_GcoinFC2, price.lis_GcoinFC3, price.lis_GcoinFC4, price.lis_GcoinFC5, price.lis_GcoinFC6 })
				{
					Console.WriteLine (string.Join (" ", row));
				}
				break;
			case "submit":
				// words[1] is the board and words[2] the score, as in "submit board1 120"; fewer
				// words throw IndexOutOfRangeException.
				OnlineManager.RankSubmitScore (words[1], int.Parse (words[2]));
				break;
			case "rank":
				OnlineManager.RankShow (rest);
				break;
			case "ad":
				OnlineManager.IntertitisalShow ();
				break;
			case "rate":
				OnlineManager.Rate (rest);
				break;
			case "more":
				OnlineManager.MoreGame ();
				break;
			case "facebook":
				OnlineManager.FaceBook ();
				break;
			case "open":
				// Takes a package, then a URL: the app starts when the package is in
				// installedPackages, and otherwise the URL opens.
				CallAnotherApp.OpenApp (words[1], words[2]);
				break;
			default:
				Console.WriteLine ("unknown command: " + line);
				break;
			}
		}
	}
}
