/*
 * Checks how NetworkVersion reads an underscore-separated version string into a number and a UTC
 * date, and how it compares other players' versions with it. Each test loads a version first, then
 * checks the static state that the later calls read.
 */
using System;
using GaldaRa.Network;
using Xunit;

public class NetworkVersionTests : SceneTest {
	[Fact]
	public void LoadVersionStoresVersionAndDate() {
		NetworkVersion.LoadVersion ("x_12_2020-1-2-3-4");
		Assert.Equal (12, NetworkVersion.currentVersion);
		Assert.Equal (new DateTime (2020, 1, 2, 3, 4, 0, DateTimeKind.Utc), NetworkVersion.currentDateVersion);
		Assert.Equal (DateTimeKind.Utc, NetworkVersion.currentDateVersion.Kind);

		// A string with no date part is expected to leave the loaded version at 12.
		NetworkVersion.LoadVersion ("x_13");
		Assert.Equal (12, NetworkVersion.currentVersion);
	}

	private static NetworkPlayer OtherPlayer(int version, DateTime dateVersion) {
		NetworkPlayer player = new NetworkPlayer (new PhotonPlayer (false, 2, "other"));
		player.SetVersion (version);
		// Uses the same unpadded date layout as the loaded version string.
		player.SetDateVersion (dateVersion.ToString ("yyyy-M-d-H-m"));
		return player;
	}

	[Fact]
	public void NewerPlayerVersionIsNewestAndObsoletesThisClientOnceADayOld() {
		NetworkVersion.LoadVersion ("x_12_2020-1-2-3-4");
		NetworkVersion.CheckPlayerVersionOf (OtherPlayer (13, DateTime.UtcNow.AddHours (-2)));
		Assert.Equal (13, NetworkVersion.newestVersion);
		Assert.False (NetworkVersion.isObsolete);

		NetworkVersion.CheckPlayerVersionOf (OtherPlayer (11, DateTime.UtcNow.AddDays (-9)));
		Assert.Equal (13, NetworkVersion.newestVersion);

		// Version 13 was two hours old and did not obsolete this client; version 14 at 25 hours
		// old does.
		NetworkVersion.CheckPlayerVersionOf (OtherPlayer (14, DateTime.UtcNow.AddHours (-25)));
		Assert.Equal (14, NetworkVersion.newestVersion);
		Assert.True (NetworkVersion.isObsolete);

		NetworkVersion.LoadVersion ("x_14_2020-1-2-3-4");
		// Once this client's own version matches the newest seen, it is no longer obsolete.
		NetworkVersion.CheckVersion ();
		Assert.False (NetworkVersion.isObsolete);
	}
}
