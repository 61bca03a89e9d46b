/*
 * Reads and writes the game's version and ignore settings as PlayerPrefs entries under the key
 * constants below, one entry per setting. Getters for keys never set return PlayerPrefs' defaults:
 * 0 for the ints and an empty string for the strings. The keys are public, so other code can also
 * read or write the entries directly through PlayerPrefs, as the tests do for the ignore list.
 */
using UnityEngine;

/// <summary>
/// The game's settings, kept in PlayerPrefs.
/// </summary>
public static class SettingsManager {
	public const string PREF_MULTIPLAYER_VERSION		= "multiplayerVersion";
	public const string PREF_MULTIPLAYER_DATE_VERSION	= "multiplayerDateVersion";
	public const string PREF_NEWEST_VERSION			= "newestVersion";
	public const string PREF_NEWEST_DATE_VERSION		= "newestDateVersion";
	public const string PREF_IS_OBSOLETE			= "isObsolete";
	public const string PREF_IGNORE_PLAYERS			= "ignorePlayers";

	public static int GetMultiplayerVersion() {
		return PlayerPrefs.GetInt (PREF_MULTIPLAYER_VERSION);
	}

	public static void SetMultiplayerVersion(int version) {
		PlayerPrefs.SetInt (PREF_MULTIPLAYER_VERSION, version);
	}

	public static string GetMultiplayerDateVersion() {
		return PlayerPrefs.GetString (PREF_MULTIPLAYER_DATE_VERSION);
	}

	public static void SetMultiplayerDateVersion(string dateVersion) {
		PlayerPrefs.SetString (PREF_MULTIPLAYER_DATE_VERSION, dateVersion);
	}

	public static int GetNewestVersion() {
		return PlayerPrefs.GetInt (PREF_NEWEST_VERSION);
	}

	public static void SetNewestVersion(int version) {
		PlayerPrefs.SetInt (PREF_NEWEST_VERSION, version);
	}

	public static string GetNewestDateVersion() {
		return PlayerPrefs.GetString (PREF_NEWEST_DATE_VERSION);
	}

	public static void SetNewestDateVersion(string dateVersion) {
		PlayerPrefs.SetString (PREF_NEWEST_DATE_VERSION, dateVersion);
	}

	/// <summary>
	/// The flag is stored as an int: true writes 1 and false writes 0. Only a stored 1 reads back
	/// as true, so an unset key reads false.
	/// </summary>
	public static bool GetIsObsolete() {
		return PlayerPrefs.GetInt (PREF_IS_OBSOLETE) == 1;
	}

	public static void SetIsObsolete(bool obsolete) {
		PlayerPrefs.SetInt (PREF_IS_OBSOLETE, obsolete ? 1 : 0);
	}

	/// <summary>The ignored players' names and UPIDs, separated by commas; empty when unset.</summary>
	public static string GetIgnorePlayers() {
		return PlayerPrefs.GetString (PREF_IGNORE_PLAYERS);
	}
}
