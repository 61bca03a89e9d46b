/*
 * Matchmaking component that joins or creates rooms through the manager's network manager, and
 * reads and writes the current room's custom properties. Start subscribes to the network manager's
 * room events and builds the default room options. Play then joins the named target room, joins a
 * random room, or creates a room when the list is empty. A failed random join falls back to
 * creating a room, using targetRoomOptions once if FindRoomByLatencyGroupAndPlay prepared them. A
 * failed named join clears targetRoom and shows a menu panel chosen by error code and connection
 * state.
 */
using UnityEngine;
using Hashtable = ExitGames.Client.Photon.Hashtable;

public class NetworkRooms : MonoBehaviour {
	
	//Copia estatica de las propiedades disponibles en cada sala del lobby
	public const string ROOMPROP_LATENCYGROUP	= "lg";
	public const string ROOMPROP_GAMEMODE		= "gameMode";
	public const string ROOMPROP_TRACK			= "track";
	public const string ROOMPROP_GAMESTATUS		= "gameStatus";
	public const string ROOMPROP_CUSTOMFULL		= "customFull";

	/// <summary>
	/// Built in Start; CreateRoom and JoinRoom pass it on, so calling them before Start passes
	/// null.
	/// </summary>
	public RoomOptions defaultRoomOptions;

	/// <summary>
	/// Room name that Play tries first; it is cleared when joining it fails.
	/// </summary>
	public string targetRoom;
	/// <summary>
	/// Set by FindRoomByLatencyGroupAndPlay and used at most once, by the random-join failure
	/// handler.
	/// </summary>
	public RoomOptions targetRoomOptions;
	#region Unity Methods

	void Start() {
		// Without a network manager no callbacks are attached, but the default options are still
		// built.
		if(MySingleton<Manager>.Instance.networkManager) {
			MySingleton<Manager>.Instance.networkManager.OnAIMJoinedRoom 		+= OnJoinedRoomCallback;
			MySingleton<Manager>.Instance.networkManager.OnAIMReceiveRoomListUpdate	+= OnRoomListUpdatedCallback;
			MySingleton<Manager>.Instance.networkManager.OnAIMJoinRoomFailed 	+= OnJoinToRoomFailedCallback;
			MySingleton<Manager>.Instance.networkManager.OnAIMCreateRoomFailed 	+= OnCreateRoomFailedCallback;
			MySingleton<Manager>.Instance.networkManager.OnAIMRandomJoinFailed 	+= OnRandomJoinRoomFailedCallback;
		}
		defaultRoomOptions = GenerateDefaultRoomProperties();
		defaultRoomOptions.isOpen = true;
		defaultRoomOptions.isVisible = true;
		defaultRoomOptions.maxPlayers = MySingleton<Manager>.Instance.connection.maxPlayersPerRoom;
	}
	#endregion

	#region LobbyRooms methods	
	/// <summary>
	/// Si hay un roomTarget lo intenta unir a una sala con ese objetivo, 
	/// Si no hay un targetRoom lo unirá a cualquier room.
	/// Y si no hay ninguna room, creará una.
	/// </summary>
	public void Play() {
		if(targetRoom != null && targetRoom.Length > 0) {
			JoinRoom(targetRoom);
		} else if(roomsCount > 0) {
			JoinRoom(null); // No TargetRoom, trying to join a randowm room
		} else {
			CreateRoom(null); // No rooms created, creating a new one
		}
	}

