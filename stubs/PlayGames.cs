// Stand-in for Play Games leaderboards: keeps the best score reported to each board and shows it.
using System.Collections.Generic;
using UnityEngine;

public class GoogleServices : MonoBehaviour {

	public static GoogleServices instance;
	readonly Dictionary<string, long> bestScores = new Dictionary<string, long>();
	private void Start()
	{
		if(instance == null)
		{
			instance = this;
		}
	}
	public void ReportScoreWithID(string id, long score)
	{
		long best;
		if (!bestScores.TryGetValue(id, out best) || score > best)
		{
			bestScores[id] = score;
		}
		Debug.Log("Play Games: " + score + " reported to " + id);
	}
	public void ShowLeaderboardUI(string id)
	{
		long best;
		bestScores.TryGetValue(id, out best);
		Debug.Log("Play Games leaderboard " + id + ": best " + best);
	}
}
