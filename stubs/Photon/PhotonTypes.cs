// Stand-in for the data types of Photon PUN and its client library (Hashtable, PhotonPlayer,
// RoomInfo, Room, RoomOptions, TypedLobby), which can't be had here. Written from this repo's
// callers only.
using System.Collections.Generic;
using System.Linq;
using Hashtable = ExitGames.Client.Photon.Hashtable;

namespace ExitGames.Client.Photon {
	public class Hashtable : Dictionary<object, object> {
		/// <summary>Null for a missing key.</summary>
		public new object this[object key] {
			get { return TryGetValue(key, out object value) ? value : null; }
			set { base[key] = value; }
		}
	}
}

public class PhotonPlayer {
	public int ID { get; private set; }
	public bool isLocal { get; private set; }
	public bool isMasterClient { get; internal set; }
	public string name;
	public Hashtable customProperties { get; private set; } = new Hashtable();

	public PhotonPlayer(bool isLocal, int actorID, string name) {
		this.isLocal = isLocal;
		ID = actorID;
		this.name = name;
	}

	/// <summary>Sets the keys given and keeps the others.</summary>
	public void SetCustomProperties(Hashtable propertiesToSet) {
		// A null value is stored here, whereas PUN removes a property set to null; the change is
		// also not sent to other clients.
		foreach (KeyValuePair<object, object> entry in propertiesToSet)
			customProperties[entry.Key] = entry.Value;
	}

	public string ToStringFull() {
		return string.Format("#{0:00} '{1}' {{{2}}}", ID, name, string.Join(", ", customProperties.Select(entry => entry.Key + "=" + entry.Value)));
	}

	public override bool Equals(object obj) {
		PhotonPlayer other = obj as PhotonPlayer;
		return other != null && other.ID == ID;
	}

	public override int GetHashCode() {
		return ID;
	}
}

public class RoomInfo {
	public string name { get; internal set; }
	public int playerCount { get; internal set; }
	public byte maxPlayers { get; internal set; }
	public bool open { get; internal set; }
	public bool visible { get; internal set; }
	public Hashtable customProperties { get; private set; } = new Hashtable();
	internal string[] propertiesListedInLobby;
}

public class Room : RoomInfo {
	internal Room(string name, RoomOptions options) {
		this.name = name;
		maxPlayers = options.maxPlayers;
		open = options.isOpen;
		visible = options.isVisible;
		if (options.customRoomProperties != null)
			SetCustomProperties(options.customRoomProperties);
		propertiesListedInLobby = options.customRoomPropertiesForLobby ?? new string[0];
	}

	/// <summary>Sets the keys given and keeps the others.</summary>
	public void SetCustomProperties(Hashtable propertiesToSet) {
		// As in PhotonPlayer, null is stored rather than removing the key, and the change is not
		// synced to other clients.
		foreach (KeyValuePair<object, object> entry in propertiesToSet)
			customProperties[entry.Key] = entry.Value;
	}
}

public class RoomOptions {
	public bool isOpen = true;
	public bool isVisible = true;
	public byte maxPlayers;
	public Hashtable customRoomProperties;
	public string[] customRoomPropertiesForLobby;
}

public class TypedLobby {
}
