// Stands in for the Unity engine: Random, Mathf, Application, Input, AudioSource.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Random
	{
		static System.Random r = new System.Random();
		public static void InitState(int seed) { r = new System.Random(seed); }
		/// The upper bound is excluded; an empty range gives min.
		public static int Range(int min, int max) { return max <= min ? min : r.Next(min, max); }
	}

	public static class Mathf
	{
		public static int Abs(int v) { return System.Math.Abs(v); }
		public static float Abs(float v) { return System.Math.Abs(v); }
	}

	public static class Application
	{
		public static string dataPath = "Assets";
		public static bool isQuitting;
		public static void Quit() { isQuitting = true; }
	}

	/// Holds the state that the host sets for the current frame.
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>();
		static readonly HashSet<string> before = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetButtonDown(string name) { return held.Contains(name) && !before.Contains(name); }
		public static bool GetButton(string name) { return held.Contains(name); }
		public static bool GetButtonUp(string name) { return !held.Contains(name) && before.Contains(name); }
		public static float GetAxisRaw(string name) { return axes.TryGetValue(name, out float v) ? v : 0f; }

		public static void SetButton(string name, bool down)
		{
			if (down) { held.Add(name); } else { held.Remove(name); }
		}
		public static void SetAxis(string name, float v) { axes[name] = v; }
		internal static void NextFrame()
		{
			before.Clear();
			before.UnionWith(held);
		}
		internal static void Clear() { held.Clear(); before.Clear(); axes.Clear(); }
	}

	/// There is no sound device: while it plays, timeSamples moves on with the frames.
	public class AudioSource : Behaviour
	{
		public const int samplesPerFrame = 44100 / 60;
		public bool loop;
		public int timeSamples;
		public bool isPlaying;
		public AudioSource() { Scene.sources.Add(this); }
		public void Play() { isPlaying = true; timeSamples = 0; }
		public void Stop() { isPlaying = false; timeSamples = 0; }
		internal void advance() { if (isPlaying) { timeSamples += samplesPerFrame; } }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}
