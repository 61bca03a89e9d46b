using UnityEngine;

/// <summary>
/// The game's hub: holds the scene's managers and GUI logic, linked in the inspector.
/// </summary>
public class Manager : MySingleton<Manager> {
	public enum GameMode {
		SinglePlayer,
		Multiplayer
	}

	public GameMode gameMode;

	public GUIChallangeModeLogic guiChallangeModeLogic;
	public GUIMenuLogic guiMenuLogic;
	public NetworkManager networkManager;
	public Connection connection;
	public NetworkGame networkGame;
}
