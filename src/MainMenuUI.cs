/*
 * Runs a menu scene through Unity's immediate-mode GUI. Start normalizes saved settings, reads
 * level progress from PlayerPrefs, picks the opening screen from the loaded build index, loads
 * textures from Resources and sizes layout fields. Update handles the Escape key and copies a
 * leaderboard flag into PlayerPrefs every frame. OnGUI draws whichever screens the boolean flags
 * select and changes those flags on button presses, so isMainMenu, isPlay, isMainMenuHelp and
 * isQuit act as a state machine kept by hand, with isQuit overriding the rest. A level slot opens
 * only when the previous level's saved value matches a fixed number, and pressing it starts the
 * Load coroutine before loading that level's build index.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainMenuUI : MonoBehaviour
{
    private string deviceName;
    /// <summary>
    /// Screen flags read by OnGUI. More than one can be true at once, so the order of the if-blocks
    /// in OnGUI decides what draws on top.
    /// </summary>
    private bool isMainMenu;
    private bool isGamePlay;
    private bool isPause;
    private bool isMainMenuHelp;
    private bool isMissionSelection;
    [System.NonSerialized]
    public static bool isSoundOff;
    /// <summary>
    /// While true, OnGUI draws only the quit dialog. Update flips it on Escape unless help is
    /// showing.
    /// </summary>
    private bool isQuit;
    private bool isSetting;
    public Texture texblackpaperleft;
    public Texture texblackpaperright;
    public Texture gamepaused;
    public Texture gamequittext;
    public Texture closetext;
    public Texture maintextgame;
    public Texture LevelDialogue;
    /// <summary>
    /// Set by the Play button to show the level grid. Update reads it so the leaderboard flag is
    /// not forced on while the grid is up.
    /// </summary>
    public bool isPlay;
    /// <summary>
    /// One-shot flag. Start sets it, and the first main-menu OnGUI pass writes Load=1 to
    /// PlayerPrefs and clears it.
    /// </summary>
    private bool ismainMenuAD;
    private Texture mainMenuBG;
    private Texture mainMenuBtnBG;
    private Texture texQuit;
    private Texture PlayBtn;
    private Texture helpBtn;
    private Texture helpText;
    private Texture okBtn;
    private Texture mission1BG;
    private Texture startBtn;
    private Texture instructionBG;
    private Texture nextDisBtn;
    private Texture backBtn;
    private Texture lockText;
    private Texture backText;
    private Texture startDisBtn;
    private Texture musicOnText;
    private Texture musicOffText;
    private Texture soundFxOnText;
    private Texture soundFxOffText;
    private Texture texTryme;
    private Texture MoreApps;
    private Texture texShare;
    public AudioClip buttonClick;
    public GUISkin mySkin;
    private Texture[] MissionsThumbs = new Texture[5];
    private int scrollVal;
    private float SW;
    private float SH;
    private int Lcount;
    /// <summary>
    /// Layout values computed once in Start from the screen size at that moment. Integer division
    /// truncates several of them.
    /// </summary>
    private int mainDialogX;
    private int mainDialogY;
    private int mainDialogWidth;
    private int mainDialogheight;
    private int mainButtonX;
    private int mainButtonY;
    private int mainButtonWidth;
    private int mainButtonHeight;
    private int helpImageX;
    private int helpImageY;
    private int helpImageWidth;
    private int helpImageHeight;
    private int startButtonX;
    private int startButtonY;
    private int startButtonWidth;
    private int startButtonHeight;
    private int arrowButtonX;
    private int arrowButtonY;
    private int arrowButtonWidth;
    private int arrowButtonHeight;
    public Texture soundon;
    public Texture soundoff;
    public Texture LevelsDia;
    public int i;
    public Texture[] leve1s;
    private AudioSource[] allAudioSources;
    public GameObject musicOff;
    private Rect rectTryMe;
    private bool istexTryMe = true;
    private Texture texTitle;
    /// <summary>
    /// Saved progress read once in Start. The slot for level N+1 opens only when levelN equals N+1.
    /// </summary>
    private int level1;
    private int level2;
    private int level3;
    private int level4;
    private int level5;
    private int level6;
    private int level7;
    private int level8;
    private int level9;
    private int level10;
    private GameObject Leaderboard;
    /// <summary>
    /// Copied into PlayerPrefs Lead_Board every Update: 1 while true, which also resets OnceOnly to
    /// 0, and 2 while false.
    /// </summary>
    public bool leaderboard;
    
    /// <summary>
    /// SW and SH are captured once here, as the screen may not be read at construction. Rects built
    /// from them keep that size, while rects built from Screen.width and Screen.height read it every frame.
    /// </summary>
    public virtual void  Awake ()
    {
        SW =  Screen.width;
        SH =  Screen.height;
        // Square whose side is 25.6% of the screen height, anchored to the bottom-left corner. On
        // a 1080-pixel-tall screen, side 276.48 and y 803.52.
        rectTryMe = new Rect(0, Screen.height - Screen.height * 0.256f, Screen.height * 0.256f, Screen.height * 0.256f);
        // Collected once here, so AudioSources created after Awake are not in this array.
        allAudioSources = GameObject.FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
    }
    
    public virtual void  Start ()
    {
        Debug.Log("In Main Menu Scene");
        // Rewrites anything other than the exact string False, including a missing key, as True.
        // After this, later reads see only True or False.
        if (PlayerPrefs.GetString("Sound Status") == "False")
        {
            PlayerPrefs.SetString("Sound Status", "False");
            PlayerPrefs.Save();
        }
        else
        {
            PlayerPrefs.SetString("Sound Status", "True");
            PlayerPrefs.Save();
        }
        ismainMenuAD = true;
        // GetInt returns 0 for keys never saved, so on a first run every slot except level 1 shows
        // as locked.
        level1 = PlayerPrefs.GetInt("level1");
        level2 = PlayerPrefs.GetInt("level2");
        level3 = PlayerPrefs.GetInt("level3");
        level4 = PlayerPrefs.GetInt("level4");
        level5 = PlayerPrefs.GetInt("level5");
        level6 = PlayerPrefs.GetInt("level6");
        level7 = PlayerPrefs.GetInt("level7");
        level8 = PlayerPrefs.GetInt("level8");
        level9 = PlayerPrefs.GetInt("level9");
        // Build index 1 opens on the main menu with the leaderboard flag set, and index 2 marks
        // gameplay. Any other index leaves every screen flag false, so OnGUI draws nothing until
        // Escape raises the quit dialog.
        if (Application.loadedLevel == 1)
        {
            leaderboard = true;
            isMainMenu = true;
            isGamePlay = false;
            isMissionSelection = false;
            isMainMenuHelp = false;
            // The analytics singleton may be absent, so every call to it is guarded by this null
            // check.
            if (GoogleAnalyticsV3.instance != null)
            {
                GoogleAnalyticsV3.instance.StartSession();
                GoogleAnalyticsV3.instance.LogScreen("Main Menu");
            }
        }
        if (Application.loadedLevel == 2)
        {
            isGamePlay = true;
            isMainMenu = false;
            isMissionSelection = false;
            isMainMenuHelp = false;
            if (GoogleAnalyticsV3.instance != null)
            {
                GoogleAnalyticsV3.instance.StartSession();
                GoogleAnalyticsV3.instance.LogScreen("Game Play");
            }
        }
        LoadMyResources();
        // Worked example on 1920x1080: dialog 960x540 at (480, 540). Button width
        // (int)(960/2.5)=384, height 192, x (int)(480+480-225.88)=734, y 540+96=636.
        mainDialogWidth = Screen.width / 2;
        mainDialogheight = Screen.height / 2;
        mainDialogX = Screen.width / 2 - mainDialogWidth / 2;
        mainDialogY = Screen.height - mainDialogheight;
        mainButtonWidth = (int)(mainDialogWidth / 2.5f);
        mainButtonHeight = mainButtonWidth / 2;
        mainButtonX = (int)(mainDialogX + mainDialogWidth / 2 - mainButtonWidth / 1.7f);
        mainButtonY = mainDialogY + mainButtonHeight / 2;
        // On 1920x1080: help image 1476x830. x is (int)(960-1476/1.7f)=91 and y is
        // (int)(540-830/1.8f)=78.
        helpImageWidth = (int)(Screen.width / 1.3f);
        helpImageHeight = (int)(Screen.height / 1.3f);
        helpImageX = (int)(Screen.width / 2 - helpImageWidth / 1.7f);
        helpImageY = (int)(Screen.height / 2 - helpImageHeight / 1.8f);
        // With the help values above: start button 369x118 at x 91+738-184=645 and y
        // (int)(78+830-141.6)=766.
        startButtonWidth = helpImageWidth / 4;
        startButtonHeight = helpImageHeight / 7;
        startButtonX = helpImageX + helpImageWidth / 2 - startButtonWidth / 2;
        startButtonY = (int)(helpImageY + helpImageHeight - startButtonHeight * 1.2f);
        // Arrow is (int)(369/1.6f)=230 wide and (int)(830/1.5f)=553 tall, vertically centred on
        // the help image at y 78+415-276=217.
        arrowButtonWidth = (int)(startButtonWidth / 1.6f);
        arrowButtonHeight = (int)(helpImageHeight / 1.5f);
        arrowButtonX = 0;
        arrowButtonY = helpImageY + helpImageHeight / 2 - arrowButtonHeight / 2;
        // Follows the saved Sound Status. Because it is static, the value outlives this scene's instance.
        isSoundOff = PlayerPrefs.GetString("Sound Status") == "False";
    }
    
    public virtual void  Update ()
    {
        // Keeps the leaderboard flag up only while the bare menu shows.
        if (isMainMenu && !isPlay && !isMainMenuHelp && !isQuit) leaderboard = true;
        // These writes are not followed by PlayerPrefs.Save, so they stay in memory until
        // something saves or the application quits.
        if (leaderboard)
        {
            PlayerPrefs.SetInt("OnceOnly", 0);
            PlayerPrefs.SetInt("Lead_Board", 1);
        }
        if (!leaderboard) PlayerPrefs.SetInt("Lead_Board", 2);
        // Escape both opens and closes the quit dialog, and the analytics event is logged each
        // time. Clearing leaderboard holds only while the dialog is open; once it closes on the
        // bare menu, the first check sets the flag again.
        if (Input.GetKeyDown(KeyCode.Escape) && !isMainMenuHelp)
        {
            isQuit = !isQuit;
            leaderboard = false;
            if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Main Menu", "Quit", 1);
        }
        else if (Input.GetKeyDown(KeyCode.Escape))
        {
            isMainMenuHelp = false;
            isMainMenu = true;
        }
    }
    
    public virtual void  OnGUI ()
    {
        
        // Assigned at the top of each pass so every control below resolves mySkin's customStyles
        // by index.
        GUI.skin = mySkin;
        if (!isQuit)
        {
            if (isMainMenu)
            {
                // Runs only on the first main-menu pass after Start, because the flag is cleared
                // right after writing Load.
                if (ismainMenuAD)
                {
                    PlayerPrefs.SetInt("Load", 1);
                    ismainMenuAD = false;
                }
                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), mainMenuBG);
                // Uses the SW and SH values from Awake. Width and height both scale with SH, so
                // the button keeps its shape on any aspect ratio. On 1920x1080 it spans (1286.4,
                // 594) to 453.6x91.8.
                if (GUI.Button(new Rect(SW * 0.67f, SH * 0.55f, SH * 0.42f, SH * 0.085f), PlayBtn, mySkin.customStyles[3]))
                {
                    
                    // Clearing isMainMenu lets the level-grid block further down draw in this same
                    // pass.
                    leaderboard = false;
                    isPlay = true;
                    isMainMenu = false;
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Main Menu", "GamePlay", 1);
                }
                if (GUI.Button(new Rect(SW * 0.67f, SH * 0.85f, SH * 0.42f, SH * 0.085f), "", mySkin.customStyles[7]))
                {
                    leaderboard = false;
                    // The help texture is drawn at the end of OnGUI, and Update's Escape branch is
                    // what clears isMainMenuHelp again.
                    isMainMenuHelp = true;
                    isMainMenu = false;
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Main Menu", "Help", 1);
                }
                // Opens an external page and logs an event. Menu state is left unchanged.
                if (GUI.Button(new Rect(SW * 0.67f, SH * 0.75f, SH * 0.42f, SH * 0.085f), "", mySkin.customStyles[1]))
                {
                    Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Developer");
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Main Menu", "more apps", 1);
                }
                // Compared against the exact string True, so a missing key shows the button that
                // turns music on. Each branch writes the opposite string and sets musicOff's
                // active state to match.
                if (PlayerPrefs.GetString("Music On") == "True")
                {
                    if (GUI.Button(new Rect(SW * 0.4f, SH * 0.85f, SW * 0.05f, SH * 0.05f), musicOffText, mySkin.customStyles[0]))
                    {
                        PlayerPrefs.SetString("Music On", "False");
                        musicOff.SetActive(true);
                    }
                }
                else
                {
                    if (GUI.Button(new Rect(SW * 0.4f, SH * 0.85f, SW * 0.05f, SH * 0.05f), musicOnText, mySkin.customStyles[0]))
                    {
                        PlayerPrefs.SetString("Music On", "True");
                        musicOff.SetActive(false);
                    }
                }
                // While sound is on, the button shows soundFxOffText, which LoadMyResources fills
                // from the soundOn 1 asset. Pressing writes the string and updates the static flag
                // in the same step.
                if (PlayerPrefs.GetString("Sound Status") == "True")
                {
                    if (GUI.Button(new Rect(SW * 0.5f, SH * 0.85f, SW * 0.05f, SH * 0.05f), soundFxOffText, mySkin.customStyles[0]))
                    {
                        PlayerPrefs.SetString("Sound Status", "False");
                        isSoundOff = true;
                    }
                }
                else
                {
                    if (GUI.Button(new Rect(SW * 0.5f, SH * 0.85f, SW * 0.05f, SH * 0.05f), soundFxOnText, mySkin.customStyles[0]))
                    {
                        PlayerPrefs.SetString("Sound Status", "True");
                        isSoundOff = false;
                    }
                }
                // EscapeDataString percent-encodes the store address so it survives as one query
                // value, for example ':' becomes %3A and '/' becomes %2F.
                if (GUI.Button(new Rect(SW * 0.67f, SH * 0.65f, SH * 0.42f, SH * 0.085f), texShare, mySkin.customStyles[2])) Application.OpenURL("http://www.facebook.com/sharer.php?u=" + System.Uri.EscapeDataString("http://play.google.com/store/apps/details?id=com.example.sniper.kill.brothers"));
            }
            // Each slot for level N+1 draws its playable style only when levelN == N+1, and it
            // loads build index N+2. Level 1 is always open and loads index 2. Otherwise style 22
            // is drawn as a locked slot, and its empty handler makes presses do nothing.
            if (isPlay && !isMainMenu)
            {
                GUI.skin = mySkin;
                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), LevelDialogue);
                GUI.DrawTexture(new Rect(Screen.width * 0.27f, Screen.height * 0.2f, Screen.width * 0.58f, Screen.height * 0.8f), LevelsDia);
                // StartCoroutine runs Load up to its first yield immediately, so the activity
                // indicator starts before LoadLevel begins the scene change. The analytics call
                // after it still runs in this pass.
                if (GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.25f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[11]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(2);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level1", 1);
                }
                // && short-circuits, so when the saved value does not match, GUI.Button is never
                // called and no clickable slot exists. The paired != check draws the locked style
                // in the same Rect.
                if (level1 == 2 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.37f, Screen.width * 0.2f, Screen.height * 0.1f), "", mySkin.customStyles[12]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(3);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level2", 1);
                }
                if (level1 != 2 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.37f, Screen.width * 0.2f, Screen.height * 0.1f), "", mySkin.customStyles[22]))
                {
                }
                if (level2 == 3 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.49f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[13]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(4);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level3", 1);
                }
                if (level2 != 3 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.49f, Screen.width * 0.2f, Screen.height * 0.1f), "", mySkin.customStyles[22]))
                {
                }
                if (level3 == 4 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.61f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[14]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(5);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level4", 1);
                }
                if (level3 != 4 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.61f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[22]))
                {
                }
                if (level4 == 5 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.73f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[15]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(6);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level5", 1);
                }
                if (level4 != 5 && GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.73f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[22]))
                {
                }
                // Slots 6 to 10 move to a second column at 63% of the width, reusing the five row
                // heights from 0.25 to 0.73 in steps of 0.12.
                if (level5 == 6 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.25f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[16]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(7);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level6", 1);
                }
                if (level5 != 6 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.25f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[22]))
                {
                }
                if (level6 == 7 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.37f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[17]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(8);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level7", 1);
                }
                if (level6 != 7 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.37f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[22]))
                {
                }
                if (level7 == 8 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.49f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[18]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(9);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level8", 1);
                }
                if (level7 != 8 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.49f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[22]))
                {
                }
                if (level8 == 9 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.61f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[19]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(10);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level9", 1);
                }
                if (level8 != 9 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.61f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[22]))
                {
                }
                // Uses style 21 rather than 20, because style 20 belongs to the back button below.
                if (level9 == 10 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.73f, Screen.width * 0.2f, Screen.height * 0.1f), "", mySkin.customStyles[21]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(11);
                    if (GoogleAnalyticsV3.instance != null) GoogleAnalyticsV3.instance.LogEvent("Sniper Kills", "Levels", "level10", 1);
                }
                if (level9 != 10 && GUI.Button(new Rect(Screen.width * 0.63f, Screen.height * 0.73f, Screen.width * 0.2f, Screen.height * 0.1f), "", mySkin.customStyles[22]))
                {
                }
                // Returns to the main menu. Update's first check keeps leaderboard set while the
                // bare menu shows.
                if (GUI.Button(new Rect(Screen.width * 0.468f, Screen.height * 0.85f, Screen.width * 0.2f, Screen.height * 0.1f), " ", mySkin.customStyles[20]))
                {
                    leaderboard = true;
                    isMainMenu = true;
                    isPlay = false;
                }
            }
            // Drawn last so it covers anything else still visible. At 1.3 times the help size it
            // fills the screen measured at Start: 1476*1.3=1918.8 by 830*1.3=1079 on 1920x1080.
            if (isMainMenuHelp) GUI.DrawTexture(new Rect(0, 0, helpImageWidth * 1.3f, helpImageHeight * 1.3f), helpText);
        }
        else
        {
            // quit
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texblackpaperleft);
            // Positioned from the screen size captured in Awake, like the main-menu buttons.
            GUI.DrawTexture(new Rect(SW * 0.18f, SH * 0.0005f, SW * 0.63f, SH * 0.7f), gamequittext);
            // Application.Quit has no effect in the Editor.
            if (GUI.Button(new Rect(SW * 0.195f, SH * 0.6f, SW * 0.295f, SH * 0.1f), "", mySkin.customStyles[9])) Application.Quit();
            
            // Clears only isQuit. The other screen flags were never changed, so the previous
            // screen comes back.
            if (GUI.Button(new Rect(SW * 0.5f, SH * 0.6f, SW * 0.295f, SH * 0.1f), "", mySkin.customStyles[10])) isQuit = false;
        }
    }
    
    public virtual void  LoadMyResources ()
    {
        // Resources.Load looks up assets by path under a Resources folder. A missing asset yields
        // null, which the cast passes through unchanged.
        mainMenuBG = (Texture)Resources.Load("win1", typeof(Texture));
        // Overwrites whatever the Inspector assigned to the public maintextgame.
        maintextgame = (Texture)Resources.Load("maingamename", typeof(Texture));
        mainMenuBtnBG = (Texture2D)Resources.Load("buttonsBg", typeof(Texture2D));
        helpBtn = (Texture)Resources.Load("help-btn", typeof(Texture));
        helpText = (Texture)Resources.Load("Helpscreen", typeof(Texture));
        okBtn = (Texture)Resources.Load("okBtn", typeof(Texture));
        mission1BG = (Texture)Resources.Load("mission1", typeof(Texture));
        startBtn = (Texture)Resources.Load("startBtn", typeof(Texture));
        instructionBG = (Texture)Resources.Load("instructionBG", typeof(Texture));
        startDisBtn = (Texture)Resources.Load("startDisable", typeof(Texture));
        nextDisBtn = (Texture)Resources.Load("arrow", typeof(Texture));
        backBtn = (Texture)Resources.Load("arrowBack", typeof(Texture));
        lockText = (Texture)Resources.Load("lock", typeof(Texture));
        backText = (Texture)Resources.Load("backBtn", typeof(Texture));
        musicOnText = (Texture)Resources.Load("musicOn 1", typeof(Texture));
        musicOffText = (Texture)Resources.Load("musicOff 1", typeof(Texture));
        // Each sound field takes the asset whose name has the opposite word, which decides what
        // image OnGUI shows for each state.
        soundFxOnText = (Texture)Resources.Load("soundOff 1", typeof(Texture));
        soundFxOffText = (Texture)Resources.Load("soundOn 1", typeof(Texture));
        texTryme = (Texture)Resources.Load("texTryme", typeof(Texture));
        texShare = (Texture)Resources.Load("texShare", typeof(Texture));
        texQuit = (Texture)Resources.Load("quit", typeof(Texture));
        texTitle = (Texture)Resources.Load("TexTitle", typeof(Texture));
    }
    
    /// <summary>
    /// Sets the large Android indicator style, starts the activity indicator and yields once.
    /// WaitForSeconds(0) still resumes on a later frame, and the indicator is not stopped here.
    /// </summary>
    public virtual IEnumerator Load ()
    {
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        yield return new WaitForSeconds(0);
    }
    
    public virtual void  Main ()
    {
    }
}