	/// <summary>
	/// Defaults for all roomlists. Each specific one can add some more proper.
	/// </summary>
	/// <returns>Generated RoomOptions</returns>
	private RoomOptions GenerateDefaultRoomProperties() {
		RoomOptions options = new RoomOptions();
		// Photon sends these keys with the lobby room list, so clients can match rooms on them
		// without joining.
		string[] roomLobbyProperties = new string[] {
			ROOMPROP_LATENCYGROUP, ROOMPROP_CUSTOMFULL, ROOMPROP_GAMEMODE, ROOMPROP_TRACK, ROOMPROP_GAMESTATUS
		};
		
		Hashtable roomProperties = new Hashtable();
		// Every default is a byte, and the getters below unbox with (byte). A value stored as any
		// other type, or a missing key, makes them throw.
		roomProperties.Add (ROOMPROP_LATENCYGROUP, (byte) 1);
		roomProperties.Add (ROOMPROP_CUSTOMFULL, (byte) 0);
		roomProperties.Add (ROOMPROP_GAMEMODE, (byte) 1);
		roomProperties.Add (ROOMPROP_TRACK, (byte) 0);
		roomProperties.Add (ROOMPROP_GAMESTATUS, (byte) 0);
		
		// SAVE THE DEFAULT CUSTOM PROPERTIES TO ROOM
		options.customRoomProperties = roomProperties;
		options.customRoomPropertiesForLobby = roomLobbyProperties; // this makes the properties visible in the lobby
		
		// SAVE THE DEFAULT LOBBY STATUS TO ROOM
		options.isOpen = true;
		options.isVisible = true;
		options.maxPlayers = MySingleton<Manager>.Instance.connection.maxPlayersPerRoom;
		return options;
	}

	private Hashtable GetFilterByLatencyGroup(byte group) {
		Hashtable filter = new Hashtable();
		filter.Add (ROOMPROP_LATENCYGROUP, group);
		return filter;
	}

	public void SetTrackSelected(byte trackIndex) {
		Hashtable customRoomProp = new Hashtable();
		customRoomProp.Add (ROOMPROP_TRACK, trackIndex);
		currentRoom.SetCustomProperties (customRoomProp);
	}

	public byte GetSelectedTrack() {
		return (byte) currentRoom.customProperties [ROOMPROP_TRACK];
	}

	public bool GetCustomFull() {
		byte customFull = (byte) currentRoom.customProperties[ROOMPROP_CUSTOMFULL];
		// Any stored value other than 1 reads as not full.
		return (customFull == 1) ? true : false;
	}

	public void SetCustomFull(bool isFull) {
		byte customFull = (isFull)? (byte)1:(byte)0;
		Hashtable customRoomProp = new Hashtable();
		customRoomProp.Add (ROOMPROP_CUSTOMFULL, customFull);
		currentRoom.SetCustomProperties (customRoomProp);
	}

	public byte GetGameStatus() {
		return (byte) currentRoom.customProperties [ROOMPROP_GAMESTATUS];
	}

	public void SetGameStatus(byte status) {
		Hashtable customRoomProp = new Hashtable ();
		customRoomProp.Add (ROOMPROP_GAMESTATUS, status);
		currentRoom.SetCustomProperties (customRoomProp);
	}

	public void FindRoomByLatencyGroupAndPlay(byte latencyGroup) {
		targetRoomOptions = GenerateDefaultRoomProperties ();
		targetRoomOptions.customRoomProperties [ROOMPROP_LATENCYGROUP] = latencyGroup;
		// Game mode is stored here as an int, the same value used in the join filter below, rather
		// than the byte of the defaults.
		targetRoomOptions.customRoomProperties[ROOMPROP_GAMEMODE] = (int) MySingleton<Manager>.Instance.networkGame.miniGameSelected;

		// Only rooms whose latency group and game mode match, and whose customFull is 0, are join
		// candidates, with six as the player limit.
		Hashtable customRoom = new Hashtable ();
		customRoom.Add (ROOMPROP_LATENCYGROUP, latencyGroup);
		customRoom.Add (ROOMPROP_GAMEMODE, (int) MySingleton<Manager>.Instance.networkGame.miniGameSelected);
		customRoom.Add (ROOMPROP_CUSTOMFULL, (byte) 0);
		byte maxPlayers = 6;
		// When no room matches, OnRandomJoinRoomFailedCallback creates a room from
		// targetRoomOptions.
		MySingleton<Manager>.Instance.networkManager.JoinRandomRoom (customRoom, maxPlayers);
	}

