// Stand-in for the Unity engine: only the members MainMenuUI calls, and those the example (the
// engine's part) sets. It draws nothing; each GUI call prints a line, and that printout is the screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal static List<Object> live = new List<Object>();
        public string name;

        public Object()
        {
            live.Add(this);
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            Object[] found = live.Where(type.IsInstanceOfType).ToArray();
            Array typed = Array.CreateInstance(type, found.Length);
            Array.Copy(found, typed, found.Length);
            return (Object[])typed;
        }
    }

    public class GameObject : Object
    {
        public virtual void SetActive(bool value)
        {
            Console.WriteLine(name + " active " + value);
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Object
    {
    }

    public class MonoBehaviour : Object
    {
        /// <summary>Runs the routine up to its first yield; the rest is never resumed.</summary>
        public virtual void StartCoroutine(IEnumerator routine)
        {
            routine.MoveNext();
        }
    }

    public class WaitForSeconds
    {
        /// <summary>
        /// The delay is ignored here; Unity's WaitForSeconds suspends a coroutine for that many
        /// seconds.
        /// </summary>
        public WaitForSeconds(float seconds)
        {
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Prints x,y,width,height with at most two decimals, e.g. 857.6,396,302.4,61.2, where
        /// Unity's Rect prints (x:..., y:..., width:..., height:...).
        /// </summary>
        public override string ToString()
        {
            return string.Join(",", new[] { x, y, width, height }.Select(v => v.ToString("0.##", CultureInfo.InvariantCulture)));
        }
    }

    public class Screen
    {
        /// <summary>Set by the engine while it constructs a script: the engine forbids reading the screen there.</summary>
        public static bool constructing;

        /// <summary>
        /// Fixed at 1280 by 720 in this stub, while Unity reports the size of the current screen or
        /// window.
        /// </summary>
        public static int width
        {
            get { return Size(1280); }
        }

        public static int height
        {
            get { return Size(720); }
        }

        private static int Size(int size)
        {
            if (constructing) throw new InvalidOperationException("the screen is not to be read from a script's constructor or field initializer; read it in Awake or Start");
            return size;
        }
    }

    public class GUIStyle
    {
    }

    public class GUISkin : Object
    {
        public GUIStyle[] customStyles;
    }

    public class GUI
    {
        public static GUISkin skin;

        public static void DrawTexture(Rect position, Texture image)
        {
            Console.WriteLine("draw " + (image == null ? "none" : image.name) + " at " + position);
        }

        public static bool Button(Rect position, Texture image, GUIStyle style)
        {
            return Press(position, image == null ? "none" : image.name, style);
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return Press(position, "\"" + text + "\"", style);
        }

        /// <summary>Prints the button; the frame's click, if inside, is used up and presses it.</summary>
        private static bool Press(Rect position, string content, GUIStyle style)
        {
            Console.WriteLine("button style " + Array.IndexOf(skin.customStyles, style) + " " + content + " at " + position);
            if (Input.click == null) return false;
            (float x, float y) = Input.click.Value;
            if (x < position.x || x >= position.x + position.width || y < position.y || y >= position.y + position.height) return false;
            Input.click = null;
            return true;
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public class Input
    {
        /// <summary>The key pressed and the point clicked in this frame, set by the host.</summary>
        public static KeyCode? key;
        public static (float x, float y)? click;

        public static bool GetKeyDown(KeyCode code)
        {
            return key == code;
        }
    }

    public class PlayerPrefs
    {
        private const string path = "PlayerPrefs.txt";
        private static Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>Reads the saved values, as the engine does when the application starts.</summary>
        public static void Load()
        {
            values = File.Exists(path) ? File.ReadAllLines(path).Where(l => l.Contains('=')).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
        }

        public static void Save()
        {
            File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out string value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static int GetInt(string key)
        {
            int.TryParse(GetString(key), out int value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value.ToString();
        }
    }

    public class Application
    {
        public static int loadedLevel;
        /// <summary>Set by LoadLevel; the host opens loadedLevel after the frame.</summary>
        public static bool isLoadingLevel;
        /// <summary>Cleared by Quit; the host then stops.</summary>
        public static bool isPlaying = true;

        public static void LoadLevel(int index)
        {
            Console.WriteLine("load level " + index);
            loadedLevel = index;
            isLoadingLevel = true;
            Object.live.Clear();
        }

        /// <summary>
        /// Only prints the address; Unity opens it in the browser.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("open url " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            isPlaying = false;
        }
    }

    public class Resources
    {
        /// <summary>An object of the type asked for, named after a file of that name under Resources/, or null.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0) return null;
            Object loaded = (Object)Activator.CreateInstance(systemTypeInstance);
            loaded.name = path;
            return loaded;
        }
    }

    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public enum AndroidActivityIndicatorStyle
    {
        Large
    }

    public class Handheld
    {
        private static AndroidActivityIndicatorStyle style;

        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle value)
        {
            style = value;
        }

        public static void StartActivityIndicator()
        {
            Console.WriteLine("activity indicator started (" + style + ")");
        }
    }
}
