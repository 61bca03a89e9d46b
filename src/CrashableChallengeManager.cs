using UnityEngine;

/// <summary>
/// Score of the crash challenge: each crash counts one, and the score is saved in PlayerPrefs.
/// </summary>
public class CrashableChallengeManager {
	public const string PREF_SCORE = "crashableChallengeScore";

	public int score;

	public void SaveScore() {
		score++;
		PlayerPrefs.SetInt (PREF_SCORE, score);
	}
}
