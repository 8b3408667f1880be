/*
 * Builds the settings screen. Start finds each element by name and sizes it as a fraction of the
 * screen width, with the background covering the whole screen. It then runs a staggered iTween
 * sequence that fades panels in and slides buttons to set heights, and it registers fbShareSuccess
 * for the postDone event. Taps are ignored while the more-games overlay is showing; otherwise they
 * restart the scene, go to the menu, share, or open more games.
 */
using UnityEngine;
using System;

public class settingsAllign : MonoBehaviour
{
    GUITexture settingsBg;
    GUITexture production;

    GUITexture title;
    GUITexture twit;
    GUITexture mGamesBtn;
    GUITexture bribeviaLog;
    GUITexture achivements;
    GUITexture google;
    GUITexture copyright;
    GUITexture LCTitle;
    GUITexture web;
	GUITexture resetbutton;
    GUITexture ShareonFB;
    GUITexture homebtn;
    GUITexture twitterbtn;
    GUITexture stuntmania;

    GUITexture mute;
    public Texture2D shareSuccess;
    public GUIText fbStatusText;

	/// <summary>
	/// Target positions in viewport units; only the y of each is passed to MoveTo, so the objects
	/// keep their own x and z.
	/// </summary>
	Vector3 _titlePos = new Vector3(0.43f,0.68f,1);
	Vector3 _settingsPos = new Vector3(0.28f,0.12f,0);
	Vector3 _mGamesPos = new Vector3(0.64f,0.13f,0);
    Vector3 _stuntmaniaPos = new Vector3(0.3f, 0.49f, 1);
    Vector3 _lBoardPos = new Vector3(0.3f,0.12f,1);
	Vector3 _googlePos = new Vector3(0.21f,0.55f,1);
	Vector3 _fbPos = new Vector3(0.21f,0.63f,1);
	Vector3 _LCTitlePos = new Vector3(0.33f,0.8f,1);
    Vector3 _mutePos = new Vector3(0.4f,0.13f,1);
	 Vector3 _webPos = new Vector3(0.3f,0.38f,1);
    Vector3 _resetButtonPos = new Vector3(0.28f, 0.13f, 1);
    Vector3 _homeBtnPos = new Vector3(0.52f,0.13f,1);
    Vector3 _FbPos = new Vector3(0.21f,0.63f,1);
    Vector3 _twitPos = new Vector3(0.21f,0.47f,1);
    Vector3 _productPos = new Vector3(0.52f,0.58f,1);
    Vector3 _copyPos = new Vector3(0.4f, 0.3f, 1);
    Vector3 _bribeviaPos = new Vector3(0.458f,0.34f,1);

    string nextLevel;
    public Color selectedOverColor;

    int increment = 0;

    public Font myFont;

