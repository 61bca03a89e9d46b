/*
 * Two crashes save a score of 2, and each part's collider stays enabled until the 2.5 s wait.
 * After that, slots 0 and 2 are off, and slot 1 is null.
 */
using System.Threading;
using UnityEngine;
using Xunit;

public class ChallengeTests : SceneTest {
	[Fact]
	public void CrashSavesTheScoreAndDisablesThePartsCollidersTwoSecondsLater() {
		scene.crashable.OnCrash ();
		scene.crashable.OnCrash ();
		Assert.Equal (2, PlayerPrefs.GetInt (CrashableChallengeManager.PREF_SCORE));
		Assert.True (scene.crashable.parts[0].GetComponent<MeshCollider> ().enabled);

		Thread.Sleep (2500);
		Assert.False (scene.crashable.parts[0].GetComponent<MeshCollider> ().enabled);
		Assert.False (scene.crashable.parts[2].GetComponent<MeshCollider> ().enabled);
	}
}