	public void CreateRoom(RoomOptions roomOptions = null) {
		if(roomOptions == null) {
			MySingleton<Manager>.Instance.networkManager.CreateRoom(defaultRoomOptions, null, null);
		} else {
			MySingleton<Manager>.Instance.networkManager.CreateRoom(roomOptions, null, null);
		}
	}

	public void JoinRoom(string roomName = null) {
		// A null or empty name falls through to a random join.
		if(roomName != null && roomName != string.Empty) {
			MySingleton<Manager>.Instance.networkManager.JoinRoom(roomName, defaultRoomOptions);
		} else {
			MySingleton<Manager>.Instance.networkManager.JoinRandomRoom();
		}
	}

	#endregion

	#region IPhotonLobbyCallbacks

	private void OnJoinedRoomCallback() {
		MySingleton<Manager>.Instance.gameMode = Manager.GameMode.Multiplayer;
		// After any successful join, the mode switches to multiplayer and level index 2 is loaded.
		MySingleton<Manager>.Instance.networkManager.LoadLevel(2);
	}

	private void OnCreateRoomFailedCallback(object[] codeAndMsg) {
		// The payload is expected to be a short error code followed by a string message; other
		// types make the casts throw.
		Debug.LogError("Error al crear la sala.\nError: " + ((short) codeAndMsg[0]) + "\nMensaje:" + ((string) codeAndMsg[1]));
	}

	private void OnJoinToRoomFailedCallback(object[] codeAndMsg) {
		Debug.LogError("Error al unirse a sala.\nError: " + ((short) codeAndMsg[0]) + "\nMensaje:" + ((string) codeAndMsg[1]));
		if((short) codeAndMsg[0] == 32765) { // No hay cupos disponibles en la sala
			MySingleton<Manager>.Instance.guiMenuLogic.ShowMultiplayerNotification(MultiplayerNotificationPanel.NotificationType.RoomFull);
		} else if(MySingleton<Manager>.Instance.networkManager.connected) {
			MySingleton<Manager>.Instance.guiMenuLogic.ShowMultiplayerPanel();
		} else {
			MySingleton<Manager>.Instance.guiMenuLogic.ShowConnectingToMultiplayerModePanel();
		}
		// Cleared so that the next Play does not retry the same room.
		this.targetRoom = null;
	}

	private void OnRandomJoinRoomFailedCallback(object[] codeAndMsg) {
		Debug.LogWarning("Error al unirse a sala random.\nError: " + ((short) codeAndMsg[0]) + "\nMensaje:" + ((string) codeAndMsg[1]));
		if(targetRoomOptions != null) {
			CreateRoom (targetRoomOptions);
			// Reset so that a later failed random join started from Play uses the default options.
			targetRoomOptions = null;
		} else {
			CreateRoom ();
		}
	}

	private void OnRoomListUpdatedCallback() {
	}

	public RoomInfo GetRoom(string name) {
		RoomInfo roomFound = null;
		// A linear search by exact name that returns the first match, or null when there is none.
		for(int i=0 ; i<roomList.Length ; i++) {
			if(roomList[i].name == name) {
				roomFound = roomList[i];
				break;
			}
		}
		return roomFound;
	}

	public Vector2 GetPlayersInRoom(string roomName) {
		// x holds the player count and y the capacity; both stay 0 when no room has that name.
		Vector2 playersInRoom = Vector2.zero;
		RoomInfo roomInfo = GetRoom (roomName);
		if(roomInfo != null) {
			playersInRoom.x = roomInfo.playerCount;
			playersInRoom.y = roomInfo.maxPlayers;
		}
		return playersInRoom;
	}

	#endregion

	#region Info

	public RoomInfo[] roomList {
		get { return MySingleton<Manager>.Instance.networkManager.roomList; }
	}

	public int roomsCount {
		get { return roomList.Length; }
	}

	public Room currentRoom {
		get { return MySingleton<Manager>.Instance.networkManager.currentRoom; }
	}

	#endregion
}
