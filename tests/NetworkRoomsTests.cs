/*
 * Drives NetworkRooms against PhotonServer's in-process lobby, where rooms opened through
 * PhotonServer act as other players' rooms. The tests check the room joined or made, its
 * properties, the game mode and level, the panel shown on each failure, the logged error and the
 * room-list lookups.
 */
using System.IO;
using UnityEngine;
using Xunit;
using Hashtable = ExitGames.Client.Photon.Hashtable;

public class NetworkRoomsTests : SceneTest {
	private NetworkRooms rooms {
		get { return scene.networkRooms; }
	}

	private static Room OpenRoom(string name, int players, byte maxPlayers = 6) {
		return PhotonServer.OpenRoom (name, new RoomOptions { maxPlayers = maxPlayers }, players);
	}

	[Fact]
	public void PlayCreatesARoomInAnEmptyLobbyAndLoadsTheGame() {
		// Resetting the level first shows that the 2 read afterwards was loaded by Play.
		Application.LoadLevel (0);
		rooms.Play ();
		Assert.Equal (1, rooms.currentRoom.playerCount);
		Assert.Equal ((byte) 6, rooms.currentRoom.maxPlayers);
		// The byte cast matters: custom properties are compared with Equals, and a boxed int 1
		// does not equal a byte 1.
		Assert.Equal ((byte) 1, rooms.currentRoom.customProperties[NetworkRooms.ROOMPROP_LATENCYGROUP]);
		Assert.Equal (Manager.GameMode.Multiplayer, scene.manager.gameMode);
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void PlayJoinsTheTargetRoomElseARandomListedRoom() {
		// "first" is opened before "target", so once targetRoom is cleared, the random join takes
		// the first room that fits and lands in "first".
		OpenRoom ("first", 1);
		OpenRoom ("target", 1);
		rooms.targetRoom = "target";
		rooms.Play ();
		Assert.Equal ("target", rooms.currentRoom.name);

		rooms.targetRoom = null;
		rooms.Play ();
		Assert.Equal ("first", rooms.currentRoom.name);
		Assert.Equal (2, rooms.currentRoom.playerCount);
	}

	private static void OpenGameRoom(string name, byte latencyGroup, object gameMode, byte customFull) {
		Hashtable properties = new Hashtable {
			{ NetworkRooms.ROOMPROP_LATENCYGROUP, latencyGroup },
			{ NetworkRooms.ROOMPROP_GAMEMODE, gameMode },
			{ NetworkRooms.ROOMPROP_CUSTOMFULL, customFull }
		};
		PhotonServer.OpenRoom (name, new RoomOptions { maxPlayers = 6, customRoomProperties = properties,
			customRoomPropertiesForLobby = new string[] { NetworkRooms.ROOMPROP_LATENCYGROUP, NetworkRooms.ROOMPROP_GAMEMODE, NetworkRooms.ROOMPROP_CUSTOMFULL } }, 1);
	}

	[Fact]
	public void LatencyGroupPlayJoinsARoomOfItsGroupAndModeElseCreatesOneOnce() {
		scene.manager.networkGame.miniGameSelected = 1;
		// Each room other than "match" fails one check: its game mode is a byte rather than an
		// int, its custom-full flag is set, or its latency group is 4.
		OpenGameRoom ("byteMode", 3, (byte) 1, 0);
		OpenGameRoom ("customFull", 3, 1, 1);
		OpenGameRoom ("otherGroup", 4, 1, 0);
		OpenGameRoom ("match", 3, 1, 0);
		rooms.FindRoomByLatencyGroupAndPlay (3);
		Assert.Equal ("match", rooms.currentRoom.name);

		PhotonServer.rooms.Remove (rooms.currentRoom);
		rooms.FindRoomByLatencyGroupAndPlay (3);
		Assert.Equal (1, rooms.currentRoom.playerCount);
		Assert.Equal ((byte) 3, rooms.currentRoom.customProperties[NetworkRooms.ROOMPROP_LATENCYGROUP]);
		Assert.Equal (1, rooms.currentRoom.customProperties[NetworkRooms.ROOMPROP_GAMEMODE]);
		// targetRoomOptions is cleared after the room is made. With the lobby emptied, the
		// JoinRoom below then makes a room in latency group 1, not the 3 used above.
		Assert.Null (rooms.targetRoomOptions);

		PhotonServer.rooms.Clear ();
		rooms.JoinRoom ();
		Assert.Equal ((byte) 1, rooms.currentRoom.customProperties[NetworkRooms.ROOMPROP_LATENCYGROUP]);
	}

	[Fact]
	public void RoomStateIsSetAndReadBack() {
		rooms.Play ();
		rooms.SetTrackSelected (4);
		rooms.SetCustomFull (true);
		rooms.SetGameStatus (2);
		Assert.Equal ((byte) 4, rooms.GetSelectedTrack ());
		Assert.True (rooms.GetCustomFull ());
		Assert.Equal ((byte) 2, rooms.GetGameStatus ());
		rooms.SetCustomFull (false);
		Assert.False (rooms.GetCustomFull ());
	}

	[Fact]
	public void JoinFailuresShowTheirPanelAndClearTheTarget() {
		GUIMenuLogic menu = scene.guiMenuLogic;
		// "full" holds 2 of 2 players, so joining it fails as a full room.
		OpenRoom ("full", 2, 2);
		rooms.targetRoom = "full";
		rooms.Play ();
		Assert.True (menu.multiplayerNotificationPanel.gameObject.activeSelf);
		Assert.False (menu.multiplayerPanel.activeSelf);
		Assert.Equal (MultiplayerNotificationPanel.NotificationType.RoomFull, menu.multiplayerNotificationPanel.notificationType);
		Assert.Null (rooms.targetRoom);

		PhotonServer.OpenRoom ("closed", new RoomOptions { isOpen = false }, 1);
		rooms.targetRoom = "closed";
		rooms.Play ();
		Assert.True (menu.multiplayerPanel.activeSelf);
		Assert.False (menu.multiplayerNotificationPanel.gameObject.activeSelf);
		Assert.Null (rooms.targetRoom);

		// Dropping the connection makes every request fail as not connected, which brings up the
		// connecting panel.
		PhotonServer.DropConnection ();
		rooms.targetRoom = "closed";
		rooms.Play ();
		Assert.True (menu.connectingToMultiplayerModePanel.activeSelf);
		Assert.False (menu.multiplayerPanel.activeSelf);
		Assert.Null (rooms.targetRoom);
	}

	[Fact]
	public void FailedRoomCreationIsLogged() {
		// Debug.LogError writes to Console.Error, so the error stream is captured here and
		// restored in finally, even if Play throws.
		StringWriter log = new StringWriter ();
		TextWriter error = System.Console.Error;
		System.Console.SetError (log);
		try {
			PhotonServer.DropConnection ();
			rooms.Play ();
		} finally {
			System.Console.SetError (error);
		}
		Assert.Contains ("Error al crear la sala", log.ToString ());
		Assert.Null (rooms.currentRoom);
	}

	[Fact]
	public void RoomListGivesARoomAndItsPlayers() {
		OpenRoom ("listed", 3, 5);
		Assert.Equal ("listed", rooms.GetRoom ("listed").name);
		Assert.Null (rooms.GetRoom ("missing"));
		// x is the number of players in the room and y its maximum, 3 and 5 as opened. A missing
		// room gives zero.
		Assert.Equal (new Vector2 { x = 3, y = 5 }, rooms.GetPlayersInRoom ("listed"));
		Assert.Equal (Vector2.zero, rooms.GetPlayersInRoom ("missing"));
	}
}
