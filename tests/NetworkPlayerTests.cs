/*
 * Checks how NetworkPlayer keeps its state. Two wrappers of one PhotonPlayer are equal and read
 * each other's writes, and unset values give their defaults. The version falls back to the local
 * multiplayer version, and the ignore list is matched by whole entries.
 */
using UnityEngine;
using Xunit;

public class NetworkPlayerTests : SceneTest {
	[Fact]
	public void PlayerStateLivesInTheCustomPropertiesWithDefaults() {
		PhotonPlayer photonPlayer = new PhotonPlayer (true, 1, "");
		NetworkPlayer local = new NetworkPlayer (photonPlayer);
		Assert.Equal (NetworkPlayer.DEFAULT_PLAYER_NAME, local.name);
		Assert.Equal ("none", local.UPID);
		Assert.Equal (new Color (0, 0, 1, 1), local.GetColor ());
		Assert.False (local.isReady);

		local.name = "Ana";
		local.UPID = "upid-1";
		local.SetColor (new Color (1, 0, 0, 1));
		local.isSpectator = true;
		NetworkPlayer same = new NetworkPlayer (photonPlayer);
		Assert.Equal (local, same);
		Assert.Equal ("Ana", same.name);
		// The UPID, not the name "Ana", ends up as PhotonNetwork.playerName, though photonPlayer
		// is a separate object from PhotonNetwork.player.
		Assert.Equal ("upid-1", PhotonNetwork.playerName);
		Assert.Equal (new Color (1, 0, 0, 1), same.GetColor ());
		Assert.True (same.isSpectator);
	}

	[Fact]
	public void OnlyTheLocalPlayersUpidBecomesThePlayerName() {
		PhotonNetwork.playerName = "me";
		NetworkPlayer other = new NetworkPlayer (new PhotonPlayer (false, 2, "other"));
		other.UPID = "upid-2";
		Assert.Equal ("upid-2", other.player.name);
		Assert.Equal ("me", PhotonNetwork.playerName);
		Assert.NotEqual (new NetworkPlayer (PhotonNetwork.player), other);
	}

	[Fact]
	public void VersionDefaultsToTheLocalOneAndIgnoreListIsRead() {
		SettingsManager.SetMultiplayerVersion (7);
		NetworkPlayer other = new NetworkPlayer (new PhotonPlayer (false, 2, "other"));
		Assert.Equal (7, other.GetVersion ());
		Assert.False (other.isIgnored);

		other.UPID = "upid-2";
		PlayerPrefs.SetString (SettingsManager.PREF_IGNORE_PLAYERS, "upid-9,upid-21");
		// "upid-21" contains "upid-2" as text, yet the player is not ignored until "upid-2" is an
		// entry of its own.
		Assert.False (other.isIgnored);
		PlayerPrefs.SetString (SettingsManager.PREF_IGNORE_PLAYERS, "upid-9,upid-2");
		Assert.True (other.isIgnored);
	}
}