    void Start(){

        // screen coverings
        settingsBg = GameObject.Find("settingsBG").guiTexture;
        settingsBg.pixelInset = new Rect (0, 0, Screen.width, Screen.height);

        production = GameObject.Find("production").guiTexture;
        // Heights are also taken from width so shapes keep their aspect on any screen: at 1280 px
        // wide production is about 197x64 px.
        production.pixelInset = new Rect (0, 0, Screen.width/6.5f, Screen.width/20);
     
        mGamesBtn = GameObject.Find("Mgames").guiTexture;
        mGamesBtn.pixelInset = new Rect (0, 0, Screen.width/10, Screen.width/18);

        //titile 
        title = GameObject.Find("settingsTitle").guiTexture;
        title.pixelInset = new Rect (0,0, Screen.width/3f,Screen.width/8.5f);

        bribeviaLog = GameObject.Find("timuzlogo").guiTexture;
        bribeviaLog.pixelInset = new Rect(0, 0, Screen.width / 3.8f, Screen.width / 10);
        stuntmania = GameObject.Find("stuntmania").guiTexture;
        stuntmania.pixelInset = new Rect(0, 0, Screen.width / 6, Screen.width / 8);
        google = GameObject.Find("G+").guiTexture;
        // Both sides use width, so the icon stays square, 64x64 px at 1280 wide.
        google.pixelInset = new Rect (0,0,Screen.width/20,Screen.width/20);

        web = GameObject.Find("web").guiTexture;
        web.pixelInset = new Rect (0, 0, Screen.width / 9f, Screen.width / 28f);
        
        mute = GameObject.Find("mute").guiTexture;
        mute.pixelInset = new Rect (0,0,Screen.width/10,Screen.width/18);

		copyright = GameObject.Find("copyright").guiTexture;
        copyright.pixelInset = new Rect(0,0,Screen.width/4, Screen.width / 60);
        
		resetbutton = GameObject.Find("reset").guiTexture;
		resetbutton.pixelInset = new Rect (0,0,Screen.width/10,Screen.width/18);

        ShareonFB = GameObject.Find("FB").guiTexture;
        ShareonFB.pixelInset = new Rect(0, 0, Screen.width / 16, Screen.width / 16);

        homebtn = GameObject.Find("home").guiTexture;
        homebtn.pixelInset = new Rect(0, 0, Screen.width / 10, Screen.width / 18);

        twit = GameObject.Find("twitter").guiTexture;
        twit.pixelInset = new Rect(0, 0, Screen.width / 20, Screen.width / 20);

        // The delays stagger the entrance: background at 0 s, title at 0.5 s, logos and text from
        // 0.8 to 1.8 s, then buttons from 2 to 3.1 s.
        iTween.FadeTo(settingsBg.gameObject, iTween.Hash("alpha",1, "time", 1, "delay", 0, "easetype", "easeInExpo"));

        iTween.FadeTo(title.gameObject, iTween.Hash("alpha", 1, "time", 1, "delay", 0.5, "easetype", "easeOutExpo"));
        // A GUITexture is placed by its transform in viewport space, so y 0.68 puts the title 68%
        // of the way up the screen.
        iTween.MoveTo(title.gameObject, iTween.Hash("y", _titlePos.y, "time", 1, "delay", 0.5, "easetype", "easeOutExpo"));
        iTween.FadeTo(stuntmania.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 0.8, "easetype", "easeInExpo"));
        iTween.FadeTo(production.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay",1, "easetype", "easeInExpo"));
        iTween.FadeTo(bribeviaLog.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1.2, "easetype", "easeInExpo"));
        iTween.FadeTo(copyright.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1.4, "easetype", "easeInExpo"));
        iTween.FadeTo(web.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1.8, "easetype", "easeInExpo"));
        iTween.MoveTo(resetbutton.gameObject, iTween.Hash("y", _resetButtonPos.y, "time", 0.8, "delay", 2, "easetype", "easeOutExpo"));
        iTween.MoveTo(mute.gameObject, iTween.Hash("y", _mutePos.y, "time", 1, "delay", 2.7, "easetype", "easeOutExpo"));
        
        iTween.MoveTo (homebtn.gameObject,iTween.Hash("y", _homeBtnPos.y,"time",0.8,"delay",2.4,"easetype","easeOutExpo"));
        iTween.MoveTo(mGamesBtn.gameObject, iTween.Hash("y", _mGamesPos.y, "time", 0.8, "delay", 2.6, "easetype", "easeOutExpo")); 
        iTween.MoveTo(ShareonFB.gameObject, iTween.Hash("y", _fbPos.y, "time", 0.8, "delay", 2.7, "easetype", "easeOutExpo")); 
        iTween.MoveTo(google.gameObject, iTween.Hash("y", _googlePos.y, "time", 0.8, "delay", 2.9, "easetype", "easeOutExpo")); 
        iTween.MoveTo(twit.gameObject, iTween.Hash("y", _twitPos.y, "time", 0.8, "delay", 3.1, "easetype", "easeOutExpo"));

        // The listener is registered by method name on this GameObject, so renaming fbShareSuccess
        // breaks the link without any compile error.
        EventManager.instance.addEventListener("postDone", gameObject, "fbShareSuccess");
    }

    /// <summary>
    /// Swaps the share button's texture for shareSuccess; ShareonFB is assigned in Start before
    /// this listener is registered.
    /// </summary>
    void fbShareSuccess()
    {
        ShareonFB.guiTexture.texture = shareSuccess;
    }

    void Update () {
        // While the more-games overlay is showing, the tap returns early so it cannot hit the
        // buttons beneath it.
        if (Input.GetMouseButtonDown(0))
        {
            if (BribeviaAdsManager.Instance.IsMoreGamesShowing)
                return;

            MovementControl(Input.mousePosition);
        }
    }

    void MovementControl(Vector2 position){
	// Pause flag and time scale are restored before reloading because timeScale is global and
	// carries over into the reloaded scene.
	if(resetbutton.GetScreenRect().Contains(position)){
		camer.gamePause = false;
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevelName);
		}
        if (homebtn.GetScreenRect().Contains(position))
        {
            // The tint stays visible only until the menu scene replaces this one at the end of the
            // frame.
            homebtn.guiTexture.color = selectedOverColor;
            Application.LoadLevel("Menu");
        }

        if (ShareonFB.GetScreenRect().Contains(position))
        {
            BribeviaAdsManager.Instance.Share();
        }

        if (mGamesBtn.GetScreenRect().Contains(position))
        {
            BribeviaAdsManager.Instance.ShowMoreGames();
        }

    }
}
