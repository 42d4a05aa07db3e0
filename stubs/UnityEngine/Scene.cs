// Stands in for the Unity engine: the loaded scene and its frame loop (Awake, Start, Update).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<AudioSource> sources = new List<AudioSource>();
		/// What the console has logged: exceptions thrown by a script's Awake, Start or Update.
		public static readonly List<System.Exception> logged = new List<System.Exception>();
		static readonly Dictionary<System.Type, MethodInfo[]> methods = new Dictionary<System.Type, MethodInfo[]>();

		/// Starts an empty scene.
		public static void Clear()
		{
			objects.Clear();
			sources.Clear();
			Input.Clear();
			Application.isQuitting = false;
		}

		/// A template such as a prefab: not in the scene, so no Awake, no Update, and Find does not see it.
		public static void MakePrefab(GameObject g)
		{
			g.inScene = false;
			objects.Remove(g);
			foreach (GameObject ch in g.children) { MakePrefab(ch); }
		}

		/// Awake once on every component of the scene, after it is built and linked.
		public static void AwakeAll()
		{
			foreach (GameObject g in objects.ToArray())
			{
				foreach (Component c in g.components.ToArray())
				{
					if (c is MonoBehaviour m) { awake(m); }
				}
			}
		}

		internal static void awake(MonoBehaviour m)
		{
			if (m.awoken) { return; }
			m.awoken = true;
			call(m, 0);
		}

		/// One frame: Start before a component's first Update, then Update on every component of an
		/// active object, in creation order; playing sounds move on.
		public static void Frame()
		{
			GameObject[] now = objects.ToArray();
			foreach (GameObject g in now)
			{
				if (!g.activeInHierarchy) { continue; }
				foreach (Component c in g.components.ToArray())
				{
					if (c is MonoBehaviour m && !m.started) { m.started = true; call(m, 1); }
				}
			}
			foreach (GameObject g in now)
			{
				if (!g.activeInHierarchy) { continue; }
				foreach (Component c in g.components.ToArray())
				{
					if (c is MonoBehaviour m) { call(m, 2); }
				}
			}
			foreach (AudioSource a in sources) { a.advance(); }
			Input.NextFrame();
		}

		static void call(MonoBehaviour m, int which)
		{
			System.Type t = m.GetType();
			if (!methods.TryGetValue(t, out MethodInfo[] ms))
			{
				ms = new MethodInfo[3];
				string[] names = { "Awake", "Start", "Update" };
				for (int i = 0; i < 3; i++)
				{
					MethodInfo mi = t.GetMethod(names[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
					// Empty bodies are skipped, as there are thousands of map pieces.
					if (mi != null && mi.GetMethodBody().GetILAsByteArray().Length > 2) { ms[i] = mi; }
				}
				methods[t] = ms;
			}
			if (ms[which] == null) { return; }
			try { ms[which].Invoke(m, null); }
			// As Unity's console: the exception is written with its stack, and the frame goes on.
			catch (TargetInvocationException e) { logged.Add(e.InnerException); System.Console.Error.WriteLine(e.InnerException); }
		}
	}
}
