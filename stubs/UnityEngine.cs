// Stand-in for the Unity engine (namespace UnityEngine), which does not run here: only the members
// that the scripts in src/ use, plus RunCoroutines and PlayerPrefs.FilePath for the host that
// plays the engine's part (example/ or a test).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Coroutines that wait, each with the time on clock when it goes on.
		static readonly List<(double due, IEnumerator routine)> waiting = new List<(double, IEnumerator)>();
		static readonly Stopwatch clock = Stopwatch.StartNew();

		/// <summary>
		/// Runs the routine up to its first yield, as the engine does; the rest runs in RunCoroutines.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Step(routine);
		}

		static void Step(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((clock.Elapsed.TotalSeconds + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
		}

		/// <summary>
		/// For the host: goes on with each waiting coroutine at its time, until none is left.
		/// </summary>
		public static void RunCoroutines()
		{
			while (waiting.Count > 0)
			{
				var next = waiting.MinBy(w => w.due);
				waiting.Remove(next);
				double left = next.due - clock.Elapsed.TotalSeconds;
				if (left > 0)
					Thread.Sleep(TimeSpan.FromSeconds(left));
				Step(next.routine);
			}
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

	public class TextAsset
	{
		public byte[] bytes { get; }

		public TextAsset(byte[] bytes)
		{
			this.bytes = bytes;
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

	/// <summary>
	/// Kept in a plain file of key=value lines, so that a value set in one run is there in the next.
	/// </summary>
	public static class PlayerPrefs
	{
		// The host chooses the file.
		public static string FilePath;

		static Dictionary<string, int> Load()
		{
			if (!File.Exists(FilePath))
				return new Dictionary<string, int>();
			return File.ReadAllLines(FilePath).ToDictionary(l => l.Substring(0, l.LastIndexOf('=')), l => int.Parse(l.Substring(l.LastIndexOf('=') + 1)));
		}

		public static int GetInt(string key)
		{
			return Load().GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			var prefs = Load();
			prefs[key] = value;
			File.WriteAllLines(FilePath, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}

	/// <summary>
	/// What this machine tells of itself; there is no graphics device here.
	/// </summary>
	public static class SystemInfo
	{
		public static string deviceModel => RuntimeInformation.ProcessArchitecture + " processor";
		public static string deviceName => Environment.MachineName;
		public static string graphicsDeviceName => "no graphics device";
		public static string graphicsDeviceVendor => "no graphics device";
		public static string graphicsDeviceVersion => "no graphics device";
		public static string operatingSystem => RuntimeInformation.OSDescription;
	}
}
