using UnityEngine;

public class bikeSelSound : MonoBehaviour {

    public AudioClip nextBikeSound;
    public AudioClip nextLevelSound;
    /// <summary>
    /// Assigned in Start, so callers reach nothing before then, and the last instance to start
    /// replaces any earlier one.
    /// </summary>
    public static bikeSelSound mee;

    // Use this for initialization
    void Start()
    {
        mee = this;
    }

    public void playBikeSound()
    {
        audio.clip = nextBikeSound;
        audio.Play();
    }
    public void playLevelSound()
    {
        audio.clip = nextLevelSound;
        audio.Play();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
