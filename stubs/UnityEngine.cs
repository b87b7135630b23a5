// Stand-in for the Unity engine: only the members EventUtil uses; PlayerPrefs keeps its keys in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class PlayerPrefs
    {
        static Dictionary<string, int> prefs = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
        }

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }
    }
}
