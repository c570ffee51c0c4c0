/*
 * Checks the game's fixed data: the 18 enemy names map to indexes 1 to 18, name_Enemy1 reads heart
 * 60, speedMove 6 and timeBurn 15, and an unknown name reads all zeros; getInforFC gives each of
 * the six firecrackers by number, the fourth's range and gun-speed tables, and the first for index
 * 9.
 */
using Xunit;

public class GameDataTests : SceneTest {

	[Fact]
	public void StartStoresEachEnemyAndAnUnknownNameReadsZeros()
	{
		for (int i = 1; i <= 18; i++)
		{
			// Each constant is read by reflection, so the fields must be public and static;
			// GetField gives null for a missing one, and GetValue then throws.
			string name = (string)typeof(NameEnemyFireCracker).GetField ("name_Enemy" + i).GetValue (null);
			Assert.Equal (i, new InformationEnemy (name).index);
		}
		InformationEnemy soldier = new InformationEnemy (NameEnemyFireCracker.name_Enemy1);
		Assert.Equal (new float[]{ 60, 6, 15 }, new float[]{ soldier.heart, soldier.speedMove, soldier.timeBurn });
		InformationEnemy nobody = new InformationEnemy ("NOBODY");
		Assert.Equal (new float[4], new float[]{ nobody.index, nobody.heart, nobody.speedMove, nobody.timeBurn });
	}
	[Fact]
	public void GetInforFCGivesEachFireCrackerAndTheFirstForAnUnknownIndex()
	{
		for (int n = 1; n <= 6; n++)
		{
			string name = (string)typeof(NameEnemyFireCracker).GetField ("name_FireCracker" + n).GetValue (null);
			Assert.Equal (name, SetInformation.getInforFC (n).name);
		}
		InformationFireCracker rocket = SetInformation.getInforFC (4);
		Assert.Equal (new int[]{ 260, 280, 330, 360, 380 }, rocket.lis_Ranger);
		Assert.Equal (new int[]{ 168, 186, 199, 210, 220 }, rocket.lis_SpeedGun);
		Assert.Equal (NameEnemyFireCracker.name_FireCracker1, SetInformation.getInforFC (9).name);
	}
}
