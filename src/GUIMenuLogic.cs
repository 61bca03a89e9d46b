/*
 * Shows one multiplayer panel at a time: each Show method passes its panel to ShowPanel, which
 * sets every panel active only when it is the one passed, so the other two are hidden. All three
 * fields must be set before any Show call, because ShowPanel touches each of them.
 */
using UnityEngine;

/// <summary>
/// Menu GUI: shows one multiplayer panel at a time.
/// </summary>
public class GUIMenuLogic : MonoBehaviour {
	public GameObject multiplayerPanel;
	public GameObject connectingToMultiplayerModePanel;
	public MultiplayerNotificationPanel multiplayerNotificationPanel;

	public void ShowMultiplayerPanel() {
		ShowPanel (multiplayerPanel);
	}

	public void ShowConnectingToMultiplayerModePanel() {
		ShowPanel (connectingToMultiplayerModePanel);
	}

	public void ShowMultiplayerNotification(MultiplayerNotificationPanel.NotificationType type) {
		multiplayerNotificationPanel.notificationType = type;
		ShowPanel (multiplayerNotificationPanel.gameObject);
	}

	private void ShowPanel(GameObject panel) {
		multiplayerPanel.SetActive (panel == multiplayerPanel);
		connectingToMultiplayerModePanel.SetActive (panel == connectingToMultiplayerModePanel);
		multiplayerNotificationPanel.gameObject.SetActive (panel == multiplayerNotificationPanel.gameObject);
	}
}
