/*
 * Runs a front end of five screens: a title menu, level selection, options, a bike picker held in
 * the upgrade object, and a store. Each screen is made of GUITexture children that are shown and
 * hidden with iTween fades, scales and moves, while the camera slides along z between two anchors.
 * Update sends each mouse press to clickcontrol, which hit-tests named objects and acts only for
 * screens whose bool flag is set. The paired in/out methods set or clear those flags and activate
 * or deactivate the screen objects, some of them after an Invoke delay. Two counters hold the
 * picker state: lvlcount is the page of three levels (1 to 5) and bikecount is the bike (1 to 8).
 * Unlock progress is read from PlayerPrefs, and the chosen level and bike go into static fields on
 * Loading and selectedBikeData before LoadingScene is loaded.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using System;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// MonoBehaviour that owns every menu screen. Start must run before any click is handled, because
/// it finds the camera anchors and particle objects by name and rescales every GUITexture under
/// this object.
/// </summary>
public class MenuPage : MonoBehaviour {
	/// <summary>
	/// Root objects of the seven screens. Start activates only menu, and the in/out methods switch
	/// them on and off later. Lvlcomplete and lvlfail are switched off in Start and are not used
	/// again in this class.
	/// </summary>
	public GameObject menu;
	public GameObject lvlselection;
	public GameObject settings;
		public GameObject lvlcomplete;
		public GameObject lvlfail;
	public GameObject upgrade;
	public GameObject store;
	

	/// <summary>
	/// GUITexture arrays gathered in Start from each screen root. Of all these arrays, only
	/// allscreens is read later, by resolutionIndependent.
	/// </summary>
	private GUITexture[] menutextures;
	private GUITexture[] lvlselectiontextures;
	private GUITexture[] settingstextures;
	private GUITexture[] lvlcompletetextures;
	private GUITexture[] lvlfailtextures;
	private GUITexture[] upgradetextures;
	private GUITexture[] storetextures;

	/// <summary>
	/// Every GUITexture under this object. resolutionIndependent walks this array to resize each
	/// texture to the current screen width.
	/// </summary>
	private GUITexture[] allscreens;
	
	/// <summary>
	/// Background object whose material texture menuout replaces when leaving the title screen.
	/// Start turns the strip object off, and menuout turns it on.
	/// </summary>
	public GameObject menubg;
	public GameObject strip;


	/// <summary>
	/// Six pairs of a legacy ParticleEmitter and its GameObject, found by name in Start.
	/// bikeugeffect emits one burst from all six each time the bike picker changes bike.
	/// </summary>
	ParticleEmitter bikeupgeffect1;
  GameObject bikeuppar1;
	ParticleEmitter bikeupgeffect2;
	GameObject bikeuppar2;
	ParticleEmitter bikeupgeffect3;
	GameObject bikeuppar3;
	ParticleEmitter bikeupgeffect4;
	GameObject bikeuppar4;
	ParticleEmitter bikeupgeffect5;
	GameObject bikeuppar5;
	ParticleEmitter bikeupgeffect6;
	GameObject bikeuppar6;
	
	
	/// <summary>
	/// The eight bike models in the picker. Exactly one is active at a time: forstartingbikes shows
	/// bike 1, and the next and previous handlers swap the active model.
	/// </summary>
	public GameObject ugbike1, ugbike2, ugbike3, ugbike4, ugbike5, ugbike6, ugbike7, ugbike8;

	/// <summary>
	/// Label that shows the stored score. Start scales its font size with the screen width.
	/// </summary>
	public GUIText totalscore;
	/// <summary>
	/// Object that the lightmove1 and lightmove2 loop tweens back and forth on the title screen.
	/// </summary>
	public GameObject light;
	public Camera cam;
	

	/// <summary>
	/// Camera anchor objects found by name in Start. Only their z position is used, as the target
	/// when cam is tweened between the main view and the level-selection view.
	/// </summary>
	GameObject lvlselectioncamposs, maincamposs;
	public GameObject bikedetailsmainposs;
	/// <summary>
	/// lvlcount is the current level page, from 1 to 5, and each page holds three levels. bikecount
	/// is the bike on show, from 1 to 8. forscore caches the stored score for the label.
	/// </summary>
	int lvlcount, bikecount, forscore;
	/// <summary>
	/// Input gates checked by clickcontrol. A screen's buttons respond only while its flag is true.
	/// lvliconbtnactive and bikecountactive block the page and bike arrows while a change is still
	/// pending.
	/// </summary>
	bool menuactive,lvlselectionactive,settingsactive,lvlcompleteactive,lvlfailactive,upgradeactive,lvliconbtnactive,bikecountactive,storeactive;
	public AudioClip nextAndPrevBtn;
	/// <summary>
	/// Intermediate results of buttoncalculations. They are shared fields, so the four helpers must
	/// run in the order that buttoncalculations calls them.
	/// </summary>
	float xval, xdashval, ydashval, zval;
		/// <summary>
		/// Static count of how many times Start has run, so it persists across scene loads for as
		/// long as the process lives.
		/// </summary>
		public static int showedmenu = 0;

	/// <summary>
	/// Coroutine started by hideAdFree. It hides adFreeBTN straight away, then waits one second and
	/// does nothing more. The show argument is not read.
	/// </summary>
	IEnumerator showAdFreeBTN(bool show)
	{
		adFreeBTN.SetActive(false);
		yield return new WaitForSeconds(1);
	}

	/// <summary>
	/// Sets up the menu scene: score label, screen visibility, lookups by name, the first screen to
	/// show, default progress values, sizing, and a delayed ad call.
	/// </summary>
	void Start () {

		// Debug output of LevelComplete.unlocklevel. It does not affect any state.
		print(LevelComplete.unlocklevel);
				showedmenu++;
		// Score is read from PlayerPrefs under GameEnums.Score. A missing key reads as 0 through
		// GetInt.
		forscore= PlayerPrefs.GetInt(GameEnums.Score);
		// Font size scales with screen width. For example, a 1280-pixel-wide screen gives 1280 /
		// 35 = 36 with integer division.
		totalscore.fontSize = Screen.width / 35;
		totalscore.text = forscore.ToString();
		// Resets two static flags on camer each time the menu loads.
		camer.savePoint1=false;
		camer.savePoint2=false;
	 // These lookups run before the SetActive calls below. GetComponentsInChildren skips inactive
	 // objects by default, so what each array holds depends on which children are active in the
	 // scene when it loads.
	 menutextures = menu.transform.GetComponentsInChildren<GUITexture>();
		lvlselectiontextures = lvlselection.transform.GetComponentsInChildren<GUITexture>();
		settingstextures = settings.transform.GetComponentsInChildren<GUITexture>();
	 lvlcompletetextures = lvlcomplete.transform.GetComponentsInChildren<GUITexture>();
		lvlfailtextures = lvlfail.transform.GetComponentsInChildren<GUITexture>();	
		upgradetextures = upgrade.transform.GetComponentsInChildren<GUITexture>();
		storetextures = store.transform.GetComponentsInChildren<GUITexture>();

		// allscreens is gathered at the same point, so the textures resolutionIndependent resizes
		// are those active under this object before the screens are switched.
		allscreens = this.transform.GetComponentsInChildren<GUITexture>();

	 // Initial visibility: only the title menu and its background are on. The level-selection,
	 // options, upgrade, store and result screens start off.
	 menu.SetActive(true);
		lvlselection.SetActive(false);
		settings.SetActive(false);
		lvlcomplete.SetActive(false);
		lvlfail.SetActive(false);
		upgrade.SetActive(false);
		strip.SetActive(false);
		menubg.SetActive(true);
		store.SetActive(false);
		
		// Starting state: the title screen accepts clicks, the level page and bike are both 1, and
		// both arrow guards are open.
		menuactive = true;
		lvlcount = 1;
		bikecount = 1;
		lvliconbtnactive = true;
		bikecountactive = true;
		
		// Name lookups that must succeed. menuin, levelselectionin and settingsin read these
		// anchors' transforms, and bikeugeffect emits from the emitters taken from these objects.
		lvlselectioncamposs = GameObject.Find("lvlselectioncamposs");
			maincamposs = GameObject.Find("maincamposs");
				bikeuppar1 = GameObject.Find("LightningArrowSparksExplosion");
				bikeupgeffect1 = bikeuppar1.particleEmitter;
				bikeuppar2 = GameObject.Find("LightningBigSpark");
				bikeupgeffect2 = bikeuppar2.particleEmitter;
				bikeuppar3 = GameObject.Find("LightningBurnedGround");
				bikeupgeffect3 = bikeuppar3.particleEmitter;
				bikeuppar4 = GameObject.Find("LightningFlash");
				bikeupgeffect4 = bikeuppar4.particleEmitter;
				bikeuppar5 = GameObject.Find("LightningFlashOnGround");
				bikeupgeffect5 = bikeuppar5.particleEmitter;
				bikeuppar6 = GameObject.Find("LightningSmokeFromGround");
				bikeupgeffect6 = bikeuppar6.particleEmitter;
				// A player returning from a finished level skips the title screen and lands on
				// level selection. upgradein clears this flag once the bike picker is opened.
				if (selectedBikeData.cameFromLevelCompeter == true) {
					menuout ();
					levelselectionin();
				}
				else {
					menuin ();
				}												
				
			
					// These defaults are written after levelselectionin may already have read the
					// level count. That does no harm, because GetInt gives 0 for a missing key and
					// every lock test uses "> 1" or higher, so 0 and 1 unlock the same levels.
					if (!PlayerPrefs.HasKey(GameEnums.TotalUnlockedLevs)) {
					PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 1);
				}
					// The share-to-unlock click acts only when this value equals "false", so
					// writing "false" here is what lets a new player use it.
					if (!PlayerPrefs.HasKey(GameEnums.Bike2UnLocked)) {
						PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "false");
						
				}
				// Shows bike 1 and hides bikes 2 to 8, which matches bikecount starting at 1.
				forstartingbikes();
		// Resizes every gathered GUITexture to the current screen width. See the worked example at
		// resolutionIndependent.
		resolutionIndependent ();

        // Parks the more-games camera off to the side without the follow-up move.
        MoveNewMoregames(0, false);
        
		// Waits one second, then asks the ads manager to show its menu ad through runActionsFun.
		Invoke("runActionsFun",1f);
  }
  /// <summary>
  /// Invoked once from Start. It passes GameState.MENU to the shared ads manager instance.
  /// </summary>
  private void runActionsFun() {
    BribeviaAdsManager.Instance.ShowAd(GameState.MENU);
  }
		
	  
		
		// Update is called once per frame
    void Update () {
		// touch events
       if( Input.GetMouseButtonDown(0) && !BribeviaAdsManager.Instance.IsMoreGamesShowing)
		{
			// Only a press in this frame is handled, and only while the more-games view reported
			// by the ads manager is not open. The mouse position is in screen pixels, which is the
			// same space as GetScreenRect.
			clickcontrol(Input.mousePosition);
		
  }
		}
		/// <summary>
		/// Camera moved by MoveNewMoregames. newMgPoses holds the local positions it slides to.
		/// Callers use indices 0, 1 and 2, so the array needs at least three entries.
		/// </summary>
		public GameObject moreGamesCamera;
		public Vector3[] newMgPoses;
	 /// <summary>
	 /// First snaps the camera to local (-30, 0, 0) with a zero-time tween. When show is true, it
	 /// then tweens to newMgPoses[posIndex] over one second after a one-second delay. Calls with
	 /// show false just leave it parked.
	 /// </summary>
	 void MoveNewMoregames(int posIndex, bool show) {
		iTween.MoveTo(moreGamesCamera,iTween.Hash("position", new Vector3(-30f, 0, 0), "time", 0,"delay",0,"islocal",true));
		if (show) {
			iTween.MoveTo(moreGamesCamera
						,iTween.Hash("position",newMgPoses[posIndex],"time",1,"delay",1,"islocal",true));
		}
	}
	/// <summary>
	/// Hit-tests one click against the buttons of every screen whose flag is set. The blocks are
	/// plain ifs, not else-ifs, so a handler that opens another screen can let a later block test
	/// the same click against that screen. Hit tests use each object's screen rect only, so a
	/// button faded to alpha 0 still counts while its screen's flag is set. Every GameObject.Find
	/// here needs the named object to exist and be active, or .guiTexture is read from null.
	/// </summary>
	private void clickcontrol(Vector2 position) {
		if (menuactive) {
			// Start button: hides the title screen, opens level selection and slides the
			// more-games camera to pose 0. levelselectionin sets lvlselectionactive at once, so
			// the level block below also tests this same click.
			if (GameObject.Find("Menubtn").guiTexture.GetScreenRect().Contains(position)) {
			menuout ();
			levelselectionin();
          MoveNewMoregames(0, true);
			}
		}
		if (lvlselectionactive) {
			// Options opens the settings panel and moves the more-games camera to pose 1.
			// settingsin clears lvlselectionactive, so level buttons stop responding while the
			// panel is up.
			if (GameObject.Find("Lvlselectionoptionsbtn").guiTexture.GetScreenRect().Contains(position)) {
				settingsin();
        MoveNewMoregames(1, true);
			}

            // Shows the ads manager's more-games view. Update then ignores presses while that view
            // reports it is showing.
            if (GameObject.Find("Lvlselectionmgbtn").guiTexture.GetScreenRect().Contains(position)) {
				BribeviaAdsManager.Instance.ShowMoreGames();
			}
			
			// Level buttons: a tap stores the scene name in Loading.levelName, closes level
			// selection and opens the bike picker. The scene loads later from the picker's play
			// button. Level 1 needs only page 1.
			if (GameObject.Find("Lvlselectionlvl1").guiTexture.GetScreenRect().Contains(position) && lvlcount < 2) {
				Loading.levelName="MR3DLevel-1";
				levelselectionout();
				upgradein();
			}
			// Debug print of the unlocked-level count on every click while level selection is
			// active.
			print(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs)+"TotalUnlockedLevs");
			// Rule for each level n: its page (lvlcount) must be the one that holds it, and
			// TotalUnlockedLevs must be greater than n - 1. For example, with TotalUnlockedLevs =
			// 2, level 2 passes (2 > 1) but level 3 fails (2 > 2 is false).
			if (GameObject.Find("Lvlselectionlvl2").guiTexture.GetScreenRect().Contains(position) && lvlcount < 2 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 1) {
				Loading.levelName="MR3DLevel-2";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl3").guiTexture.GetScreenRect().Contains(position) && lvlcount < 2 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2) {
				Loading.levelName="MR3DLevel-3";
				levelselectionout();
				upgradein();
			}
			// Levels 4 to 6 need lvlcount == 2, written as the range 1 < lvlcount < 3. Levels 7 to
			// 9 use page 3, 10 to 12 page 4, and 13 to 15 page 5.
			if (GameObject.Find("Lvlselectionlvl4").guiTexture.GetScreenRect().Contains(position) && lvlcount > 1 && lvlcount < 3 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 3) {
				Loading.levelName="MR3DLevel-4";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl5").guiTexture.GetScreenRect().Contains(position) && lvlcount > 1 && lvlcount < 3 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 4) {
				Loading.levelName="MR3DLevel-5";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl6").guiTexture.GetScreenRect().Contains(position) && lvlcount > 1 && lvlcount < 3 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5) {
				Loading.levelName="MR3DLevel-6";
				levelselectionout();
				upgradein();
			}
			
			// Page 3 holds levels 7 to 9. Level 7 needs TotalUnlockedLevs > 6.
			if (GameObject.Find("Lvlselectionlvl7").guiTexture.GetScreenRect().Contains(position) && lvlcount > 2 && lvlcount < 4 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 6) {
				Loading.levelName="MR3DLevel-7";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl8").guiTexture.GetScreenRect().Contains(position) && lvlcount > 2 && lvlcount < 4 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7) {
				Loading.levelName="MR3DLevel-8";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl9").guiTexture.GetScreenRect().Contains(position) && lvlcount > 2 && lvlcount < 4 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8) {
				Loading.levelName="MR3DLevel-9";
				levelselectionout();
				upgradein();
			}
			// Page 4 holds levels 10 to 12.
			if (GameObject.Find("Lvlselectionlvl10").guiTexture.GetScreenRect().Contains(position) && lvlcount > 3 && lvlcount < 5 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9) {
				Loading.levelName="MR3DLevel-10";
				levelselectionout();
				upgradein();
			}
		
			if (GameObject.Find("Lvlselectionlvl11").guiTexture.GetScreenRect().Contains(position) && lvlcount > 3 && lvlcount < 5 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 10) {
				Loading.levelName="MR3DLevel-11";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl12").guiTexture.GetScreenRect().Contains(position) && lvlcount > 3 && lvlcount < 5 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11) {
				Loading.levelName="MR3DLevel-12";
				levelselectionout();
				upgradein();
			}
			
			// Page 5 holds levels 13 to 15, the last page, so the right arrow stops at lvlcount 5.
			if (GameObject.Find("Lvlselectionlvl13").guiTexture.GetScreenRect().Contains(position) && lvlcount > 4 && lvlcount < 6 &&PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 12) {
				Loading.levelName="MR3DLevel-13";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl14").guiTexture.GetScreenRect().Contains(position) && lvlcount > 4 && lvlcount < 6 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13) {
				Loading.levelName="MR3DLevel-14";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl15").guiTexture.GetScreenRect().Contains(position) && lvlcount > 4 && lvlcount < 6 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 14) {
				Loading.levelName="MR3DLevel-15";
				levelselectionout();
				upgradein();
			}
			
				// The right arrow moves one page forward. lvliconbtnactive is cleared and lvlcount
				// rises only 1.2 seconds later in lvlcountincrease. Because lvlcount is unchanged
				// for the rest of this call, exactly one of the if branches below runs. If
				// lvlcount were raised at once, the next branch would fire too.
				if (GameObject.Find("Lvlselectionrightarow").guiTexture.GetScreenRect().Contains(position) && lvlcount < 5 && lvliconbtnactive ) {
						// The sound plays on any accepted right-arrow press, including the branch
						// for the current page.
						bikeSelSound.mee.playLevelSound();
				// For each page branch: point the dots texture at the next page, fade out the
				// three current level buttons, then fade in the next three with 0.3 to 0.4 second
				// delays.
				if (lvlcount == 1) {
						lvliconbtnactive = false;
						Invoke("lvlcountincrease",1.2f);
						
						// Dots/dotN marks page N. Going from page 1 to page 2 loads dot2.
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot2") as Texture2D;
						
						// Leaving page 1 brings the left arrow from its dimmed 0.1 up to 0.5, the
						// alpha this class uses for a control that is shown.
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							// The incoming buttons fade to 0.5 whether or not they are locked.
							// lvlsunloak has already set locked textures for the ones the player
							// cannot open.
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}
					if (lvlcount == 2 ) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountincrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot3") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
						
					
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}
					if (lvlcount == 3 ) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountincrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot4") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
						
					
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}
					// On the page 4 to page 5 step, the right arrow is dimmed to 0.1 because page
					// 5 is the last one.
					if (lvlcount == 4 ) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountincrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot5") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
								iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
								iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}	
			}
			
			// The left arrow moves one page back, using the same deferred change through
			// lvlcountdecrease and the same guard. The lvlcount < 6 test holds for every page 1 to
			// 5. There is no branch for page 1, so a press there only plays the sound.
			if (GameObject.Find("Lvlselectionleftarow").guiTexture.GetScreenRect().Contains(position) && lvlcount < 6 && lvliconbtnactive) {
					bikeSelSound.mee.playLevelSound();
				// Going from page 2 to page 1 dims the left arrow to 0.1 and brings back levels 1
				// to 3.
				if (lvlcount == 2) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot1") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
						
					
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}
					if (lvlcount == 3) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot2") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
						
					
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}
					if (lvlcount == 4) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot3") as Texture2D;						
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
								iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
								iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}
				// Going from page 5 to page 4 lifts the right arrow back to 0.5 and shows levels
				// 10 to 12.
				if (lvlcount == 5) {
						
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease",1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot4") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0.05f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0f,"easetype",iTween.EaseType.easeInOutBounce));
						
					
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.4f,"easetype",iTween.EaseType.easeInOutBounce));
							iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",0.3f,"easetype",iTween.EaseType.easeInOutBounce));
					}	
			}
		}
		// Bike picker buttons. upgradeactive turns on only two seconds after upgradein, through
		// upgradebool, so the click that opened the picker and clicks during its intro animation
		// are not handled here.
		if (upgradeactive) {
			// Next bike: bikecount rises one second later in bikecountincrese, and bikecountactive
			// blocks repeats until then. bikesin and forbikeunloak both run with the old bikecount
			// and style bike bikecount + 1.
			if (GameObject.Find("Ugnextbtn").guiTexture.GetScreenRect().Contains(position) && bikecountactive && bikecount<8) {
				Invoke("bikecountincrese",1f);
				bikecountactive = false;
				// Bursts the six lightning particle systems to cover the model swap.
				bikeugeffect();
				// Swaps the active model from bike n to bike n + 1 and loads the details texture
				// for n + 1. For example, with bikecount 3, ugbike3 is hidden, ugbike4 is shown
				// and Details/BD04 is loaded.
				bikesin();
								// Sets the play button and lock overlay for the bike that is about
								// to show, based on its unlock rule.
								forbikeunloak();
				bikeSelSound.mee.playBikeSound();
			}
			// Previous bike: bikecount falls one second later in bikecountdecrz. forbikeunloakpre
			// and the branches below use the old bikecount and style bike bikecount - 1.
			if (GameObject.Find("Ugprevbtn").guiTexture.GetScreenRect().Contains(position) && bikecountactive && bikecount>1) {
				Invoke("bikecountdecrz",1f);
				bikecountactive = false;
				bikeugeffect();
								// Styles the play button and lock overlay of the bike being
								// returned to, which is bikecount - 1.
								forbikeunloakpre();
				// Each branch shows model n - 1, hides model n, and loads details texture BD0(n -
				// 1). Reaching bike 1 dims the previous arrow to 0.1.
				if (bikecount == 2) {
						
						ugbike1.SetActive(true);
						ugbike2.SetActive(false);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD01") as Texture2D;
					}
					if (bikecount == 3) {
						ugbike2.SetActive(true);
						ugbike3.SetActive(false);
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD02") as Texture2D;
						
					}
					if (bikecount == 4) {
						ugbike3.SetActive(true);
						ugbike4.SetActive(false);
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD03") as Texture2D;
						
					}
				if (bikecount == 5) {
					ugbike4.SetActive(true);
					ugbike5.SetActive(false);
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD04") as Texture2D;
				}
					if (bikecount == 6) {
						
						ugbike5.SetActive(true);
						ugbike6.SetActive(false);
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD05") as Texture2D;
					}
					if (bikecount == 7) {
						
						ugbike6.SetActive(true);
						ugbike7.SetActive(false);
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD06") as Texture2D;
					}
					// Leaving bike 8 brings the next arrow back from 0.1 to 0.5, because there is
					// a bike after 7 again.
					if (bikecount == 8) {
						
						ugbike7.SetActive(true);
						ugbike8.SetActive(false);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD07") as Texture2D;
					}
					bikeSelSound.mee.playBikeSound();
			}
			// Play: loads LoadingScene with the bike on show, but only if that bike is unlocked in
			// PlayerPrefs. Bike 1 has no check. Loading.levelName was already set by the level
			// button. When the test fails, nothing happens.
			if (GameObject.Find("Ugplaybtn").guiTexture.GetScreenRect().Contains(position)) {
				print(bikecount+"playbtn");
				// Debug print of the bike number on each play click.
				if (bikecount == 1) {
					selectedBikeData.selectedbike = "Playerbike1";
					Application.LoadLevel("LoadingScene");
				}
				// Bikes 2 to 8 are tested against their own GameEnums.BikeNUnLocked string, which
				// must equal "true".
				if (bikecount == 2  && PlayerPrefs.GetString(GameEnums.Bike2UnLocked)=="true") {
						selectedBikeData.selectedbike = "Playerbike2";
						Application.LoadLevel("LoadingScene");
					}
					if (bikecount == 3 && PlayerPrefs.GetString(GameEnums.Bike3UnLocked)=="true" ) {
						selectedBikeData.selectedbike = "Playerbike3";
						Application.LoadLevel("LoadingScene");
					}
					if (bikecount == 4  && PlayerPrefs.GetString(GameEnums.Bike4UnLocked)=="true") {
						selectedBikeData.selectedbike = "Playerbike4";
						Application.LoadLevel("LoadingScene");
					}
					if (bikecount == 5  && PlayerPrefs.GetString(GameEnums.Bike5UnLocked)=="true") {
						selectedBikeData.selectedbike = "Playerbike5";
						Application.LoadLevel("LoadingScene");
					}
					if (bikecount == 6  && PlayerPrefs.GetString(GameEnums.Bike6UnLocked)=="true") {
						selectedBikeData.selectedbike = "Playerbike6";
						Application.LoadLevel("LoadingScene");
					}
					if (bikecount == 7  && PlayerPrefs.GetString (GameEnums.Bike7UnLocked) == "true") {
						selectedBikeData.selectedbike = "Playerbike7";
						Application.LoadLevel("LoadingScene");
					}
					if (bikecount == 8  && PlayerPrefs.GetString(GameEnums.Bike8UnLocked)=="true") {
						selectedBikeData.selectedbike = "Playerbike8";
						Application.LoadLevel("LoadingScene");
					}
			}
			// Back returns to level selection. levelselectionin replays its intro for the page
			// stored in lvlcount.
			if (GameObject.Find("Ugbackbtn").guiTexture.GetScreenRect().Contains(position)) {
				upgradeout();
				levelselectionin();
        MoveNewMoregames(0, true);
			}
			// Store hides the picker and opens the store. storein sets storeactive at once, so the
			// store block below also tests this click against the store's return button.
			if (GameObject.Find("Ugstorebtn").guiTexture.GetScreenRect().Contains(position)) {
				upgradeout();
        storein();
        MoveNewMoregames(0, false);
      }
      // More-games button on the picker. It opens the ads manager's more-games view.
      if (GameObject.Find("Ugmgbtn").guiTexture.GetScreenRect().Contains(position)) {
        BribeviaAdsManager.Instance.ShowMoreGames();
      }
			
			// Share-to-unlock applies only to bike 2. After the share request, bike2unlok marks
			// bike 2 unlocked two seconds later. The result of Share is not read here.
			if (GameObject.Find("Ugbiketounlock").guiTexture.GetScreenRect().Contains(position) && bikecount == 2) {
			       

				print("bike2"+PlayerPrefs.GetString(GameEnums.Bike2UnLocked));
					// Acts only while the stored value is exactly "false", so once bike 2 is
					// unlocked further taps do nothing.
					if (PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "false") {
						print("bike2222");
						BribeviaAdsManager.Instance.Share();
						Invoke("bike2unlok",2f);
					}
				
				
				
			}
			
		}
		// settingsactive turns on two seconds after settingsin, through setingbool. The options
		// buttons respond only after that.
		if (settingsactive) {
			// Close hides the options panel and turns level selection input back on immediately.
			// The settings object itself stays active, with its pieces faded to 0.
			if (GameObject.Find("Optionsclosebtn").guiTexture.GetScreenRect().Contains(position)) {
				settingsout();
        MoveNewMoregames(0, true);
			}
			
				// Share button on the options panel. It calls the same Share request as the bike
				// unlock.
				if (GameObject.Find("Optionsfb").guiTexture.GetScreenRect().Contains(position)) {
					BribeviaAdsManager.Instance.Share();
			}

        if (GameObject.Find("Optionsmgdbtn").guiTexture.GetScreenRect().Contains(position)) {
          BribeviaAdsManager.Instance.ShowMoreGames();
        }
		}
		// Store return: upgradein starts the picker's intro first, then storeout fades the store
		// and switches it off after 0.5 seconds.
		if (storeactive) {
			if (GameObject.Find("Storeretanbtn").guiTexture.GetScreenRect().Contains(position)) {
				upgradein();
				storeout();
			}
		}
		
		
		// Mute toggle is tested on every click, whatever screen is active. It reads the static
		// mute.mute1 and calls the matching method on the shared mute instance.
		if (Mutetex.guiTexture.GetScreenRect().Contains(position)) {
			if (!mute.mute1) {
				mute.Mee.Mutefunc ();
			} else {
				mute.Mee.Unmutefunc ();
			}
		}
	}
	
	/// <summary>
	/// Invoked two seconds after a share tap on bike 2. It stores "true" for bike 2, hides the lock
	/// overlay and shows the play button. CancelInvoke drops any other pending bike2unlok calls, so
	/// repeated taps before it fires collapse into one.
	/// </summary>
	private void bike2unlok() {
		PlayerPrefs.SetString(GameEnums.Bike2UnLocked,"true");
					iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
					CancelInvoke("bike2unlok");
		}
	/// <summary>
	/// Styles the play button and lock overlay for bike bikecount + 1, before bikecount is raised.
	/// An unlocked bike gets its play button at 0.5 and its overlay faded to 0. A locked one gets
	/// its play button at 0.1 and its overlay re-faded in with the texture that names the
	/// requirement. There is no branch for bikecount 8.
	/// </summary>
	private void forbikeunloak() {
			
				// bikecount 1 styles bike 2, which uses the share unlock stored in Bike2UnLocked
				// rather than a level count.
				if (bikecount == 1) {
						if (PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true") {
								iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						}
					else {
						// The overlay is first snapped to 0 in 0.01 seconds, then faded to 0.5
						// after a short delay, so it replays its fade-in on each change.
						iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.05,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/SHARE ON FB UNLK") as Texture2D;
					}
				}
					
						// bikecount 2 styles bike 3, which is shown as open when TotalUnlockedLevs
						// > 5. The later thresholds are bike 4 > 7, bike 5 > 8, bike 6 > 9, bike 7
						// > 11 and bike 8 > 13. Only the look changes here. Play still checks each
						// bike's own PlayerPrefs string.
						if (bikecount == 2) {
								if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5) {
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
								}
								else {
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/5th LEVEL UNLOCk") as Texture2D;
								}
						}
						if (bikecount == 3) {
								if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7) {
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
								}
								else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/7th LEVEL UNLOCk") as Texture2D;
								}
						}
						
						
						
						
						if (bikecount == 4) {
								if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8) {
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
								}
								else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/8th LEVEL UNLOCk") as Texture2D;
								}
						}
						
						if (bikecount == 5) {
								if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9) {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
								}
								else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/9th LEVEL UNLOCk") as Texture2D;
								}
						}
						
						if (bikecount == 6) {
								if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11) {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
								}
								else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/11th LEVEL UNLOCk") as Texture2D;
								}
						}
						
						if (bikecount == 7) {
								if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13) {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
								}
								else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/13thLEVEL UNLOCK") as Texture2D;
								}
						}

						
    
	}
	
	/// <summary>
	/// Mirror of forbikeunloak for the previous arrow: styles bike bikecount - 1, before bikecount
	/// is lowered, with the same per-bike thresholds. There is no branch for bikecount 1.
	/// </summary>
	private void forbikeunloakpre() {
			// bikecount 2 returns to bike 1, which has no lock, so its play button is shown and
			// the overlay hidden.
			if (bikecount == 2) {
							iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
					}
					// bikecount 3 returns to bike 2 and uses the share-unlock test and texture.
					if (bikecount == 3) {
							if (PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true") {
									iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
							}
							else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.05,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/SHARE ON FB UNLK") as Texture2D;
							}
			}
					if (bikecount == 4) {
							if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5) {
									iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
							}
							else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/5th LEVEL UNLOCk") as Texture2D;
							}
					}
					if (bikecount == 5) {
							if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7) {
									iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
							}
							else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/7th LEVEL UNLOCk") as Texture2D;
							}
					}
					
					
					if (bikecount == 6) {
							if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8) {
									iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
							}
							else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/8th LEVEL UNLOCk") as Texture2D;
							}
					}
					
					if (bikecount == 7) {
							if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9) {
									iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
							}
							else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/9th LEVEL UNLOCk") as Texture2D;
							}
					}
					
					// bikecount 8 returns to bike 7, shown as open when TotalUnlockedLevs > 11,
					// the same threshold forbikeunloak uses for bike 7.
					if (bikecount == 8) {
							if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11) {
									iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
							}
							else {
										iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0,"time",0.01,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
										iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
										GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/11th LEVEL UNLOCk") as Texture2D;
							}
					}
					
	}
	/// <summary>
	/// One Emit call per stored emitter, so all six lightning effects fire together.
	/// </summary>
	private void bikeugeffect() {
			bikeupgeffect1.Emit();
			bikeupgeffect2.Emit();
			bikeupgeffect3.Emit();
			bikeupgeffect4.Emit();
			bikeupgeffect5.Emit();
			bikeupgeffect6.Emit();
			
	}
	/// <summary>
	/// Deferred end of a right-arrow page change: raises lvlcount and reopens the arrow guard.
	/// Unity's CancelInvoke by name removes any other pending call of this method on this
	/// component.
	/// </summary>
	private void lvlcountincrease() {
		lvlcount++;
		lvliconbtnactive = true;
		print(lvlcount+"lvlcount++++");
		CancelInvoke("lvlcountincrease");
	}
	/// <summary>
	/// Deferred end of a left-arrow page change, the counterpart of lvlcountincrease.
	/// </summary>
	private void lvlcountdecrease() {
		lvlcount--;
		lvliconbtnactive = true;
		print(lvlcount+"lvlcount-----");
		CancelInvoke("lvlcountdecrease");
	}
	/// <summary>
	/// Deferred end of a next-bike change. bikecount becomes the bike that bikesin has already put
	/// on show.
	/// </summary>
	private void bikecountincrese() {
		bikecount++;
		bikecountactive = true;
		print(bikecount+"bikecount++++");
		CancelInvoke("bikecountincrese");
	}
	/// <summary>
	/// Deferred end of a previous-bike change. It lowers bikecount to match the model already
	/// swapped in.
	/// </summary>
	private void bikecountdecrz() {
		bikecount--;
		bikecountactive = true;
		print(bikecount+"bikecount-----");
		CancelInvoke("bikecountdecrz");
	}
	/// <summary>
	/// Title screen intro. It sets the input flag, fades the black cover out, brings in the titles
	/// and patches with staggered delays, and moves the camera to the main anchor's z.
	/// </summary>
	private void menuin() {
		// Starts the light loop after five seconds. lightmove1 and lightmove2 then schedule each
		// other every eight seconds.
		Invoke ("lightmove1",5);
		menuactive = true;
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject,iTween.Hash("alpha",0,"time",0.8,"delay",0.2,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("MenuStuntTitle").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.8,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Menu3DTitle").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.8,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(GameObject.Find("MenuManiaTitle").gameObject,iTween.Hash("x",100,"y",100,"time",0.7,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("MenuBlackPatch").gameObject,iTween.Hash("x",100,"y",100,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.MoveTo(GameObject.Find("MenutopPatch").gameObject,iTween.Hash("y",0.9242879,"time",0.7,"delay",0.5,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("MenudownPatch").gameObject,iTween.Hash("y",0.08486873F,"time",0.7,"delay",0.5,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("Menubtn").gameObject,iTween.Hash("y",0.1747627F,"time",1,"delay",0.9,"easetype",iTween.EaseType.easeOutExpo));
		// The camera tween changes only z, so cam keeps its x and y.
		iTween.MoveTo(cam.gameObject,iTween.Hash("z",maincamposs.transform.position.z,"time",0.3,"delay",0.6,"easetype",iTween.EaseType.easeOutBounce));
	}
	/// <summary>
	/// Leaves the title screen. It blocks title input, turns on the strip, swaps the background
	/// texture to SELECTLEVELBG, and sends the patches and button off screen while the titles scale
	/// and fade out.
	/// </summary>
	private void menuout() {
		// Half a second later the ad-free button is hidden through the showAdFreeBTN coroutine.
		Invoke ("hideAdFree",0.5f);
		menuactive = false;
		strip.SetActive(true);
		menubg.transform.renderer.material.mainTexture = Resources.Load("SELECTLEVELBG") as Texture2D;
		iTween.FadeTo(GameObject.Find("MenuStuntTitle").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Menu3DTitle").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		// GUITexture objects are placed in viewport space, where 0 to 1 spans the screen, so y
		// values of 3 and -3 move the patches fully off screen.
		iTween.MoveTo(GameObject.Find("MenutopPatch").gameObject,iTween.Hash("y",3,"time",0.4,"delay",0.0,"easetype",iTween.EaseType.easeInExpo));
		iTween.MoveTo(GameObject.Find("MenudownPatch").gameObject,iTween.Hash("y",-3,"time",0.4,"delay",0.0,"easetype",iTween.EaseType.easeInExpo));
		
		iTween.MoveTo(GameObject.Find("Menubtn").gameObject,iTween.Hash("y",-2,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInExpo));
		iTween.ScaleTo(GameObject.Find("MenuManiaTitle").gameObject,iTween.Hash("x",50,"y",50,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInBack));
		iTween.ScaleTo(GameObject.Find("MenuBlackPatch").gameObject,iTween.Hash("x",50,"y",50,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInBack));
		
		iTween.FadeTo(GameObject.Find("MenuBlackPatch").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("MenuManiaTitle").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInExpo));

	}
	
	
	/// <summary>
	/// Invoked from menuout. It starts the coroutine that deactivates adFreeBTN.
	/// </summary>
	private void hideAdFree () 
	{
		// The argument false is passed, but the coroutine hides the button either way.
		StartCoroutine(showAdFreeBTN(false));
  }
	
	/// <summary>
	/// Opens level selection: activates its root and enables its input at once, then runs a staged
	/// intro of up to about 1.7 seconds and moves the camera to the level-selection anchor's z.
	/// </summary>
	private void levelselectionin() {
		// The root must be active before the GameObject.Find calls below, because Find does not
		// return inactive objects.
		lvlselection.SetActive(true);
		lvlselectionactive = true;
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject,iTween.Hash("alpha",0,"time",0.8,"delay",0.2,"easetype",iTween.EaseType.easeOutExpo));
		iTween.ScaleFrom(GameObject.Find("Lvlselectionblk1").gameObject,iTween.Hash("x",100,"y",100,"time",0.9,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Lvlselectionstunt").gameObject,iTween.Hash("x",50,"y",50,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Lvlselectionblk1").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject,iTween.Hash("alpha",0.5,"time",0.8,"delay",0.4,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionareas").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionarrow").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.2F,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(GameObject.Find("LvlselectionblkStrip").gameObject,iTween.Hash("x",0.01,"time",0.5,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
					iTween.FadeTo(GameObject.Find("LvlselectionblkStrip").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.1,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveFrom(GameObject.Find("Lvlselectionmgbtn").gameObject,iTween.Hash("x",4,"time",0.4,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Lvlselectionoptionsbtn").gameObject,iTween.Hash("x",4,"time",0.4,"delay",1.7,"easetype",iTween.EaseType.easeOutExpo));
			iTween.FadeTo(GameObject.Find("Lvlselectionmgbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.4,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionoptionsbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.4,"delay",0.13,"easetype",iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvldots").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
			iTween.MoveTo(cam.gameObject,iTween.Hash("z",lvlselectioncamposs.transform.position.z,"time",0.3,"delay",0.7,"easetype",iTween.EaseType.easeOutBounce));
		// Fades in the arrows and the three buttons of the page held in lvlcount, so reopening
		// keeps the page the player left on.
		lvl1to15in();
		// Refreshes each level button's texture from the current unlock count.
		lvlsunloak();
	}
	
	/// <summary>
	/// For each level n from 2 to 15, loads LEVELS/0n (or LEVELS/n for two digits) when
	/// TotalUnlockedLevs &gt; n - 1, and otherwise the matching LOCKn texture. For example, a count
	/// of 4 opens levels 2 to 4 and locks 5 to 15. Level 1's texture is left as it is.
	/// </summary>
	private void lvlsunloak() {
		// GetInt is called again for each level, so every test reads the stored value at that
		// moment.
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 1) {
			GameObject.Find("Lvlselectionlvl2").guiTexture.texture = Resources.Load("LEVELS/02") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl2").guiTexture.texture = Resources.Load("LEVELS/LOCK2") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2) {
			GameObject.Find("Lvlselectionlvl3").guiTexture.texture = Resources.Load("LEVELS/03") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl3").guiTexture.texture = Resources.Load("LEVELS/LOCK3") as Texture2D;
		}	
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 3) {
			GameObject.Find("Lvlselectionlvl4").guiTexture.texture = Resources.Load("LEVELS/04") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl4").guiTexture.texture = Resources.Load("LEVELS/LOCK4") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 4) {
			GameObject.Find("Lvlselectionlvl5").guiTexture.texture = Resources.Load("LEVELS/05") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl5").guiTexture.texture = Resources.Load("LEVELS/LOCK5") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5) {
			GameObject.Find("Lvlselectionlvl6").guiTexture.texture = Resources.Load("LEVELS/06") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl6").guiTexture.texture = Resources.Load("LEVELS/LOCK6") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 6) {
			GameObject.Find("Lvlselectionlvl7").guiTexture.texture = Resources.Load("LEVELS/07") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl7").guiTexture.texture = Resources.Load("LEVELS/LOCK7") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7) {
			GameObject.Find("Lvlselectionlvl8").guiTexture.texture = Resources.Load("LEVELS/08") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl8").guiTexture.texture = Resources.Load("LEVELS/LOCK8") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8) {
			GameObject.Find("Lvlselectionlvl9").guiTexture.texture = Resources.Load("LEVELS/09") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl9").guiTexture.texture = Resources.Load("LEVELS/LOCK9") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9) {
			GameObject.Find("Lvlselectionlvl10").guiTexture.texture = Resources.Load("LEVELS/10") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl10").guiTexture.texture = Resources.Load("LEVELS/LOCK10") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 10) {
			GameObject.Find("Lvlselectionlvl11").guiTexture.texture = Resources.Load("LEVELS/11") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl11").guiTexture.texture = Resources.Load("LEVELS/LOCK11") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11) {
			GameObject.Find("Lvlselectionlvl12").guiTexture.texture = Resources.Load("LEVELS/12") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl12").guiTexture.texture = Resources.Load("LEVELS/LOCK12") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 12) {
			GameObject.Find("Lvlselectionlvl13").guiTexture.texture = Resources.Load("LEVELS/13") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl13").guiTexture.texture = Resources.Load("LEVELS/LOCK13") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13) {
			GameObject.Find("Lvlselectionlvl14").guiTexture.texture = Resources.Load("LEVELS/14") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl14").guiTexture.texture = Resources.Load("LEVELS/LOCK14") as Texture2D;
		}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 14) {
			GameObject.Find("Lvlselectionlvl15").guiTexture.texture = Resources.Load("LEVELS/15") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl15").guiTexture.texture = Resources.Load("LEVELS/LOCK15") as Texture2D;
		}

	}
	
	/// <summary>
	/// Intro fade for the current page. It sets arrow alphas (the left arrow at 0.1 on page 1, the
	/// right arrow at 0.1 on page 5, both 0.5 otherwise) and fades in that page's three level
	/// buttons. Pages outside 1 to 5 match no branch.
	/// </summary>
	private void lvl1to15in() {
		// Page 1 shows levels 1 to 3, and each later page moves up by three. The slightly
		// different delays give the three buttons a staggered entry.
		if (lvlcount == 1) {
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.2f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.4f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
					
					
				}
				if (lvlcount == 2 ) {
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.3,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.2f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.4f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
					
					
				}
				if (lvlcount == 3 ) {
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.2f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.4f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
					
					
				}
				if (lvlcount == 4 ) {
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0.5,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.2f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.4f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
					
					
				}
				if (lvlcount == 5 ) {
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0.3,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.2f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.4f,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject,iTween.Hash("alpha",0.5,"time",0.7,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
					
					
				}
		}
		/// <summary>
		/// Fades all fifteen level buttons to 0, so whichever page is showing disappears without
		/// checking lvlcount.
		/// </summary>
		private void lvl1to15out() {
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
	}
	
	/// <summary>
	/// Closes level selection. Input is cut off at once and every piece fades to 0 with small
	/// staggered delays. The root object is only deactivated later, by upgradebool.
	/// </summary>
	private void levelselectionout() {
		// Cleared first, so a click later in this clickcontrol call cannot pick a second level.
		lvlselectionactive = false;
		
		lvl1to15out();
		
		iTween.FadeTo(GameObject.Find("Lvlselectionblk1").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.02,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionareas").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.05,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionarrow").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.07,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("LvlselectionblkStrip").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.09,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionmgbtn").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionoptionsbtn").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.13,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.15,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.17,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.19,"easetype",iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
					
					iTween.FadeTo(GameObject.Find("Lvldots").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0.1,"easetype",iTween.EaseType.easeInOutBounce));
	}
	
	/// <summary>
	/// Opens the bike picker at the bike held in bikecount. It clears the return-from-level flag,
	/// sets arrow alphas for the first, last or a middle bike, runs a staged intro, and enables
	/// input after two seconds.
	/// </summary>
	private void upgradein() {
		upgrade.SetActive(true);
		// Cleared here so a later return to the menu scene starts on the title screen, unless the
		// flag is set again before then.
		selectedBikeData.cameFromLevelCompeter = false;
		// Bike 1 has no previous bike, so the previous arrow is dimmed to 0.1. Bike 8 dims next
		// instead.
		if (bikecount == 1) {
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.2,"easetype",iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
		}
		else if (bikecount == 8) {
				iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
		}
		else {
				iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeInOutBounce));
			print(bikecount+"count");
		}
		// upgradeout faded the play button out. forbikeunloak styles bikecount + 1, so it is run one
		// below the bike on show to bring back its play button and lock overlay.
		if (bikecount > 1) { bikecount--; forbikeunloak(); bikecount++; }
		// Intro animation: panels scale and fade in first, then the buttons slide in from x = 4
		// and the ground, base and bikes rise, ending about 2.9 seconds after the call.
		iTween.ScaleFrom(GameObject.Find("Ugblk1").gameObject,iTween.Hash("x",100,"y",100,"time",0.9,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Ugselect").gameObject,iTween.Hash("x",50,"y",50,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeOutBack));
			iTween.FadeTo(GameObject.Find("Ugblk1").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
			iTween.FadeTo(GameObject.Find("Ugselect").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
			iTween.FadeTo(GameObject.Find("Ugbike").gameObject,iTween.Hash("alpha",0.5,"time",0.8,"delay",0.7,"easetype",iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugarrow").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0.7,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(GameObject.Find("UgblkStrip").gameObject,iTween.Hash("x",0.01,"time",0.5,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
			iTween.FadeTo(GameObject.Find("Ugcoindisplay").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveFrom(GameObject.Find("Ugbackbtn").gameObject,iTween.Hash("x",4,"time",0.6,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Ugstorebtn").gameObject,iTween.Hash("x",4,"time",0.6,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Ugmgbtn").gameObject,iTween.Hash("x",4,"time",0.6,"delay",1.7,"easetype",iTween.EaseType.easeOutExpo));
			iTween.MoveFrom(GameObject.Find("Ugground").gameObject,iTween.Hash("y",-6,"time",0.9,"delay",1.7,"easetype",iTween.EaseType.easeOutExpo));
			iTween.MoveFrom(GameObject.Find("Ugbase").gameObject,iTween.Hash("y",-8,"time",1.2,"delay",1.7,"easetype",iTween.EaseType.easeOutExpo));
			iTween.MoveTo(GameObject.Find("Bikes").gameObject,iTween.Hash("y",0.506744F,"time",1.1,"delay",1.7,"easetype",iTween.EaseType.easeOutExpo));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails").gameObject,iTween.Hash("x",1.2f,"time",0.7,"delay",1.1,"easetype",iTween.EaseType.easeOutExpo));
			iTween.MoveTo(cam.gameObject,iTween.Hash("z",maincamposs.transform.position.z,"time",0.3,"delay",0.7,"easetype",iTween.EaseType.easeOutBounce));
		// upgradebool raises upgradeactive two seconds from now, after the intro is mostly done.
		Invoke("upgradebool",2);
    // Slides the more-games camera to its third pose.
    MoveNewMoregames(2, true);
	}
	/// <summary>
	/// Closes the bike picker. Input is cut off at once, the pieces fade to 0 in 0.4 seconds, and
	/// the root object is deactivated half a second later.
	/// </summary>
	private void upgradeout() {
		// upgradegone runs after the 0.4-second fades, so the fades finish before the root is
		// switched off.
		Invoke("upgradegone",0.5f);
		upgradeactive = false;
		
			iTween.FadeTo(GameObject.Find("Ugblk1").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			iTween.FadeTo(GameObject.Find("Ugselect").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			iTween.FadeTo(GameObject.Find("Ugbike").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			iTween.FadeTo(GameObject.Find("Ugarrow").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			iTween.FadeTo(GameObject.Find("Ugcoindisplay").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
			// The bike models are dropped to y = -9. upgradein tweens them back up to their
			// display height.
			iTween.MoveTo(GameObject.Find("Bikes").gameObject,iTween.Hash("y",-9f,"time",0.3,"delay",0.3,"easetype",iTween.EaseType.easeOutExpo));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0,"time",0.4,"delay",0,"easetype",iTween.EaseType.easeOutBounce));
		
		
	}
	
	/// <summary>
	/// Delayed end of upgradeout, which switches the picker root off.
	/// </summary>
	private void upgradegone() {
		upgrade.SetActive(false);
	}
	
	/// <summary>
	/// Delayed end of upgradein: enables picker input and switches off the level-selection root,
	/// whose pieces have faded out by now.
	/// </summary>
	private void upgradebool() {
		upgradeactive = true;
		// When the picker is opened from the store, level selection is already off, so this call
		// leaves it unchanged.
		lvlselection.SetActive(false);	
		
		CancelInvoke("upgradebool");
	}
	
	/// <summary>
	/// Shows only bike 1, to match bikecount starting at 1. It is called once, from Start.
	/// </summary>
	private void forstartingbikes() {
		ugbike1.SetActive(true);
		ugbike2.SetActive(false);
		ugbike3.SetActive(false);
		ugbike4.SetActive(false);
		ugbike5.SetActive(false);
		ugbike6.SetActive(false);
		ugbike7.SetActive(false);
		ugbike8.SetActive(false);
	}
	/// <summary>
	/// Next-bike model swap, using the old bikecount n: hides model n, shows model n + 1, sets both
	/// arrows and loads details BD0(n + 1). There is no branch for 8, which the click handler's
	/// bikecount &lt; 8 test never lets through.
	/// </summary>
	private void bikesin() {
		if (bikecount == 1) {
				ugbike1.SetActive(false);
				ugbike2.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD02") as Texture2D;
		}
		if (bikecount == 2) {
				ugbike2.SetActive(false);
				ugbike3.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD03") as Texture2D;
		}
		if (bikecount == 3) {
				ugbike3.SetActive(false);
				ugbike4.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD04") as Texture2D;
		}
		if (bikecount == 4) {
				ugbike4.SetActive(false);
				ugbike5.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD05") as Texture2D;
		}		
		if (bikecount == 5) {
				ugbike5.SetActive(false);
				ugbike6.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD06") as Texture2D;
		}
		if (bikecount == 6) {
				ugbike6.SetActive(false);
				ugbike7.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD07") as Texture2D;
		}
		// Moving from bike 7 to bike 8 dims the next arrow to 0.1, because bike 8 is the last.
		if (bikecount == 7) {
				ugbike7.SetActive(false);
				ugbike8.SetActive(true);
						iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
						iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject,iTween.Hash("alpha",0.1,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD08") as Texture2D;
		}
	}
	
	/// <summary>
	/// Opens the store. Its input flag is set before the intro, and the three rebuy items are
	/// animated only if they can be found.
	/// </summary>
	private void storein() {
		storeactive = true;
		store.SetActive(true);
		iTween.ScaleFrom(GameObject.Find("Storeblk1").gameObject,iTween.Hash("x",100,"y",100,"time",0.9,"delay",0,"easetype",iTween.EaseType.easeOutBack));	
		iTween.ScaleFrom(GameObject.Find("Storepurchase").gameObject,iTween.Hash("x",50,"y",50,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Storeblk1").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storepurchase").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storestor").gameObject,iTween.Hash("alpha",0.5,"time",0.8,"delay",0.7,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storearrow").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0.7,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(GameObject.Find("StoreblkStrip").gameObject,iTween.Hash("x",0.01,"time",0.5,"delay",1,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Storeretanbtn").gameObject,iTween.Hash("x",4,"time",0.4,"delay",1.1,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storenoads").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.1,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storealllevels").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.3,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storeallbikes").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.1,"easetype",iTween.EaseType.easeInOutBounce));
		// GameObject.Find is null-checked for the rebuy items only, so a scene may leave them out
		// or have them inactive. Every other store piece must be present and active.
		if (GameObject.Find("Storerebuy1") != null) iTween.FadeTo(GameObject.Find("Storerebuy1").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.3,"easetype",iTween.EaseType.easeInOutBounce));
		if (GameObject.Find("Storerebuy2") != null) iTween.FadeTo(GameObject.Find("Storerebuy2").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.5,"easetype",iTween.EaseType.easeInOutBounce));
		if (GameObject.Find("Storerebuy3") != null) iTween.FadeTo(GameObject.Find("Storerebuy3").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.3,"easetype",iTween.EaseType.easeInOutBounce));
	}
	
	/// <summary>
	/// Closes the store. Input is cut off, every piece fades to 0 over 0.5 seconds, and the root is
	/// switched off after that through storeouts.
	/// </summary>
	private void storeout() {
		storeactive = false;
			iTween.FadeTo(GameObject.Find("Storeblk1").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storepurchase").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storestor").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storearrow").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storenoads").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storealllevels").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storeallbikes").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		if (GameObject.Find("Storerebuy1") != null) iTween.FadeTo(GameObject.Find("Storerebuy1").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				if (GameObject.Find("Storerebuy2") != null) iTween.FadeTo(GameObject.Find("Storerebuy2").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
				if (GameObject.Find("Storerebuy3") != null) iTween.FadeTo(GameObject.Find("Storerebuy3").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));	
		// The delay matches the 0.5-second fades, so the root is deactivated only once they have
		// finished.
		Invoke("storeouts",0.5f);
	}
	/// <summary>
	/// Delayed end of storeout. It deactivates the store root and cancels any other pending
	/// storeouts calls.
	/// </summary>
	private void storeouts() {
			store.SetActive(false);
			CancelInvoke("storeouts");
	}
	
	/// <summary>
	/// Opens the options panel over level selection. Level input stops at once, while options input
	/// starts two seconds later through setingbool.
	/// </summary>
	private void settingsin() {
		// Scheduled before the panel appears. The close and share buttons respond only after the
		// two seconds have passed.
		Invoke("setingbool",2);
		lvlselectionactive = false;
		settings.SetActive(true);
		// MenuBlack is raised only to 0.4, which darkens the level screen behind the panel rather
		// than hiding it.
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject,iTween.Hash("alpha",0.4,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Optionsblkpatch").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Optionstext").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeOutExpo));
		iTween.ScaleFrom(GameObject.Find("Optionsblkpatch").gameObject,iTween.Hash("x",100,"y",100,"time",0.9,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Optionstext").gameObject,iTween.Hash("x",100,"y",100,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Optionsbox").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.2,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsclosebtn").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.5,"easetype",iTween.EaseType.easeInOutBack));
		iTween.FadeTo(GameObject.Find("Optionsfb").gameObject,iTween.Hash("alpha",0.5,"time",0.4,"delay",0.8,"easetype",iTween.EaseType.easeOutExpo));
		iTween.ScaleFrom(GameObject.Find("Optionsfb").gameObject,iTween.Hash("x",50,"y",50,"time",0.4,"delay",0.8,"easetype",iTween.EaseType.easeOutBack));
		iTween.MoveFrom(GameObject.Find("Optionssoundbtn").gameObject,iTween.Hash("x",3f,"time",0.6,"delay",1.3,"easetype",iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Optionsmgdbtn").gameObject,iTween.Hash("x",3f,"time",0.6,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
		
			iTween.FadeTo(GameObject.Find("Optionssoundbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.3,"easetype",iTween.EaseType.easeOutExpo));
			iTween.FadeTo(GameObject.Find("Optionsmgdbtn").gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",1.5,"easetype",iTween.EaseType.easeOutExpo));
			
		// Moves the camera to the main anchor's z after about 1.1 seconds. settingsout moves it
		// back to the level-selection anchor.
		iTween.MoveTo(cam.gameObject,iTween.Hash("z",maincamposs.transform.position.z,"time",0.3,"delay",1.13F,"easetype",iTween.EaseType.easeOutBounce));
	}
	
	/// <summary>
	/// Delayed input enable for the options panel.
	/// </summary>
	private void setingbool() {
		settingsactive = true;
		CancelInvoke("setingbool");
	}
	
	/// <summary>
	/// Closes the options panel. Its input is cut off and level input is restored at once, then
	/// every options piece fades to 0. The settings root is left active.
	/// </summary>
	private void settingsout() {
		settingsactive = false;
		// Restored here rather than after a delay. The level block comes earlier in clickcontrol
		// than the settings block, so the close click itself is not tested against the level
		// buttons.
		lvlselectionactive = true;
		
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject,iTween.Hash("alpha",0,"time",0.9,"delay",0,"easetype",iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("Optionsblkpatch").gameObject,iTween.Hash("alpha",0,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("Optionstext").gameObject,iTween.Hash("alpha",0,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsbox").gameObject,iTween.Hash("alpha",0,"time",0.8,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsclosebtn").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("Optionsfb").gameObject,iTween.Hash("alpha",0,"time",0.6,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionssoundbtn").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsmgdbtn").gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.easeInOutBounce));
		
		
		// Camera returns to the level-selection anchor's z after a 0.4-second delay, while the
		// panel fades out.
		iTween.MoveTo(cam.gameObject,iTween.Hash("z",lvlselectioncamposs.transform.position.z,"time",0.4,"delay",0.4F,"easetype",iTween.EaseType.easeOutBounce));
	}
	
	
	
	/// <summary>
	/// One half of a repeating light loop. It moves the light to x = -20 over five seconds, then
	/// lightmove2 runs eight seconds after this call.
	/// </summary>
	private void lightmove1() {
		iTween.MoveTo(light.gameObject,iTween.Hash("x",-20,"time",5,"delay",0,"easetype",iTween.EaseType.linear));
		// The other half reschedules this method, so the pair keeps alternating every eight
		// seconds after the first call from menuin.
		Invoke("lightmove2",8);
	}
	
	/// <summary>
	/// Scales the light's x to 20 over five seconds, then schedules lightmove1 again eight seconds
	/// later.
	/// </summary>
	private void lightmove2() {
		iTween.ScaleTo(light.gameObject,iTween.Hash("x",20,"time",5,"delay",0,"easetype",iTween.EaseType.linear));
		Invoke("lightmove1",8);
	}
	
	/// <summary>
	/// Resizes every GUITexture in allscreens. Objects tagged bg fill the whole screen. Every other
	/// texture keeps its aspect ratio and scales its original pixel size by Screen.width / 1280,
	/// centred on its own position.
	/// </summary>
	private void resolutionIndependent() {
		
		// The new inset replaces the old one, so the inset's width and height must still be the
		// design size when this runs. It runs once, from Start.
		foreach (GUITexture btn in allscreens) { 
				// The bg tag marks full-screen backgrounds, which are stretched to the screen and
				// so may change aspect ratio.
				if (btn.gameObject.tag!= "bg") {
				// Derives ydashval and zval from the design inset. 1280 is passed as pageres and
				// 480 as minscreen, and minscreen cancels out of the final sizes.
				buttoncalculations(btn.pixelInset.width,btn.pixelInset.height,1280f,480f);
			
				
		 			// The width works out to Screen.width * w / 1280 and the height to
		 			// Screen.width * h / 1280. For example, a 256 x 128 inset gives xval 2,
		 			// xdashval 96, ydashval 5 and zval 10. On a 1000-pixel-wide screen that
		 			// becomes Rect(-100, -50, 200, 100).
		 			btn.pixelInset = new Rect(-(Screen.width/ydashval)/2,-(Screen.width/zval)/2,Screen.width/ydashval,Screen.width/zval);
		}
		else {
				
				// A full-screen inset centred on the object, which assumes the object is placed at
				// the middle of the viewport.
				btn.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
			}
		}
	}
	
	/// <summary>
	/// Aspect ratio of the design inset, width over height. For example, 256 / 128 gives 2.
	/// </summary>
	private void xfun(float buttonwidth, float buttonheight) {
		xval = buttonwidth / buttonheight;
	}
	
	/// <summary>
	/// Scales the design width by minscreen / pageres. For example, 256 * 480 / 1280 = 96.
	/// </summary>
	private void xdashfun(float buttonwidth, float pageres, float minscreen) {
		xdashval = buttonwidth * minscreen / pageres;
	}
	
	/// <summary>
	/// Reduces to pageres / buttonwidth, since xdashval already contains minscreen. For example,
	/// 480 / 96 = 5, the number of times this texture's width fits across the screen.
	/// </summary>
	private void ydashfun(float minscreen, float xdashval) {
		ydashval = minscreen / xdashval;
	}
	
	/// <summary>
	/// Equals pageres / buttonheight. For example, 2 * 5 = 10, which divides Screen.width to give
	/// the new height.
	/// </summary>
	private void zfun() {
		zval = xval * ydashval;
	}
	/// <summary>
	/// Runs the four helpers in order, because each reads a field set by the one before it. It
	/// writes xval, xdashval, ydashval and zval, which resolutionIndependent then reads.
	/// </summary>
	private void buttoncalculations(float buttonwidth, float buttonheight, float pageres, float minscreen) {
		xfun(buttonwidth,buttonheight);
		xdashfun(buttonwidth,pageres,minscreen);
		ydashfun(minscreen,xdashval);
		zfun();
	}
	/// <summary>
	/// Button hidden by the showAdFreeBTN coroutine after the title screen closes.
	/// </summary>
	public GameObject adFreeBTN;	
	/// <summary>
	/// Mute button, hit-tested on every click in clickcontrol regardless of which screen is active.
	/// </summary>
	public GameObject Mutetex;
}
