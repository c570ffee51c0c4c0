// Stand-in for the AdColony video-ad service: a video is always ready, and addDele is called once it has played.
using System;
using UnityEngine;

public class AdColonyControllerB : MonoBehaviour {

	public static AdColonyControllerB instan;
	public Action addDele;
	private void Start()
	{
		if(instan == null)
		{
			instan = this;
		}
	}
	public bool IsLoadVideoAdcolony()
	{
		return true;
	}
	public void ShowAdColony()
	{
		Debug.Log("AdColony: video played");
		addDele();
	}
}
