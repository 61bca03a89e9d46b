/*
 * Builds the scene in code: the constructor creates each GameObject, adds its components and fills
 * the fields that link them, and Start then sends the message "Start" to the four objects held in
 * objects. Every GameObject made here, panels and parts included, joins the scene list and so gets
 * the messages that are sent to the whole scene.
 */
using UnityEngine;

/// <summary>
/// Unity's part: creates the scene's objects, links them as the inspector does and runs their Start.
/// </summary>
public class GameScene {
	public Manager manager;
	public GUIMenuLogic guiMenuLogic;
	public NetworkRooms networkRooms;
	public ChallangeCrashable crashable;
	public GameObject[] objects;

	public GameScene() {
		GameObject managerObject = new GameObject ("Manager");
		manager = managerObject.AddComponent<Manager> ();
		// All five components share one GameObject, so a single Start message reaches each of them
		// that defines Start.
		manager.networkManager = managerObject.AddComponent<NetworkManager> ();
		manager.connection = managerObject.AddComponent<Connection> ();
		manager.networkGame = managerObject.AddComponent<NetworkGame> ();
		manager.guiChallangeModeLogic = managerObject.AddComponent<GUIChallangeModeLogic> ();

		GameObject menuObject = new GameObject ("Menu");
		guiMenuLogic = manager.guiMenuLogic = menuObject.AddComponent<GUIMenuLogic> ();
		guiMenuLogic.multiplayerPanel = new GameObject ("MultiplayerPanel");
		guiMenuLogic.connectingToMultiplayerModePanel = new GameObject ("ConnectingPanel");
		guiMenuLogic.multiplayerNotificationPanel = new GameObject ("NotificationPanel").AddComponent<MultiplayerNotificationPanel> ();

		GameObject roomsObject = new GameObject ("NetworkRooms");
		networkRooms = roomsObject.AddComponent<NetworkRooms> ();

		GameObject crashableObject = new GameObject ("Crashable");
		crashable = crashableObject.AddComponent<ChallangeCrashable> ();
		// The inspector's second slot is left empty.
		crashable.parts = new GameObject[] { new GameObject ("Part1"), null, new GameObject ("Part2") };
		foreach (GameObject part in crashable.parts) {
			if (part != null)
				part.AddComponent<MeshCollider> ();
		}

		// Manager comes first, so NetworkManager.Start connects before the other objects start.
		// Panels and parts are not in this array, so they get no Start.
		objects = new GameObject[] { managerObject, menuObject, roomsObject, crashableObject };
	}

	public void Start() {
		foreach (GameObject gameObject in objects)
			gameObject.SendMessage ("Start");
	}
}
