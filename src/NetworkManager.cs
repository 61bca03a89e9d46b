/*
 * Puts PhotonNetwork behind the game's own calls: Start connects, the properties read
 * PhotonNetwork's state on each access, and the request methods forward their arguments. Results
 * come back as PUN callbacks sent by name to the scene's MonoBehaviours, not as return values. The
 * handlers below re-raise each callback as an OnAIM event, and the failures pass on their code and
 * message array, so listeners must subscribe before making a request.
 */
using System;
using UnityEngine;
using Hashtable = ExitGames.Client.Photon.Hashtable;

/// <summary>
/// The game's link to Photon: connects when it starts, hands requests on to PhotonNetwork and
/// raises PUN's callbacks as its own events.
/// </summary>
public class NetworkManager : MonoBehaviour {
	public event Action OnAIMJoinedRoom;
	public event Action OnAIMReceiveRoomListUpdate;
	public event Action<object[]> OnAIMJoinRoomFailed;
	public event Action<object[]> OnAIMCreateRoomFailed;
	public event Action<object[]> OnAIMRandomJoinFailed;

	/// <summary>
	/// This method is private but still runs on the Start message, since messages look methods up
	/// by name, non-public ones included.
	/// </summary>
	void Start() {
		PhotonNetwork.ConnectUsingSettings ();
	}

	public bool connected {
		get { return PhotonNetwork.connected; }
	}

	public RoomInfo[] roomList {
		get { return PhotonNetwork.GetRoomList (); }
	}

	public Room currentRoom {
		get { return PhotonNetwork.room; }
	}

	public void JoinRandomRoom(Hashtable expectedCustomRoomProperties, byte expectedMaxPlayers) {
		PhotonNetwork.JoinRandomRoom (expectedCustomRoomProperties, expectedMaxPlayers);
	}

	public void JoinRandomRoom() {
		PhotonNetwork.JoinRandomRoom ();
	}

	/// <summary>
	/// The parameter order differs from PhotonNetwork.CreateRoom, which takes the name first.
	/// </summary>
	public void CreateRoom(RoomOptions roomOptions, string roomName, TypedLobby typedLobby) {
		PhotonNetwork.CreateRoom (roomName, roomOptions, typedLobby);
	}

	/// <summary>Joins that room, created with these options where it is missing.</summary>
	public void JoinRoom(string roomName, RoomOptions roomOptions) {
		PhotonNetwork.JoinOrCreateRoom (roomName, roomOptions, null);
	}

	public void LoadLevel(int level) {
		PhotonNetwork.LoadLevel (level);
	}

	#region PUN callbacks

	void OnJoinedRoom() {
		// With no subscribers the event is null, and calling it would throw.
		if (OnAIMJoinedRoom != null)
			OnAIMJoinedRoom ();
	}

	void OnReceivedRoomListUpdate() {
		if (OnAIMReceiveRoomListUpdate != null)
			OnAIMReceiveRoomListUpdate ();
	}

	void OnPhotonJoinRoomFailed(object[] codeAndMsg) {
		if (OnAIMJoinRoomFailed != null)
			OnAIMJoinRoomFailed (codeAndMsg);
	}

	void OnPhotonCreateRoomFailed(object[] codeAndMsg) {
		if (OnAIMCreateRoomFailed != null)
			OnAIMCreateRoomFailed (codeAndMsg);
	}

	void OnPhotonRandomJoinFailed(object[] codeAndMsg) {
		if (OnAIMRandomJoinFailed != null)
			OnAIMRandomJoinFailed (codeAndMsg);
	}

	#endregion
}
