using System;
using UnityEngine;
using Xunit;

// The engine's and Photon's stand-ins are static, as the real ones are: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test plays in a new scene, started as the example starts it, and leaves an empty lobby.
/// </summary>
public abstract class SceneTest : IDisposable {
	protected readonly GameScene scene = new GameScene ();

	protected SceneTest() {
		scene.Start ();
	}

	public void Dispose() {
		foreach (GameObject gameObject in scene.objects)
			UnityEngine.Object.Destroy (gameObject);
		PhotonServer.DropConnection ();
		PhotonServer.rooms.Clear ();
		PlayerPrefs.DeleteAll ();
	}
}
