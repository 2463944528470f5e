// Plain stand-in for the Unity engine: only what the scripts call; what a player would see is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		List<IEnumerator> routines = new List<IEnumerator>();

		public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext()) routines.Add(routine);
		}

		public static void Frame(float seconds, params MonoBehaviour[] scene)
		{
			Time.deltaTime = seconds;
			foreach (var behaviour in scene) behaviour.SendMessage("Update");
			foreach (var behaviour in scene)
				foreach (var routine in behaviour.routines.ToArray())
					if (!(routine.Current is WaitForSeconds wait) || (wait.seconds -= seconds) <= 0)
						if (!routine.MoveNext()) behaviour.routines.Remove(routine);
		}
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time { public static float deltaTime; }

	public class GameObject
	{
		public bool activeSelf;
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class TextAsset { }

	public static class Resources
	{
		/// <summary>
		/// Checks only for a disk file under Resources and returns an empty TextAsset, while Unity
		/// loads packed project assets.
		/// </summary>
		public static object Load(string path) => File.Exists("Resources/" + path + ".txt") ? new TextAsset() : null;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { values[key] = value; Console.WriteLine(key + " = " + value); }
		public static int GetInt(string key) => values.GetValueOrDefault(key);
	}

	public static class Application
	{
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
		public static void LoadLevel(string name) => Console.WriteLine("load " + name);
	}

	public static class GUILayout
	{
		public static string clicked;
		public static void Label(string text) => Console.WriteLine(text);
		/// <summary>
		/// Returns true only for a label equal to clicked, while in Unity it reports a user click.
		/// </summary>
		public static bool Button(string text) => text == clicked;
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
	}
}

namespace UnityEngine.UI { }
