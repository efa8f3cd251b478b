// The engine's part: opens a scene holding MainMenuUI, then runs one frame per input line
// ("click X Y", "key Escape" or empty) and prints what the screen shows.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// OpenScene replaces this on each scene, so instance state does not outlive a level load.
/// </summary>
public class Engine
{
    public MainMenuUI menu;

    public static void Main(string[] args)
    {
        // The first argument picks the build index, 1 by default; int.Parse throws on a
        // non-number.
        new Engine().Run(args.Length > 0 ? int.Parse(args[0]) : 1, Console.In);
    }

    public virtual void Run(int buildIndex, TextReader input)
    {
        PlayerPrefs.Load();
        Application.isPlaying = true;
        OpenScene(buildIndex);
        string line;
        while (Application.isPlaying && (line = input.ReadLine()) != null) Frame(line);
        PlayerPrefs.Save();
    }

    /// <summary>Opens a scene: its Inspector references get blank placeholders, then Awake and Start run.</summary>
    public virtual void OpenScene(int buildIndex)
    {
        Console.WriteLine("scene " + buildIndex);
        Application.loadedLevel = buildIndex;
        Application.isLoadingLevel = false;
        GoogleAnalyticsV3.instance = new GoogleAnalyticsV3();
        // 23 blank styles, so the script's custom style indexes 0 to 22 all resolve; GUI.Button
        // prints each style's index in this array.
        GUIStyle[] styles = new GUIStyle[23];
        for (int i = 0; i < styles.Length; i++) styles[i] = new GUIStyle();
        Screen.constructing = true;
        menu = new MainMenuUI();
        Screen.constructing = false;
        menu.texblackpaperleft = new Texture { name = "texblackpaperleft" };
        menu.gamequittext = new Texture { name = "gamequittext" };
        menu.LevelDialogue = new Texture { name = "LevelDialogue" };
        menu.LevelsDia = new Texture { name = "LevelsDia" };
        menu.mySkin = new GUISkin { customStyles = styles };
        menu.musicOff = new GameObject { name = "musicOff" };
        menu.Awake();
        menu.Start();
    }

    public virtual void Frame(string line)
    {
        Console.WriteLine("> " + line);
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Enum.TryParse also takes a number, so "key 27" gives Escape too; any other line leaves
        // no key.
        Input.key = words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out KeyCode key) ? key : null;
        // Cleared every frame so a click lasts one frame; the coordinates parse with a dot as the
        // decimal point.
        Input.click = null;
        if (words.Length == 3 && words[0] == "click" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y)) Input.click = (x, y);
        // Update runs before OnGUI, so state a key changes in Update is already seen by this
        // frame's drawing.
        menu.Update();
        menu.OnGUI();
        // The new scene opens only after OnGUI returns, and its Awake and Start output joins this
        // frame's printout.
        if (Application.isLoadingLevel) OpenScene(Application.loadedLevel);
    }
}
