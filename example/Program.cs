/*
 * Plays one session against the built scene. After Start, Play puts the player in a room, and the
 * room, game mode and loaded level are printed. A crash then saves the score, and after a 2.5 s
 * wait each non-null part's collider state is printed. Last, a screenshot is read back as a PNG to
 * print its byte count and size.
 */
using System;
using System.Threading;
using BigGustave;
using GaldaRa.UnityHelpers;
using UnityEngine;

/// <summary>
/// The start: builds the scene as Unity would, then plays as a player does.
/// </summary>
public static class Program {
	public static void Main() {
		GameScene scene = new GameScene ();
		scene.Start ();

		scene.networkRooms.Play ();
		Console.WriteLine ("Room joined: " + scene.networkRooms.currentRoom.name);
		Console.WriteLine ("Game mode: " + scene.manager.gameMode);
		Console.WriteLine ("Level loaded: " + Application.loadedLevel);

		scene.crashable.OnCrash ();
		Console.WriteLine ("Saved score: " + PlayerPrefs.GetInt (CrashableChallengeManager.PREF_SCORE));
		Thread.Sleep (2500);
		foreach (GameObject part in scene.crashable.parts) {
			if (part != null)
				Console.WriteLine (part.name + " collider enabled 2 s after the crash: " + part.GetComponent<MeshCollider> ().enabled);
		}

		byte[] screenshot = ImageHelper.GetBytesScreenshotImage ();
		Png png = Png.Open (screenshot);
		Console.WriteLine ("Screenshot: " + screenshot.Length + " bytes of PNG, " + png.Width + " x " + png.Height);
	}
}
