/*
 * Builds the menu and loading scenes from GameObjects and components, fills in the scripts' public
 * fields before they wake, and taps objects at their screen point. Build keeps its root inactive
 * while it attaches the panels, GUITexture buttons and scripts. The scripts under the root get
 * Awake and OnEnable only at the final SetActive(true), after the cameras, bikes, sounds and
 * lightning objects outside the root already exist. BuildLoading follows the same pattern, and the
 * Start of Loading then runs on the next Host frame. Tap turns a GUITexture rectangle into its
 * centre point and drives one press and one release through Host.
 */
using UnityEngine;

/// <summary>
/// Builds the menu scene and the loading scene as Unity loads them (scenes are not written), with
/// the scripts' public fields set as the Inspector would, and taps an on-screen object by name.
/// </summary>
public static class MenuScene
{
    /// <summary>The buttons' places in viewport units. The five level pages stack on three slots;
    /// otherwise no two buttons overlap.</summary>
    static readonly object[] buttons = {
        "Lvlselectionlvl1", 0.1f, 0.9f, "Lvlselectionlvl4", 0.1f, 0.9f, "Lvlselectionlvl7", 0.1f, 0.9f, "Lvlselectionlvl10", 0.1f, 0.9f, "Lvlselectionlvl13", 0.1f, 0.9f,
        "Lvlselectionlvl2", 0.3f, 0.9f, "Lvlselectionlvl5", 0.3f, 0.9f, "Lvlselectionlvl8", 0.3f, 0.9f, "Lvlselectionlvl11", 0.3f, 0.9f, "Lvlselectionlvl14", 0.3f, 0.9f,
        "Lvlselectionlvl3", 0.5f, 0.9f, "Lvlselectionlvl6", 0.5f, 0.9f, "Lvlselectionlvl9", 0.5f, 0.9f, "Lvlselectionlvl12", 0.5f, 0.9f, "Lvlselectionlvl15", 0.5f, 0.9f,
        "Lvlselectionleftarow", 0.7f, 0.9f, "Lvlselectionrightarow", 0.9f, 0.9f,
        "Lvlselectionoptionsbtn", 0.1f, 0.75f, "Lvlselectionmgbtn", 0.3f, 0.75f,
        "Ugnextbtn", 0.5f, 0.75f, "Ugprevbtn", 0.7f, 0.75f, "Ugplaybtn", 0.9f, 0.75f,
        "Ugbackbtn", 0.1f, 0.6f, "Ugstorebtn", 0.3f, 0.6f, "Ugmgbtn", 0.5f, 0.6f, "Ugbiketounlock", 0.7f, 0.6f,
        "Optionsclosebtn", 0.9f, 0.6f, "Optionsfb", 0.1f, 0.45f, "Optionsmgdbtn", 0.3f, 0.45f,
        "Storeretanbtn", 0.5f, 0.45f, "Storerebuy1", 0.7f, 0.45f, "Storerebuy2", 0.9f, 0.45f, "Storerebuy3", 0.1f, 0.3f,
    };

    static readonly string[] menuArt = { "MenuStuntTitle", "Menu3DTitle", "MenuManiaTitle", "MenuBlackPatch", "MenutopPatch", "MenudownPatch" };
    static readonly string[] lvlselectionArt = { "Lvlselectionblk1", "Lvlselectionstunt", "Lvlselectionareas", "Lvlselectionarrow", "LvlselectionblkStrip", "Lvldots" };
    static readonly string[] settingsArt = { "Optionsblkpatch", "Optionstext", "Optionsbox", "Optionssoundbtn" };
    static readonly string[] upgradeArt = { "Ugblk1", "Ugselect", "Ugbike", "Ugarrow", "UgblkStrip", "Ugcoindisplay", "Ugground", "Ugbase", "Bikes", "Ugbikedetails" };
    static readonly string[] storeArt = { "Storeblk1", "Storepurchase", "Storestor", "Storearrow", "StoreblkStrip", "Storenoads", "Storealllevels", "Storeallbikes" };
    static readonly string[] lightnings = { "LightningArrowSparksExplosion", "LightningBigSpark", "LightningBurnedGround", "LightningFlash", "LightningFlashOnGround", "LightningSmokeFromGround" };

