using UnityEngine;

public class camer : MonoBehaviour {
	// The level's checkpoint flags and its pause flag.
	public static bool savePoint1;
	public static bool savePoint2;
	public static bool gamePause;
}
