/*
 * Holds the hard-coded balance tables for six firecrackers and seeds enemy stats into PlayerPrefs.
 * Each static factory builds a fresh InformationFireCracker or SetPriceUpLevelFC from literal
 * arrays, and getInforFC picks one by a 1-based index. Start writes eighteen enemies through the
 * storing InformationEnemy constructor, so later reads by name find them.
 */
using UnityEngine;

public class SetInformation : MonoBehaviour {
	/// <summary>
	/// Builds the price table from six literal arrays of six values each; every call allocates new
	/// arrays, so a caller that edits its copy does not affect later calls.
	/// </summary>
	public static SetPriceUpLevelFC	SetUpFC()
	{
		return new SetPriceUpLevelFC (NameEnemyFireCracker.priceUpFC, new int[]{ 1000,  2000, 3000,5000,8000 , 12000 }, new int[]{3000  , 5000 , 8000, 8000 , 8000 , 8000 },new int[]{4000  , 6000 , 9000, 12000 , 20000 , 30000 }  ,new int[]{6000  , 12000 , 20000, 30000 , 50000 , 80000 }  ,new int[]{8000  , 10000 , 15000, 25000 , 50000 , 80000 }  ,new int[]{10000  , 20000 , 35000, 60000 , 120000 , 200000 } );
	}
	public static InformationFireCracker InforFC1()
	{
		// Level i reads entry i of each array; for example, level 0 gives range 186, damage 1200
		// and gun speed 100.
		return new InformationFireCracker (NameEnemyFireCracker.name_FireCracker1, new int[]{ 186, 200, 220, 230 , 240 } ,new int[]{ 1200,2400,3600,5000,7000}, new int[]{100,90,80,65,50} );
	}
	public static  InformationFireCracker InforFC2()
	{
		return new InformationFireCracker (NameEnemyFireCracker.name_FireCracker2, new int[]{ 140  , 145 , 150 ,155, 160} ,new int[]{ 80  , 90 , 120 ,150, 180  } ,new int[]{5,5,5,5,5} );
	}
	//laze
	public  static InformationFireCracker InforFC3()
	{
		return new InformationFireCracker (NameEnemyFireCracker.name_FireCracker3, new int[]{ 240  , 250 , 260 ,270, 280  } ,new int[]{ 1000  , 1800 , 3000 , 5000 , 8000  } ,new int[]{5,5,5,5,5} );
	}
	public static InformationFireCracker InforFC4()
	{
		return new InformationFireCracker (NameEnemyFireCracker.name_FireCracker4, new int[]{ 260,280,330,360,380} ,new int[]{10000,18000,36000,68000,128000},new int[]{ 168,186,199,210,220} );

	}
	public static InformationFireCracker InforFC5()
	{
		return new InformationFireCracker (NameEnemyFireCracker.name_FireCracker5, new int[]{ 140  , 145 , 145 ,150, 150} , new int[]{3000  , 6000 , 12000 ,24000, 30000} ,new int[]{5,5,5,5,5} );
	}
	public static InformationFireCracker InforFC6()
	{
		return new InformationFireCracker(NameEnemyFireCracker.name_FireCracker6, new int[]{ 220,240,260,280,286} ,new int[]{1800,3600,7200,14400,28800} ,new int[]{5,5,5,5,5} );
	}
	/// <summary>
	/// Index 1 to 6 selects that firecracker. Any other value, such as 0, 7 or a negative number,
	/// falls through to InforFC1.
	/// </summary>
	public static InformationFireCracker getInforFC(int index)
	{
		switch(index)
		{
		case 1:
			return InforFC1();
		case 2:
			return InforFC2();
		case 3:
			return InforFC3();
		case 4:
			return InforFC4();
		case 5:
			return InforFC5();
		case 6:
			return InforFC6();
		}
		return InforFC1();
	}
	/// <summary>
	/// Each call discards the object it creates, because the constructor's work is only its
	/// PlayerPrefs writes. Every Start rewrites all eighteen entries, so these literals override
	/// any values stored before.
	/// </summary>
	void Start()
	{
		// Arguments are name, index, heart, speedMove and timeBurn; this line stores heart 60,
		// speedMove 6 and timeBurn 15 for "ROBOT SOLDIER".
		new InformationEnemy (NameEnemyFireCracker.name_Enemy1, 1, 60f, 6, 15f);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy2, 2,  345, 6 , 15f);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy3, 3,  678f, 6 , 30);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy4, 4, 1000f, 6 , 28f);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy5, 5, 1886, 6 , 22f);

		// The sixth enemy is the only one stored with speedMove 8; every other entry here uses 6.
		new InformationEnemy (NameEnemyFireCracker.name_Enemy6, 6, 888f, 8,48);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy7, 7, 4000f, 6 , 45);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy8, 8,  8000f, 6 , 26);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy9, 9, 12000, 6 , 19f);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy10, 10,  20000f, 6 , 22);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy11, 11, 30000, 6 , 28);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy12, 12, 45000f, 6 , 56);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy13, 13,  68000f, 6 , 68);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy14, 14, 100000f, 6 , 30);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy15, 15,  150000f, 6 , 50);
		new InformationEnemy (NameEnemyFireCracker.name_Enemy16, 16, 200000, 6 , 30); 
		// The last two enemies store timeBurn 0.
		new InformationEnemy (NameEnemyFireCracker.name_Enemy17, 17,  4000, 6 , 0); 
		new InformationEnemy (NameEnemyFireCracker.name_Enemy18, 18, 68000, 6 , 0.0f);
	}
}
