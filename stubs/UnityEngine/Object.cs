// Stands in for the Unity engine: UnityEngine.Object, Component, Behaviour and MonoBehaviour.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";

		/// Copies a GameObject with its components and children; references into the original's
		/// own hierarchy point to the copy's. The copy is a scene object and is awakened at once.
		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject go = original as GameObject;
			var map = new Dictionary<object, object>();
			GameObject copy = go.copyTree(null, map);
			foreach (var pair in map)
			{
				if (pair.Value is Component c) { remap(c, map); }
			}
			copy.awakeTree();
			return copy as T;
		}

		static void remap(Component c, Dictionary<object, object> map)
		{
			for (System.Type t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v != null && !f.FieldType.IsValueType && map.TryGetValue(v, out object n)) { f.SetValue(c, n); }
				}
			}
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		internal object MemberwiseCloneComponent() { return MemberwiseClone(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
	}
}
