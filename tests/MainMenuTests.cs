/*
 * Each test gets a new instance whose constructor deletes the prefs file and sends Console output
 * to a StringWriter, the only screen the test sees. Open writes the given prefs and runs the
 * engine on empty input, so Run loads them, opens the scene, runs no frame and saves at once.
 * Later frames go through Frame, which returns just that frame's printout. PlayerPrefs, Input,
 * Application and MainMenuUI.isSoundOff are static and carry over between tests, so the assembly
 * attribute keeps tests from running in parallel.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives MainMenuUI through the example, as a person would: each test starts from empty prefs,
/// opens a scene and reads what each frame printed and what the prefs hold.
/// </summary>
public class MainMenuTests
{
    /// <summary>
    /// Only Frame clears this, so right after Open it holds the scene's opening output.
    /// </summary>
    private readonly StringWriter screen = new StringWriter();

    public MainMenuTests()
    {
        File.Delete("PlayerPrefs.txt");
        Console.SetOut(screen);
    }

    private Engine Open(string prefs, int buildIndex = 1)
    {
        File.WriteAllText("PlayerPrefs.txt", prefs);
        Engine engine = new Engine();
        // Run's Save rewrites the file, so reading it after Open shows what opening the scene
        // kept.
        engine.Run(buildIndex, new StringReader(""));
        return engine;
    }

    private string Frame(Engine engine, string line)
    {
        screen.GetStringBuilder().Clear();
        engine.Frame(line);
        return screen.ToString();
    }

    [Fact]
    public void OpeningTheMenuLogsAndKeepsOnlyTrueOrFalseSoundStatus()
    {
        // A Sound Status other than True or False becomes True, leaving isSoundOff false; a stored
        // False is kept and sets it.
        Open("Sound Status=maybe\n");
        Assert.Contains("In Main Menu Scene\nanalytics session start\nanalytics screen Main Menu\n", screen.ToString());
        Assert.Contains("Sound Status=True", File.ReadAllText("PlayerPrefs.txt"));
        Assert.False(MainMenuUI.isSoundOff);
        Open("Sound Status=False\n");
        Assert.Equal("False", PlayerPrefs.GetString("Sound Status"));
        Assert.True(MainMenuUI.isSoundOff);
    }

    [Fact]
    public void MenuScreenDrawsItsButtons()
    {
        // Rects are pixels of the stub's 1280x720 screen: x 857.6 is 0.67 of 1280, and the four
        // buttons step down by 72, a tenth of 720.
        string menu = Frame(Open(""), "");
        Assert.Contains("draw win1 at 0,0,1280,720\n", menu);
        Assert.Contains("button style 3 none at 857.6,396,302.4,61.2\n", menu);
        Assert.Contains("button style 2 texShare at 857.6,468,302.4,61.2\n", menu);
        Assert.Contains("button style 1 \"\" at 857.6,540,302.4,61.2\n", menu);
        Assert.Contains("button style 7 \"\" at 857.6,612,302.4,61.2\n", menu);
        Assert.Contains("button style 0 musicOn 1 at 512,612,64,36\n", menu);
        Assert.Contains("button style 0 soundOn 1 at 640,612,64,36\n", menu);
        Assert.Equal(1, PlayerPrefs.GetInt("Load"));
    }

    [Fact]
    public void PlayOpensTheLevelPickerAndBackLeavesIt()
    {
        Engine engine = Open("");
        // 900,420 falls inside the first button (x 857.6 to 1160, y 396 to 457.2), which opens the
        // picker.
        string picker = Frame(engine, "click 900 420");
        Assert.Contains("analytics event Main Menu/GamePlay 1\n", picker);
        Assert.Contains("draw LevelDialogue at 0,0,1280,720\n", picker);
        Assert.Contains("draw LevelsDia at 345.6,144,742.4,576\n", picker);
        Assert.Contains("button style 20 \" \" at 599.04,612,256,72\n", picker);
        // 700,640 hits the back button at 599.04,612,256,72; the next empty frame shows the menu
        // alone.
        Frame(engine, "click 700 640");
        string menu = Frame(engine, "");
        Assert.Contains("draw win1", menu);
        Assert.DoesNotContain("LevelsDia", menu);
    }

    [Fact]
    public void LevelOneLoadsTheFirstLevel()
    {
        Engine engine = Open("");
        Frame(engine, "click 900 420");
        // 400,200 hits the first slot (x 384 to 640, y 180 to 252).
        string load = Frame(engine, "click 400 200");
        Assert.Contains("button style 11 \" \" at 384,180,256,72\nactivity indicator started (Large)\nload level 2\nanalytics event Levels/level1 1\n", load);
        Assert.Contains("scene 2\nIn Main Menu Scene\nanalytics session start\nanalytics screen Game Play\n", load);
    }

    [Fact]
    public void SlotOpensOnlyWhenThePreviousLevelHoldsItsNumber()
    {
        // Slot 2 is open (style 12) as level1 holds 2, slot 3 locked (style 22) as level2 holds 5,
        // not 3, and slot 10 open (style 21) as level9 holds 10.
        Engine engine = Open("level1=2\nlevel2=5\nlevel9=10\n");
        string picker = Frame(engine, "click 900 420");
        Assert.Contains("button style 12 \"\" at 384,266.4,256,72\n", picker);
        Assert.Contains("button style 22 \"\" at 384,352.8,256,72\n", picker);
        Assert.Contains("button style 21 \"\" at 806.4,525.6,256,72\n", picker);
        // 400,380 hits locked slot 3; 900,540 hits slot 10, which loads build index 11.
        Assert.DoesNotContain("load level", Frame(engine, "click 400 380"));
        Assert.Contains("load level 11\nanalytics event Levels/level10 1\n", Frame(engine, "click 900 540"));
    }

    [Fact]
    public void HelpShowsItsScreenAndEscapeGoesBackToTheMenu()
    {
        Engine engine = Open("");
        // 900,640 hits the fourth menu button (y 612 to 673.2).
        string help = Frame(engine, "click 900 640");
        Assert.Contains("analytics event Main Menu/Help 1\n", help);
        Assert.Contains("draw Helpscreen at 0,0,1279.2,718.9\n", help);
        string back = Frame(engine, "key Escape");
        Assert.Contains("draw win1", back);
        Assert.DoesNotContain("Quit", back);
        Assert.DoesNotContain("texblackpaperleft", back);
    }

    [Fact]
    public void MoreAppsAndShareOpenTheirLinks()
    {
        Engine engine = Open("");
        // 900,560 hits the third button; 900,490 below hits the second, the share button.
        string moreApps = Frame(engine, "click 900 560");
        Assert.Contains("open url https://play.google.com/store/apps/developer", moreApps);
        Assert.Contains("analytics event Main Menu/more apps 1\n", moreApps);
        Assert.Contains("open url http://www.facebook.com/sharer.php?u=http%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dcom.example.sniper.kill.brothers\n", Frame(engine, "click 900 490"));
    }

    [Fact]
    public void MusicButtonFlipsMusicOnAndMusicOff()
    {
        Engine engine = Open("");
        // 520,620 hits the music button at 512,612,64,36; from empty prefs the first press sets
        // Music On to True and hides musicOff.
        Assert.Contains("musicOff active False\n", Frame(engine, "click 520 620"));
        Assert.Equal("True", PlayerPrefs.GetString("Music On"));
        // The icon reflects Music On before this frame's press: musicOff while True, musicOn while
        // False.
        Assert.Contains("button style 0 musicOff 1 at 512,612,64,36\nmusicOff active True\n", Frame(engine, "click 520 620"));
        Assert.Equal("False", PlayerPrefs.GetString("Music On"));
        Assert.Contains("button style 0 musicOn 1 at 512,612,64,36\n", Frame(engine, ""));
    }

    [Fact]
    public void SoundButtonFlipsSoundStatusAndIsSoundOff()
    {
        Engine engine = Open("");
        // 650,620 hits the sound button at 640,612,64,36.
        Frame(engine, "click 650 620");
        Assert.Equal("False", PlayerPrefs.GetString("Sound Status"));
        // The icon shows the status before the press, soundOff while False and soundOn while True;
        // isSoundOff is always its opposite.
        Assert.Contains("button style 0 soundOff 1 at 640,612,64,36\n", Frame(engine, "click 650 620"));
        Assert.Equal("True", PlayerPrefs.GetString("Sound Status"));
        Assert.False(MainMenuUI.isSoundOff);
        Assert.Contains("button style 0 soundOn 1 at 640,612,64,36\n", Frame(engine, "click 650 620"));
        Assert.True(MainMenuUI.isSoundOff);
    }

    [Fact]
    public void EscapeOpensTheQuitDialogWhoseButtonsCloseOrQuit()
    {
        Engine engine = Open("");
        string dialog = Frame(engine, "key Escape");
        Assert.Contains("analytics event Main Menu/Quit 1\ndraw texblackpaperleft at 0,0,1280,720\ndraw gamequittext", dialog);
        // Style 9 at x 249.6 to 627.2 quits and style 10 at 640 to 1017.6 closes, both spanning y
        // 432 to 504.
        Assert.Contains("button style 9 \"\" at 249.6,432,377.6,72\nbutton style 10 \"\" at 640,432,377.6,72\n", dialog);
        Frame(engine, "click 700 460");
        Assert.Contains("draw win1", Frame(engine, ""));
        Frame(engine, "key Escape");
        // Escape with the dialog open closes it, yet logs the Quit event again before the menu
        // draws.
        string closed = Frame(engine, "key Escape");
        Assert.Contains("analytics event Main Menu/Quit 1\ndraw win1", closed);
        Frame(engine, "key Escape");
        // Application.isPlaying stays false until the next Run sets it.
        Assert.Contains("\nquit\n", Frame(engine, "click 300 460"));
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void LeadBoardIsOneOnlyWhileTheBareMenuShows()
    {
        Engine engine = Open("OnceOnly=3\n");
        int LeadBoardAfter(params string[] lines)
        {
            // Lead_Board is read after the last line, an empty frame showing the settled screen.
            foreach (string line in lines) Frame(engine, line);
            return PlayerPrefs.GetInt("Lead_Board");
        }
        // The bare menu gives 1 and the picker, help or quit dialog give 2; the first frame also
        // resets OnceOnly from 3 to 0.
        Assert.Equal(1, LeadBoardAfter(""));
        Assert.Equal(0, PlayerPrefs.GetInt("OnceOnly"));
        Assert.Equal(2, LeadBoardAfter("click 900 420", ""));
        Assert.Equal(1, LeadBoardAfter("click 700 640", ""));
        Assert.Equal(2, LeadBoardAfter("click 900 640", ""));
        Assert.Equal(1, LeadBoardAfter("key Escape", ""));
        Assert.Equal(2, LeadBoardAfter("key Escape", ""));
        Assert.Equal(1, LeadBoardAfter("key Escape", ""));
    }

    [Fact]
    public void FirstLevelSceneDrawsNoMenuAndEscapeOpensTheQuitDialog()
    {
        // Opening straight at build index 2 logs Game Play, draws nothing on an empty frame, yet
        // Escape still opens the quit dialog.
        Engine engine = Open("", 2);
        Assert.Contains("analytics session start\nanalytics screen Game Play\n", screen.ToString());
        Assert.DoesNotContain("draw", Frame(engine, ""));
        Assert.Contains("draw texblackpaperleft", Frame(engine, "key Escape"));
    }
}
