/*
 * Tracks this client's multiplayer version against the newest version reported by other players,
 * and keeps every value in SettingsManager. LoadVersion parses an underscore-separated string into
 * the current version number and date string. CheckPlayerVersionOf raises the stored newest
 * version when a player reports a higher one, then calls CheckVersion. CheckVersion sets the
 * obsolete flag once that newer version's date is at least a day old, and clears the flag when no
 * newer version is known. Dates are strings of five dash-separated integers, read as UTC.
 */
using UnityEngine;
using System;

namespace GaldaRa.Network {
	public class NetworkVersion {

		private static TimeSpan ignoredTimePeriod = TimeSpan.FromDays(1);

		public static int currentVersion {
			get {
				return SettingsManager.GetMultiplayerVersion ();
			}
		}

		public static int newestVersion {
			get {
				return SettingsManager.GetNewestVersion ();
			}
		}

		public static bool isObsolete {
			get {
				return SettingsManager.GetIsObsolete ();
			}
		}

		public static DateTime currentDateVersion {
			get {
				return DateTimeFromString (SettingsManager.GetMultiplayerDateVersion ());
			}
		}

		public static DateTime newestDateVersion {
			get {
				return DateTimeFromString (SettingsManager.GetNewestDateVersion ());
			}
		}

		public static void LoadVersion(string data) {
			// The string must split into exactly three parts. The first part is skipped, the
			// second must parse as an integer or int.Parse throws, and the third is stored
			// unparsed. For "a_7_b", the version becomes 7 and the date string becomes "b".
			string[] datos = data.Split('_');
			if(datos.Length != 3) {
				Debug.LogError ("Formato incorrecto. " + data);
				return;
			}

			int version = int.Parse (datos [1]);
			string dateVersion = datos [2];

			SettingsManager.SetMultiplayerVersion (version);
			SettingsManager.SetMultiplayerDateVersion (dateVersion);
		}

		public static void CheckPlayerVersionOf(NetworkPlayer player) {
			Debug.LogWarning("Chequeando version del jugador "+player.name+" version "+player.GetVersion());

			// Comprobar versión de este jugador
			int playerVersion = player.GetVersion ();
			string playerDateVersion = player.GetDateVersion ();
			// Only a strictly higher version updates the stored newest version and date; equal or
			// lower versions change nothing.
			if (SettingsManager.GetNewestVersion () < playerVersion) {
				// Actualiza la version en lobby
				SettingsManager.SetNewestVersion (playerVersion);
				SettingsManager.SetNewestDateVersion (playerDateVersion);
				// Once the flag is set, this path does not call CheckVersion again, so the flag
				// stays set.
				if (!SettingsManager.GetIsObsolete ()) {
					CheckVersion ();
				}
			}
		}

		public static void CheckVersion() {
			// Si hay una versión nueva y hace 1 dia se noticó que había una actualizacion dejarlo clocado
			if (newestVersion > currentVersion) {
				// The one-day grace period counts from the newest version's own date. A malformed
				// date parses as the current time, so the difference is about zero and the flag is
				// not set.
				if (DateTime.UtcNow.Subtract (newestDateVersion).TotalDays >= ignoredTimePeriod.TotalDays) 
					SettingsManager.SetIsObsolete (true); // This is the first time that we know that we aren't updated
			} else {
				SettingsManager.SetIsObsolete (false);
			}
		}

		#region Private methods
		private static DateTime DateTimeFromString(string data) {
			string[] datos = data.Split('-');
			if (datos == null || datos.Length != 5) {
				Debug.Log("Error de formato de la fecha. " + data);
				return DateTime.UtcNow;
			}

			// The parts are year, month, day, hour and minute, and seconds are zero. A non-numeric
			// or out-of-range part throws.
			DateTime date = new DateTime(int.Parse(datos[0]),int.Parse(datos[1]),int.Parse(datos[2]),int.Parse(datos[3]),int.Parse(datos[4]),0);
			// Marked UTC so that subtracting it from DateTime.UtcNow in CheckVersion compares like
			// with like.
			date = DateTime.SpecifyKind (date, DateTimeKind.Utc);
			return date;
		}
		#endregion
	}
}
