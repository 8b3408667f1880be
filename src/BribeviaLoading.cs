/*
 * Runs a loading screen: plystore fades out over 1.5 s, timuzlogo fades in from transparent over 2
 * s after a 2 s delay, this object spins each frame, and dots cycle on the text.
 */
using UnityEngine;

public class BribeviaLoading : MonoBehaviour {

    public GameObject timuzlogo;
    public GameObject plystore;
    public TextMesh loadingTxt;

    // Use this for initialization
    void Awake()
    {
        loadingTxt.text = "Loading.";

        iTween.FadeTo(plystore, iTween.Hash("a", 0, "time", 1.5, "delay", 0));
        iTween.FadeFrom(timuzlogo, iTween.Hash("a", 0, "time", 2, "delay", 2));

        InvokeRepeating("loadingprogress", 1, 0.5f);

    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(Vector3.back * 3);

    }

    void loadingprogress(){

        loadingTxt.text = loadingTxt.text + ".";

        // "Loading." has 8 characters and gains a dot every 0.5 s, so after 9 and 10 the eleventh
        // character triggers the reset.
        if(loadingTxt.text.Length> 10)
        {
            loadingTxt.text = "Loading.";
        }
        
    }
}
