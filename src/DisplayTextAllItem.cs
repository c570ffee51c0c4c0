/*
 * Shows the saved count of each of the six items in the Text at the same index, at Start and on
 * each later DisplayTextItem call.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayTextAllItem : MonoBehaviour {

	public static DisplayTextAllItem instan;
	public Text[] lis_TextItem;
	private void Start()
	{
		if(instan == null)
		{
			instan = this;
		}
		DisplayTextItem ();
	}
	public void DisplayTextItem()
	{
		for (int i = 0; i < lis_TextItem.Length; i++)
		{
			lis_TextItem[i].text = SaveItem.GetNumberItem ((NameItem)i).ToString ();
		}
	}
}
