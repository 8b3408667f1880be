/*
 * Holds a static unlocklevel that any script can read without an instance.
 */
using UnityEngine;

public class LevelComplete : MonoBehaviour {
	public static int unlocklevel;
}