    /// <summary>Loads the menu scene: its objects wake together once all are in place.</summary>
    public static MenuPage Build()
    {
        GameObject root = new GameObject("MenuPage");
        // While the root is inactive, this Host holds back Awake and OnEnable for every script
        // added under it until the SetActive(true) at the end.
        root.SetActive(false);
        MenuPage page = root.AddComponent<MenuPage>();
        page.menu = Panel("menu", root, menuArt);
        page.lvlselection = Panel("lvlselection", root, lvlselectionArt);
        page.settings = Panel("settings", root, settingsArt);
        page.lvlcomplete = Panel("lvlcomplete", root);
        page.lvlfail = Panel("lvlfail", root);
        page.upgrade = Panel("upgrade", root, upgradeArt);
        page.store = Panel("store", root, storeArt);
        page.store.AddComponent<Store>();
        Texture("MenuBlack", page.menu, 0.5f, 0.5f, 512, 256).tag = "bg";
        page.adFreeBTN = Texture("adFreeBTN", page.menu, 0.9f, 0.1f, 128, 64);
        Texture("Menubtn", page.menu, 0.5f, 0.1747627f, 256, 128);
        // buttons is read as triples of name, x and y: i = 0 gives Lvlselectionlvl1 at (0.1, 0.9),
        // and i = 3 gives Lvlselectionlvl4 at the same point. The array's length must stay a
        // multiple of three, or buttons[i + 2] runs past the end.
        for (int i = 0; i < buttons.Length; i += 3)
        {
            string name = (string)buttons[i];
            // The prefix picks the panel: Lvl goes to lvlselection, Ug to upgrade and Options to
            // settings. Anything else, such as Storerebuy1, goes to store.
            GameObject panel = name.StartsWith("Lvl") ? page.lvlselection : name.StartsWith("Ug") ? page.upgrade
                : name.StartsWith("Options") ? page.settings : page.store;
            Texture(name, panel, (float)buttons[i + 1], (float)buttons[i + 2], 128, 64);
        }
        page.Mutetex = Texture("Mutetex", root, 0.9f, 0.3f, 128, 64);
        page.Mutetex.AddComponent<mute>();

        foreach (string name in lightnings) new GameObject(name).AddComponent<ParticleEmitter>();
        new GameObject("lvlselectioncamposs").transform.position = new Vector3(0, 1, -12);
        new GameObject("maincamposs").transform.position = new Vector3(0, 1, -8);
        page.cam = new GameObject("Main Camera").AddComponent<Camera>();
        page.moreGamesCamera = new GameObject("MoreGamesCamera");
        page.newMgPoses = new Vector3[] { new Vector3(0, 0, 0), new Vector3(-3, 0, 0), new Vector3(3, 0, 0) };
        page.strip = new GameObject("strip");
        page.menubg = new GameObject("menubg");
        page.menubg.AddComponent<Renderer>();
        page.light = new GameObject("light");
        page.totalscore = new GameObject("totalscore").AddComponent<GUIText>();
        GameObject[] bikes = new GameObject[8];
        for (int i = 0; i < 8; i++) bikes[i] = new GameObject("Playerbike" + (i + 1));
        page.ugbike1 = bikes[0]; page.ugbike2 = bikes[1]; page.ugbike3 = bikes[2]; page.ugbike4 = bikes[3];
        page.ugbike5 = bikes[4]; page.ugbike6 = bikes[5]; page.ugbike7 = bikes[6]; page.ugbike8 = bikes[7];

        GameObject sound = new GameObject("bikeSelSound");
        sound.AddComponent<AudioSource>();
        // The sound object is already active, so bikeSelSound gets Awake and OnEnable inside
        // AddComponent, before its two clips are assigned.
        bikeSelSound selSound = sound.AddComponent<bikeSelSound>();
        selSound.nextBikeSound = new AudioClip { name = "nextBike" };
        selSound.nextLevelSound = new AudioClip { name = "nextLevel" };
        GameObject music = new GameObject("sounds");
        // The object is switched off around AddComponent so that sounds wakes only after SoundClip
        // is set, at the SetActive(true) that follows.
        music.SetActive(false);
        music.AddComponent<sounds>().SoundClip = new AudioClip { name = "music" };
        music.SetActive(true);

        // Waking runs through the scripts on the root object first, then each child's scripts in
        // creation order: the seven panels, then Mutetex.
        root.SetActive(true);
        return page;
    }

