using UnityEngine;

public class Loading : MonoBehaviour {
	// The level that the loading scene opens; MenuPage names it before it opens "LoadingScene".
	public static string levelName;

	void Start () {
		Application.LoadLevel(levelName);
	}
}
