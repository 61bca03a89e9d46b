using UnityEngine;

/// <summary>
/// Panel of the multiplayer notifications; knows which one it shows.
/// </summary>
public class MultiplayerNotificationPanel : MonoBehaviour {
	public enum NotificationType {
		RoomFull
	}

	public NotificationType notificationType;
}