    /// <summary>Loads the loading scene: BribeviaLoading with its text and two logos, and Loading.</summary>
    public static BribeviaLoading BuildLoading()
    {
        GameObject go = new GameObject("Loading");
        // The object stays inactive while the fields are set, so BribeviaLoading already has
        // loadingTxt and both logos when it wakes.
        go.SetActive(false);
        BribeviaLoading loading = go.AddComponent<BribeviaLoading>();
        loading.loadingTxt = go.AddComponent<TextMesh>();
        loading.timuzlogo = Texture("timuzlogo", null, 0.5f, 0.6f, 256, 128);
        loading.plystore = Texture("plystore", null, 0.5f, 0.3f, 256, 128);
        // Loading wakes after BribeviaLoading, and its Start, on the next Host frame, calls
        // Application.LoadLevel with Loading.levelName.
        go.AddComponent<Loading>();
        go.SetActive(true);
        return loading;
    }

    /// <summary>Taps the centre of the named object; false, and no tap, when it is not on screen.</summary>
    public static bool Tap(string name)
    {
        // Find returns only objects active in the hierarchy, so a button on a hidden panel counts
        // as not on screen.
        GameObject go = GameObject.Find(name);
        if (go == null || go.guiTexture == null) return false;
        Rect r = go.guiTexture.GetScreenRect();
        // With scale zero and an inset centred on the origin, the centre is the position times the
        // screen size. At 800 by 480, Lvlselectionlvl1 at (0.1, 0.9) with a 128 by 64 inset gives
        // the rect (16, 400, 128, 64) and the centre (80, 432).
        Vector2 centre = new Vector2(r.x + r.width / 2, r.y + r.height / 2);
        // Points on the right or top edge count as off screen, and on a zero-size screen every
        // point does.
        if (centre.x < 0 || centre.x >= Screen.width || centre.y < 0 || centre.y >= Screen.height) return false;
        // Press sends OnMouseDown to every active object whose rectangle holds the point and runs
        // one frame. Release sends OnMouseUp to those objects and runs another frame, so each tap
        // advances time by two frames.
        Host.Press(centre);
        Host.Release();
        return true;
    }

    /// <summary>
    /// Each art piece becomes a 512 by 256 texture at the viewport centre; params lets lvlcomplete
    /// and lvlfail be built with none.
    /// </summary>
    static GameObject Panel(string name, GameObject root, params string[] art)
    {
        GameObject panel = new GameObject(name);
        panel.transform.parent = root.transform;
        foreach (string piece in art) Texture(piece, panel, 0.5f, 0.5f, 512, 256);
        return panel;
    }

    /// <summary>A GUITexture at a viewport point, sized by its pixelInset alone (scale zero).</summary>
    public static GameObject Texture(string name, GameObject parent, float x, float y, float width, float height)
    {
        GameObject go = new GameObject(name);
        // The parent is set first, so the position setter below converts the viewport point into
        // the parent's local coordinates. With no parent, the point is stored as given.
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.position = new Vector3(x, y, 0);
        // GetScreenRect adds scale times the screen size to the inset, so with zero scale the
        // inset alone gives the size on every screen.
        go.transform.localScale = Vector3.zero;
        go.AddComponent<GUITexture>().pixelInset = new Rect(-width / 2, -height / 2, width, height);
        return go;
    }
}
