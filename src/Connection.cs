using UnityEngine;

/// <summary>
/// Connection settings of the multiplayer mode.
/// </summary>
public class Connection : MonoBehaviour {
	public byte maxPlayersPerRoom = 6;
}
