/*
 * Switches global volume off or on, records the state in mute1, and publishes itself in Mee.
 */
using UnityEngine;

public class mute : MonoBehaviour {
	public static bool mute1;
	public static mute Mee;

	void Awake () {
		Mee = this;
	}

	public void Mutefunc () {
		AudioListener.volume = 0;
		mute1 = true;
	}

	public void Unmutefunc () {
		AudioListener.volume = 1;
		mute1 = false;
	}
}
