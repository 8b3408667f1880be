/*
 * Runs a try-again popup. Start stretches the background over the screen and sizes the reset and
 * more-games buttons from the screen size. A static flag tracks whether the popup is enabled. A
 * tap on reset reloads the current scene with time running, and a tap on more games opens the ads
 * manager's overlay.
 */
using UnityEngine;


public class TryAgainPop : MonoBehaviour {

    GUITexture menuBg;
    GUITexture audioBtn;
    GUITexture resetBtn;
    GUITexture homeBtn;
    GUITexture mGamesBtn;
    GUITexture closeBtn;
    GUITexture achivements;
    GUITexture google;
    GUITexture noAds;
    public string levelName;
    public Color selectedOverColor;

    /// <summary>
    /// Static, so other scripts can tell whether the popup is up; OnEnable sets it and OnDisable
    /// clears it.
    /// </summary>
    public static bool showingTryAgain = false;
    
    void Start () {


        // Saved at start so reset reloads the scene that holds the popup.
        levelName  = Application.loadedLevelName;
        // Making background texture as screen size
        menuBg = GameObject.Find("blk").guiTexture;
        menuBg.pixelInset = new Rect (0 , 0 , Screen.width ,Screen.height);
        //making the background position to zero.
        menuBg.transform.position = new Vector3(0,0,menuBg.transform.position.z);
        // Reset Button image to see
        resetBtn = GameObject.Find("reset").guiTexture;
        // On a 1280x720 screen the reset button sits near (138, 171) and measures 160x107 px; its
        // size follows width only.
        resetBtn.pixelInset = new Rect (Screen.width/9.3f, Screen.height/4.2f, Screen.width/8 , Screen.width/12 );
         mGamesBtn = GameObject.Find("Tgame").guiTexture;
        mGamesBtn.pixelInset = new Rect (Screen.width/3.5f, Screen.height/4.2f, Screen.width/5.5f , Screen.width/35);
    }
    
    void OnEnable()
    {
        showingTryAgain = true;
    }

    void OnDisable()
    {
        showingTryAgain = false;
    }

    void Update () {
        if(Input.GetMouseButtonDown(0)){

            if (BribeviaAdsManager.Instance.IsMoreGamesShowing)
            {
                print("unity don't click on any thing");
                return;
            }

			MovementControl(Input.mousePosition);
		}
    }
    
    void MovementControl(Vector2 position){
        
        if(resetBtn.HitTest(position)){
            print("reset Game");
            // Time.timeScale is global and survives LoadLevel, so it is set back to 1; the load
            // happens after this frame, so the lines below still run.
            camer.gamePause = false;
            Application.LoadLevel(levelName);
			Time.timeScale = 1;
			camer.gamePause=false;
            showingTryAgain = false;
        }

        if(mGamesBtn.GetScreenRect().Contains(position)){

            BribeviaAdsManager.Instance.ShowMoreGames();
            Time.timeScale = 1;
        }
    }
}
