/*
 * Keeps coins and item counts in PlayerPrefs; each Add reads the stored value, 0 when unset, and
 * writes back the sum, so 500 plus 1000 stores 1500.
 */
using UnityEngine;

public class SaveItem {

	public static int GetCoin()
	{
		return PlayerPrefs.GetInt ("gcoin");
	}
	public static void AddCoin(int number)
	{
		PlayerPrefs.SetInt ("gcoin", GetCoin () + number);
	}
	public static int GetNumberItem(NameItem item)
	{
		return PlayerPrefs.GetInt ("numberItem" + item);
	}
	public static void AddNumberItem(NameItem item, int number)
	{
		PlayerPrefs.SetInt ("numberItem" + item, GetNumberItem (item) + number);
	}
}
