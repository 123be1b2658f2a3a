// Stand-in for the Unity engine (namespace UnityEngine): not Unity's code, only the members that
// AnaScript calls and that the example needs to build and run a scene, written from those callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class GameObject : Object
	{
		readonly List<Component> bilesenler = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T bilesen = new T();
			bilesenler.Add(bilesen);
			return bilesen;
		}

		public T GetComponent<T>() where T : Component
		{
			return bilesenler.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		// Calls the named method of this component, public or not, as Unity calls Awake, Start,
		// Update and OnApplicationQuit.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		// Runs the routine up to its first yield now; Time.Advance resumes it.
		public void StartCoroutine(IEnumerator routine)
		{
			Time.Surdur(routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	// The host's clock, kept in whole milliseconds so that waits add up exactly.
	public static class Time
	{
		internal class Bekleyen
		{
			public long zaman;
			public IEnumerator rutin;
		}

		static readonly List<Bekleyen> bekleyenler = new List<Bekleyen>();
		static long simdi;

		internal static void Surdur(IEnumerator rutin)
		{
			if (rutin.MoveNext())
			{
				long bekleme = (long)Math.Round(((WaitForSeconds)rutin.Current).seconds * 1000.0);
				bekleyenler.Add(new Bekleyen { zaman = simdi + bekleme, rutin = rutin });
			}
		}

		// Moves the clock on, resuming each waiting routine at its own time, in time order.
		public static void Advance(double seconds)
		{
			long son = simdi + (long)Math.Round(seconds * 1000.0);
			Bekleyen siradaki;
			while ((siradaki = bekleyenler.Where(b => b.zaman <= son).OrderBy(b => b.zaman).FirstOrDefault()) != null)
			{
				bekleyenler.Remove(siradaki);
				simdi = siradaki.zaman;
				Surdur(siradaki.rutin);
			}
			simdi = son;
		}
	}

	// Kept in a plain text file of key=value lines, written at every change, as a phone keeps them.
	public static class PlayerPrefs
	{
		static string yol = "PlayerPrefs.txt";
		static Dictionary<string, int> degerler;

		// Where the file lies; the default is the working directory.
		public static string filePath
		{
			get { return yol; }
			set { yol = value; degerler = null; }
		}

		static Dictionary<string, int> Degerler()
		{
			if (degerler == null)
			{
				degerler = new Dictionary<string, int>();
				if (File.Exists(yol))
				{
					foreach (string satir in File.ReadAllLines(yol))
					{
						int esittir = satir.IndexOf('=');
						degerler[satir.Substring(0, esittir)] = int.Parse(satir.Substring(esittir + 1));
					}
				}
			}
			return degerler;
		}

		static void Yaz()
		{
			File.WriteAllLines(yol, degerler.Select(d => d.Key + "=" + d.Value));
		}

		public static int GetInt(string key)
		{
			return Degerler().TryGetValue(key, out int deger) ? deger : 0;
		}

		public static void SetInt(string key, int value)
		{
			Degerler()[key] = value;
			Yaz();
		}

		public static void DeleteKey(string key)
		{
			if (Degerler().Remove(key))
			{
				Yaz();
			}
		}
	}

	public static class Random
	{
		static readonly System.Random uretec = new System.Random();

		// The upper bound is excluded.
		public static int Range(int minInclusive, int maxExclusive)
		{
			return uretec.Next(minInclusive, maxExclusive);
		}
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	public static class Input
	{
		// The key the host presses in this frame; the host sets it back to None after the frame.
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return keyDown == key;
		}
	}

	public static class Screen
	{
		public static int height { get; set; } = 1920;
	}

	public static class Application
	{
		// Set by the host when play starts; Quit clears it, and the host then calls
		// OnApplicationQuit and ends.
		public static bool isPlaying;

		public static void Quit()
		{
			isPlaying = false;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1f, 1f, 1f, 1f); }
		}

		public static Color black
		{
			get { return new Color(0f, 0f, 0f, 1f); }
		}
	}

	public class RectTransform : Component
	{
		public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
	}

	public class Canvas : Component
	{
		public float scaleFactor { get; set; } = 1f;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}
}
