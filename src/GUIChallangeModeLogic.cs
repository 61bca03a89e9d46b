using UnityEngine;

/// <summary>
/// GUI logic of the challenge mode; holds the running challenges.
/// </summary>
public class GUIChallangeModeLogic : MonoBehaviour {
	public CrashableChallengeManager crashableChallengeManager = new CrashableChallengeManager ();
}
