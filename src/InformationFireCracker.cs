/*
 * Plain data holders and name constants for firecrackers and enemies. InformationFireCracker keeps
 * three arrays per firecracker, indexed by level, and SetPriceUpLevelFC keeps six price arrays.
 * SetInformation builds both from literals. NameEnemyFireCracker's strings serve as these objects'
 * names and as the key suffixes InformationEnemy uses in PlayerPrefs.
 */
using UnityEngine;

public class InformationFireCracker {

	public string name;
	/// <summary>
	/// The three arrays are parallel, one entry per level; every table in SetInformation supplies
	/// five entries for each of them.
	/// </summary>
	public int[] lis_Ranger;
	public int[] lis_Damage;
	public int[] lis_SpeedGun;

	public InformationFireCracker(string name1 , int[] lis_Ranger1 , int[] lis_Damage1 , int[] lis_SpeedGun1 )
	{
		// Stores the given array references, so changes made through these fields also appear in
		// the caller's arrays.
		lis_Ranger = lis_Ranger1;
		lis_Damage = lis_Damage1;
		lis_SpeedGun = lis_SpeedGun1;
		name = name1;
	}
}
/// <summary>
/// Six price arrays held side by side; the one table built by SetInformation gives each array six
/// entries.
/// </summary>
public class SetPriceUpLevelFC{
	public string name;
	public int[] lis_GcoinFC1;
	public int[] lis_GcoinFC2;
	public int[] lis_GcoinFC3;
	public int[] lis_GcoinFC4;
	public int[] lis_GcoinFC5;
	public int[] lis_GcoinFC6;
	public SetPriceUpLevelFC(string name1, int[] f1 , int[] f2 , int[] f3 , int[] f4 , int[] f5 , int[] f6)
	{
		name = name1;
		lis_GcoinFC1 = f1;
		lis_GcoinFC2 = f2;
		lis_GcoinFC3 = f3;
		lis_GcoinFC4 = f4;
		lis_GcoinFC5 = f5;
		lis_GcoinFC6 = f6;

	}
}

public class NameEnemyFireCracker : MonoBehaviour
{
	/// <summary>
	/// The enemy names double as PlayerPrefs key suffixes, so renaming one makes earlier stored
	/// stats unreachable under the new name.
	/// </summary>
	public static readonly string name_Enemy1 = "ROBOT SOLDIER";
	public static readonly string name_Enemy2 = "MILITARY ROBOT";
	public static readonly string name_Enemy3 = "APC-CARRIER";
	public static readonly string name_Enemy4 = "BRONETRANSPORTER";
	public static readonly string name_Enemy5 = "SCORPION-TANK";
	public static readonly string name_Enemy6 = "AIR-MONSTER";
	public static readonly string name_Enemy7 = "BIG-TRASPORT";
	public static readonly string name_Enemy8 = "MF-BATTLE TANK";
	public static readonly string name_Enemy9 = "LASER AVENGER";
	public static readonly string name_Enemy10 = "KING TANK";
	public static readonly string name_Enemy11 = "MEGATANK";
	public static readonly string name_Enemy12 = "BULLDOZER DESTROY";
	public static readonly string name_Enemy13 = "BULLDOZER REAPER";
	public static readonly string name_Enemy14 = "DEVIL TANK";
	public static readonly string name_Enemy15 = "X-HEADQUARTER";
	public static readonly string name_Enemy16 = "B-MEGADESTROY";
	public static readonly string name_Enemy17 = "SHIP GUARD";
	public static readonly string name_Enemy18 = "ULTRA CARRIER";
	//firecracker
	public static readonly string name_FireCracker1 = "MINIGUN";
	public static readonly string name_FireCracker2 = "SLOW";
	public static readonly string name_FireCracker3 = "LASER";
	public static readonly string name_FireCracker4 = "ROCKET";
	public static readonly string name_FireCracker5 = "BURN FIRE";
	public static readonly string name_FireCracker6 = "LIGHTNING";
	/// <summary>
	/// Used as the name of the SetPriceUpLevelFC table.
	/// </summary>
	public static readonly string priceUpFC = "PRICE_UPLEVELFC";
}
