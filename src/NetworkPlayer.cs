/*
 * Wraps a Photon player and exposes its custom properties as typed fields. Each read goes through
 * GetProperty, which falls back to a default when the key is missing or holds another type. Each
 * write goes through SetProperty, which sends a table with just that one key. Equality and hashing
 * delegate to the wrapped PhotonPlayer, so two wrappers around the same player compare equal and
 * hash alike.
 */
using UnityEngine;
using ExitGames.Client.Photon;

using Hashtable = ExitGames.Client.Photon.Hashtable;

public class NetworkPlayer {
	public PhotonPlayer player;

	public const string DEFAULT_PLAYER_NAME = "New Player";

	public const string PLAYERPROP_VERSION		= "version";
	public const string PLAYERPROP_DATE_VERSION = "dateVersion";
	public const string PLAYERPROP_COLOR	 	= "color";
	public const string PLAYERPROP_OBSOLETE		= "obsolete";

	public const string PLAYERPROP_PUBLIC_NAME	= "pName";
	public const string PLAYERPROP_UPID			= "upid"; // Has to be constant for each player
	public const string PLAYERPROP_SPECTATOR	= "spectator";
	public const string PLAYERPROP_READY		= "ready";

	public NetworkPlayer(PhotonPlayer player) {
		this.player = player;
	}

	public string name {
		get { return GetPublicName(); }
		set { SetPublicName(value); }
	}

	public int ID {
		get { return player.ID; }
	}

	/// <summary>
	/// The setter stores the property, then copies the value read back through GetUPID into the
	/// Photon player's name. For the local player it also copies that value into
	/// PhotonNetwork.playerName.
	/// </summary>
	public string UPID {
		get { return GetUPID(); }
		set {
			SetUPID(value);
			player.name = GetUPID (); // Este el el valor que se  mostrará en Photon LiveBoard
			if (player.isLocal)
				PhotonNetwork.playerName = GetUPID ();
		}
	}

	public bool isIgnored {
		get {
			// RemoveEmptyEntries drops blanks, so a trailing comma adds no empty entry. The player
			// counts as ignored if either the public name or the UPID is in the list.
			string[] ignoredPlayers = SettingsManager.GetIgnorePlayers ().Split (new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
			// Whole entries of the comma-separated list are matched, never a part of one.
			return System.Array.IndexOf (ignoredPlayers, name) >= 0 || System.Array.IndexOf (ignoredPlayers, UPID) >= 0;
		}
	}

	public bool isLocal {
		get { return player.isLocal; }
	}

	public bool isMaster {
		get { return player.isMasterClient; }
	}

	public Hashtable properties {
		get { return player.customProperties; }
	}

	public bool isSpectator {
		get {
			return GetSpectator ();
		}
		set { SetSpectator (value); }
	}

	public bool isReady {
		get { return GetIsReady (); }
		set { SetIsReady (value); }
	}

	public override int GetHashCode () {
		return player.GetHashCode ();
	}

	public override bool Equals (object obj) {
		NetworkPlayer o = obj as NetworkPlayer;
		if (o != null) {
			return player.Equals (o.player);
		}
		return false;
	}

	public string ToStringFull () {
		return player.ToStringFull ();
	}

	// PROPERTIES GETTERS AND SETTERS ---------------------------------------------------------------------------

	#region Property methods

	public V GetProperty<V>(string key, V defaultValue) {
		object value = player.customProperties [key];
		// A stored value of another type yields the default instead of throwing; for example, a
		// boxed int read as long returns defaultValue.
		if (value != null && value is V) {
			return (V)value;
		} 
		return defaultValue;
	}

	public void SetProperty<V>(string key, V value) {
		// Photon merges this table into the existing properties, so keys not listed here keep
		// their values.
		Hashtable properties = new Hashtable ();
		properties.Add (key, value);
		player.SetCustomProperties (properties);
	}

	public Color GetColor() {
		// The color is stored as r, g, b, a floats, and the default is opaque blue. A stored array
		// with fewer than four entries makes the indexing below throw.
		float[] colorArray = GetProperty (PLAYERPROP_COLOR, new float[]{ 0, 0, 1, 1 });
		Color colorProp = new Color(colorArray[0], colorArray[1], colorArray[2], colorArray[3]);
		return colorProp;
	}

	public void SetColor(Color color) {
		float[] colorArray = new float[] {color.r, color.g, color.b, color.a};
		SetProperty (PLAYERPROP_COLOR, colorArray); 
	}

	public int GetVersion() {
		// Without the property, the player is assumed to run this client's own version, so
		// CheckPlayerVersionOf sees nothing newer.
		return GetProperty (PLAYERPROP_VERSION, SettingsManager.GetMultiplayerVersion ());
	}

	public void SetVersion(int version) {
		SetProperty (PLAYERPROP_VERSION, version); 
	}

	public string GetDateVersion() {
		return GetProperty (PLAYERPROP_DATE_VERSION, SettingsManager.GetMultiplayerDateVersion());
	}

	public void SetDateVersion(string version) {
		SetProperty (PLAYERPROP_DATE_VERSION, version); 
	}

	public bool GetIsObsolete() {
		return GetProperty (PLAYERPROP_OBSOLETE, false); 
	}

	public void SetIsObsolete(bool obsolete) {
		SetProperty (PLAYERPROP_OBSOLETE, obsolete); 
	}

	private string GetUPID() {
		// Returns "none" until a UPID has been set.
		return GetProperty (PLAYERPROP_UPID, "none");
	}

	private void SetUPID(string upid) {
		SetProperty (PLAYERPROP_UPID, upid);
	}

	private string GetPublicName() {
		return GetProperty (PLAYERPROP_PUBLIC_NAME, DEFAULT_PLAYER_NAME);
	}

	private void SetPublicName(string name) {
		SetProperty (PLAYERPROP_PUBLIC_NAME, name);
	}

	private bool GetSpectator() {
		return GetProperty (PLAYERPROP_SPECTATOR, false);
	}

	private void SetSpectator(bool spectator) {
		SetProperty (PLAYERPROP_SPECTATOR, spectator);
	}

	private bool GetIsReady() {
		return GetProperty (PLAYERPROP_READY, false);
	}

	private void SetIsReady(bool ready) {
		SetProperty (PLAYERPROP_READY, ready);
	}

	#endregion
}
