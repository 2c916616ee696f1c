// Stand-in for AvoEx's EncryptPrefs (Unity asset-store anti-cheat plugin): a persistent prefs store
// of typed values by key, kept in one JSON file under the engine's persistentDataPath and written
// on every change, so the values outlive the run as player prefs do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

namespace AvoEx
{
    public static class EncryptPrefs
    {
        private const string FileName = "EncryptPrefs.json";

        private static Dictionary<string, string> sValues;
        private static string sPath;

        public static bool GetBool(string key, bool defaultValue = false) { return Get(key, defaultValue, bool.Parse); }
        public static void SetBool(string key, bool value) { Set(key, value.ToString()); }

        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue, s => int.Parse(s, CultureInfo.InvariantCulture)); }
        public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static long GetLong(string key, long defaultValue = 0) { return Get(key, defaultValue, s => long.Parse(s, CultureInfo.InvariantCulture)); }
        public static void SetLong(string key, long value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue, s => float.Parse(s, CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }

        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue, s => s); }
        public static void SetString(string key, string value) { Set(key, value); }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key)) Save();
        }

        public static void Save()
        {
            string json = JsonConvert.SerializeObject(Values, Formatting.Indented);
            // Each Set, and each DeleteKey that removes a key, calls Save, which rewrites the
            // whole file, so a change is on disk before the call returns. Unity's PlayerPrefs,
            // which the plugin stores through, keeps changes in memory until PlayerPrefs.Save or a
            // normal quit.
            File.WriteAllText(sPath, json);
        }

        /// <summary>The stored values, read again from the file when persistentDataPath has changed.</summary>
        private static Dictionary<string, string> Values
        {
            get
            {
                string path = Path.Combine(Application.persistentDataPath, FileName);
                if (sValues == null || path != sPath)
                {
                    sPath = path;
                    sValues = File.Exists(path)
                        ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                        : new Dictionary<string, string>();
                }
                return sValues;
            }
        }

        private static T Get<T>(string key, T defaultValue, Func<string, T> parse)
        {
            string text;
            return Values.TryGetValue(key, out text) && text != null ? parse(text) : defaultValue;
        }

        private static void Set(string key, string value)
        {
            Values[key] = value;
            Save();
        }
    }
}
