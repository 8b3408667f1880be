using UnityEngine;

public class selectedBikeData : MonoBehaviour {
	// The bike chosen in the menu, and whether the menu is opened from a finished level.
	public static string selectedbike;
	public static bool cameFromLevelCompeter;
}
