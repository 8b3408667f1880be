using UnityEngine;

public class sounds : MonoBehaviour
{
    public AudioClip SoundClip;
    public static  AudioSource SoundSource;
	void Awake() {
		DontDestroyOnLoad(this.gameObject);
		
	}
    void Start()
    {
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
