using UnityEngine;

/// <summary>
/// Base of the scene's single objects: Instance is the scene's one T.
/// </summary>
public class MySingleton<T> : MonoBehaviour where T : MonoBehaviour {
	public static T Instance {
		get { return FindObjectOfType<T> (); }
	}
}
