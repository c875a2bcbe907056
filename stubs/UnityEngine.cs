// A plain stand-in for the Unity engine, with only the members that the scripts, the example and
// the tests call. It renders and plays nothing; PlayerPrefs is kept for real in PlayerPrefs.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public Animation animation { get { return GetComponent<Animation>(); } }
    }

    public class Behaviour : Component { public bool enabled = true; }

    public class MonoBehaviour : Behaviour { }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        List<Component> bilesenler = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unity calls Awake and OnEnable on a new component when it is added; this stub calls
            // nothing, so scripts get only the messages that SendMessage sends them.
            T bilesen = new T { gameObject = this };
            bilesenler.Add(bilesen);
            return bilesen;
        }

        public T GetComponent<T>() where T : Component { return bilesenler.OfType<T>().FirstOrDefault(); }

        /// <summary>
        /// Only the flag changes here; Unity also runs OnEnable or OnDisable on the components and
        /// changes activeInHierarchy of the children.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        // Calls the method of that name, private ones too, on each component in the order they were added.
        public void SendMessage(string methodName)
        {
            // A method that no component has is skipped silently here, where Unity's default
            // SendMessage reports an error for a missing receiver.
            foreach (Component bilesen in bilesenler)
                bilesen.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, Type.EmptyTypes, null)?.Invoke(bilesen, null);
        }
    }

    // One key=value line a key in PlayerPrefs.txt of the working directory; the first use reads it back.
    public static class PlayerPrefs
    {
        const string Dosya = "PlayerPrefs.txt";
        static Dictionary<string, string> anahtarlar;

        static Dictionary<string, string> Anahtarlar
        {
            get
            {
                if (anahtarlar == null)
                {
                    anahtarlar = new Dictionary<string, string>();
                    if (File.Exists(Dosya))
                        foreach (string satir in File.ReadAllLines(Dosya))
                        {
                            int i = satir.IndexOf('=');
                            if (i > 0) anahtarlar[satir.Substring(0, i).Trim()] = satir.Substring(i + 1).Trim();
                        }
                }
                return anahtarlar;
            }
        }

        // A missing key reads 0.
        public static bool HasKey(string key) { return Anahtarlar.ContainsKey(key); }
        public static int GetInt(string key) { int.TryParse(Anahtarlar.GetValueOrDefault(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v); return v; }
        public static float GetFloat(string key) { float.TryParse(Anahtarlar.GetValueOrDefault(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float v); return v; }
        public static void SetInt(string key, int value) { Anahtarlar[key] = value.ToString(CultureInfo.InvariantCulture); }
        public static void SetFloat(string key, float value) { Anahtarlar[key] = value.ToString(CultureInfo.InvariantCulture); }
        public static void Save() { File.WriteAllLines(Dosya, Anahtarlar.Select(k => k.Key + "=" + k.Value)); }
        public static void DeleteAll() { anahtarlar = new Dictionary<string, string>(); }
    }

    public static class QualitySettings
    {
        static int seviye;

        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { seviye = index; }
        public static int GetQualityLevel() { return seviye; }
    }

    public static class AudioListener { public static float volume = 1; }

    public static class Time { public static float timeScale = 1; }

    public class AnimationClip { }

    public class AnimationState { public float speed = 1; }

    public class Animation : Behaviour
    {
        Dictionary<string, AnimationState> klipler = new Dictionary<string, AnimationState>();

        public void AddClip(AnimationClip clip, string newName) { klipler[newName] = new AnimationState(); }
        public AnimationState this[string name] { get { return klipler.GetValueOrDefault(name); } }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
    }
}
