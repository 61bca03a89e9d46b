using UnityEngine;

/// <summary>
/// The multiplayer game being set up.
/// </summary>
public class NetworkGame : MonoBehaviour {
	/// <summary>Number of the selected mini-game.</summary>
	public byte miniGameSelected;
}
