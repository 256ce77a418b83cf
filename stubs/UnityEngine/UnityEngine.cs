// Stand-in for the game engine (UnityEngine), which no registry serves. It holds only the members
// that ShopController calls, so that the shop screen builds and runs outside the engine.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// An object in the scene. A new object is active, as the engine's are.
    /// </summary>
    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    /// <summary>
    /// Anything attached to a GameObject. Each component here has an object of its own.
    /// </summary>
    public class Component
    {
        public GameObject gameObject { get; } = new GameObject();
    }

    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// Integers by key, kept in PlayerPrefs.txt in the working folder, one key=value a line, so
    /// that they last from one run to the next.
    /// </summary>
    public static class PlayerPrefs
    {
        private const string path = "PlayerPrefs.txt";

        public static bool HasKey(string key)
        {
            return Load().ContainsKey(key);
        }

        /// <summary>
        /// Returns 0 for a key that was never written.
        /// </summary>
        public static int GetInt(string key)
        {
            return Load().TryGetValue(key, out string value) ? int.Parse(value) : 0;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, string> prefs = Load();
            prefs[key] = value.ToString();
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pref in prefs)
            {
                lines.Add(pref.Key + "=" + pref.Value);
            }
            File.WriteAllLines(path, lines);
        }

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> prefs = new Dictionary<string, string>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] pair = line.Split('=', 2);
                    if (pair.Length == 2)
                    {
                        prefs[pair[0]] = pair[1];
                    }
                }
            }
            return prefs;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
    }

    public class Image : Component
    {
    }

    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// The other scenes are not part of this project, so loading one only says which.
    /// </summary>
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Console.WriteLine("Loading scene " + sceneBuildIndex);
        }
    }
}
