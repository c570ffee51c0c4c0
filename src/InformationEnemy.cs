/*
 * Passes enemy stats through PlayerPrefs. Keys are a field prefix plus the enemy name; for
 * example, heart for "KING TANK" is stored under "heartKING TANK". The five-argument constructor
 * only writes these keys, and the one-argument constructor reads them back.
 */
using UnityEngine;

public class InformationEnemy{

	public int index;
	public float heart;
	public float speedMove;
	public float timeBurn; 
	public string name;
	public InformationEnemy(string name1 , int index1 , float heart1 , float speedMove1 , float timeBurn1)
	{
		// This constructor leaves its own fields at their defaults; only the one-argument
		// constructor fills them.
		PlayerPrefs.SetFloat ("heart"+name1, heart1);
		PlayerPrefs.SetFloat ("speedMove"+name1, speedMove1);
		PlayerPrefs.SetFloat ("timeBurn"+name1, timeBurn1);
		PlayerPrefs.SetInt ("enemyIndex"+name1, index1);
	}
	public InformationEnemy(string name1)
	{
		// A key that was never written reads back as 0.
		heart = PlayerPrefs.GetFloat ("heart"+name1);
		speedMove =  PlayerPrefs.GetFloat ("speedMove"+name1);
		timeBurn =  PlayerPrefs.GetFloat ("timeBurn"+name1);
		index = PlayerPrefs.GetInt ("enemyIndex"+name1);
		name = name1;
	}
}
