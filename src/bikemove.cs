using UnityEngine;

public class bikemove : MonoBehaviour {
	// Held while the brake button is pressed.
	public static bool brake;
}
