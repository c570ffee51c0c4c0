/*
 * Drives OnlineManager and CallAnotherApp against the stubs and checks what they print: the
 * leaderboard keeps the highest score, rating and more games open Play Store pages, and Facebook
 * and OpenApp prefer an installed app to the web address.
 */
using UnityEngine;
using Xunit;

public class OnlineTests : SceneTest {

	[Fact]
	public void LeaderboardShowsTheBestScoreSubmitted()
	{
		OnlineManager.RankSubmitScore ("board1", 120);
		// 80 is below 120, so the board still shows 120.
		OnlineManager.RankSubmitScore ("board1", 80);
		Assert.Contains ("board1: best 120", Output (() => OnlineManager.RankShow ("board1")));
	}
	[Fact]
	public void InterstitialShows()
	{
		Assert.Contains ("interstitial shown", Output (OnlineManager.IntertitisalShow));
	}
	[Fact]
	public void RateOpensTheGamesStorePage()
	{
		Assert.Contains ("OpenURL: https://play.google.com/store/apps/details?id=com.example.game", Output (() => OnlineManager.Rate ("com.example.game")));
	}
	[Fact]
	public void MoreGamesOpensThePublishersStorePage()
	{
		Assert.Contains ("OpenURL: https://play.google.com/store/apps/developer?id=", Output (OnlineManager.MoreGame));
	}
	[Fact]
	public void FaceBookOpensTheAppPageWhereTheAppIsInstalledElseTheWebPage()
	{
		// installedPackages is one static list shared by every test, so each case clears it before
		// setting up its own packages.
		AndroidJavaObject.installedPackages.Clear ();
		Assert.Contains ("OpenURL: https://www.facebook.com/", Output (OnlineManager.FaceBook));
		AndroidJavaObject.installedPackages.Add ("com.facebook.katana");
		Assert.Contains ("OpenURL: fb://page/", Output (OnlineManager.FaceBook));
	}
	[Fact]
	public void OpenAppStartsAnInstalledAppElseOpensTheUrl()
	{
		AndroidJavaObject.installedPackages.Clear ();
		AndroidJavaObject.installedPackages.Add ("com.example.game");
		Assert.Contains ("startActivity: com.example.game", Output (() => CallAnotherApp.OpenApp ("com.example.game", "https://example.org/game")));
		// com.example.none is not in the list, so the URL argument opens instead.
		Assert.Contains ("OpenURL: https://example.org/app", Output (() => CallAnotherApp.OpenApp ("com.example.none", "https://example.org/app")));
	}
}
