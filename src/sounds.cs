using UnityEngine;

public class sounds : MonoBehaviour
{
    public AudioClip SoundClip;
    public static  AudioSource SoundSource;
	void Awake() {
		// The music outlives its scene, so a later load of that scene keeps the playing one.
		if (SoundSource != null) { Destroy(gameObject); return; }
		DontDestroyOnLoad(this.gameObject);
		
	}
    void Start()
    {
        // The static reference is set here, and from then on the Awake of any later copy destroys
        // that copy.
        SoundSource = gameObject.AddComponent<AudioSource>();
        SoundSource.Stop();
        SoundSource.clip = SoundClip;
        SoundSource.PlayDelayed(0.5f);
        SoundSource.Play();
        SoundSource.loop = true;
        
    }

    void Update()
    {

    }
}
