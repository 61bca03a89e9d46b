// Stand-in for Photon PUN's PhotonNetwork and for the Photon cloud (PhotonServer), which can't be
// had here: the lobby's rooms are held in this process. Results reach the scene's MonoBehaviours
// by name, as PUN's callbacks do. Written from this repo's callers only.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Hashtable = ExitGames.Client.Photon.Hashtable;

public static class PhotonNetwork {
	public static bool connected { get; internal set; }
	public static PhotonPlayer player { get; private set; } = new PhotonPlayer(true, 1, "");
	public static Room room { get; internal set; }

	public static string playerName {
		get { return player.name; }
		set { player.name = value; }
	}

	public static void ConnectUsingSettings() {
		connected = true;
		SendMonoMessage("OnReceivedRoomListUpdate");
	}

	/// <summary>The visible rooms of the lobby.</summary>
	public static RoomInfo[] GetRoomList() {
		lock (PhotonServer.rooms)
			return connected ? PhotonServer.rooms.Where(r => r.visible).ToArray() : new RoomInfo[0];
	}

	public static void CreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby) {
		if (!Connected("OnPhotonCreateRoomFailed"))
			return;
		roomName = roomName ?? Guid.NewGuid().ToString();
		if (PhotonServer.Find(roomName) != null) {
			SendMonoMessage("OnPhotonCreateRoomFailed", (short) 32766, "A game with the specified id already exist.");
			return;
		}
		Join(PhotonServer.OpenRoom(roomName, roomOptions ?? new RoomOptions(), 0), true);
	}

	public static void JoinOrCreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby) {
		if (!Connected("OnPhotonJoinRoomFailed"))
			return;
		Room found = PhotonServer.Find(roomName);
		if (found == null)
			CreateRoom(roomName, roomOptions, typedLobby);
		else if (IsFull(found))
			SendMonoMessage("OnPhotonJoinRoomFailed", (short) 32765, "Game full");
		else if (!found.open)
			SendMonoMessage("OnPhotonJoinRoomFailed", (short) 32764, "Game closed");
		else
			Join(found, false);
	}

	public static void JoinRandomRoom() {
		JoinRandomRoom(null, 0);
	}

	/// <summary>
	/// Joins an open, visible room with free places whose lobby-listed properties equal every
	/// expected one in value and type, and whose max players match when expectedMaxPlayers is not 0.
	/// </summary>
	public static void JoinRandomRoom(Hashtable expectedCustomRoomProperties, byte expectedMaxPlayers) {
		if (!Connected("OnPhotonRandomJoinFailed"))
			return;
		Room found;
		lock (PhotonServer.rooms)
			found = PhotonServer.rooms.FirstOrDefault(r => r.open && r.visible && !IsFull(r)
				&& (expectedMaxPlayers == 0 || r.maxPlayers == expectedMaxPlayers)
				&& (expectedCustomRoomProperties == null || expectedCustomRoomProperties.All(entry =>
					r.propertiesListedInLobby.Contains(entry.Key) && Equals(r.customProperties[entry.Key], entry.Value))));
		if (found == null)
			SendMonoMessage("OnPhotonRandomJoinFailed", (short) 32760, "No match found");
		else
			Join(found, false);
	}

	public static void LoadLevel(int levelNumber) {
		Application.LoadLevel(levelNumber);
	}

	private static bool IsFull(Room room) {
		return room.maxPlayers > 0 && room.playerCount >= room.maxPlayers;
	}

	private static bool Connected(string failureCallback) {
		if (!connected)
			SendMonoMessage(failureCallback, (short) -3, "Not connected");
		return connected;
	}

	private static void Join(Room joined, bool asMaster) {
		PhotonServer.Leave();
		joined.playerCount++;
		room = joined;
		player.isMasterClient = asMaster;
		SendMonoMessage("OnJoinedRoom");
	}

	/// <summary>Sends the callback to every MonoBehaviour in the scene; a failure's code and message go as one object[].</summary>
	internal static void SendMonoMessage(string methodName, params object[] codeAndMsg) {
		foreach (GameObject gameObject in GameObject.SceneObjects())
			gameObject.SendMessage(methodName, codeAndMsg.Length == 0 ? null : codeAndMsg);
	}
}

/// <summary>The Photon cloud's lobby, held in this process.</summary>
public static class PhotonServer {
	public static readonly List<Room> rooms = new List<Room>();

	/// <summary>Opens a room holding that many players, as another player would.</summary>
	public static Room OpenRoom(string name, RoomOptions options, int players) {
		Room room = new Room(name, options) { playerCount = players };
		lock (rooms)
			rooms.Add(room);
		return room;
	}

	/// <summary>Drops this client's connection: it leaves its room and the lobby.</summary>
	public static void DropConnection() {
		Leave();
		PhotonNetwork.connected = false;
	}

	internal static Room Find(string name) {
		lock (rooms)
			return rooms.FirstOrDefault(r => r.name == name);
	}

	internal static void Leave() {
		Room left = PhotonNetwork.room;
		PhotonNetwork.room = null;
		if (left != null && --left.playerCount == 0) {
			lock (rooms)
				rooms.Remove(left);
		}
	}
}
