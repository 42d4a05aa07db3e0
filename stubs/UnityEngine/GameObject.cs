// Stands in for the Unity engine: GameObject, Transform and Vector3.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal readonly List<GameObject> children = new List<GameObject>();
		public readonly Transform transform;
		bool active = true;
		internal bool inScene;

		/// A new object is in the scene; Scene.MakePrefab takes a template out of it.
		public GameObject(string name_l)
		{
			name = name_l;
			transform = new Transform(this);
			inScene = true;
			Scene.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public void SetActive(bool value) { active = value; }

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
			{
				if (c is T t) { return t; }
			}
			return null;
		}

		/// <summary>
		/// Unity runs a new MonoBehaviour's Awake inside AddComponent. This stub only adds the
		/// component, and Awake waits for Scene.AwakeAll or Instantiate.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.go = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		/// Only active objects of the scene are found.
		public static GameObject Find(string name_l)
		{
			foreach (GameObject g in Scene.objects)
			{
				if (g.name == name_l && g.inScene && g.activeInHierarchy) { return g; }
			}
			return null;
		}

		internal GameObject copyTree(GameObject parent_l, Dictionary<object, object> map)
		{
			GameObject g = new GameObject(name);
			g.active = active;
			g.transform.localPosition = transform.localPosition;
			g.transform.localEulerAngles = transform.localEulerAngles;
			if (parent_l != null) { g.transform.parent = parent_l.transform; }
			map[this] = g;
			map[transform] = g.transform;
			foreach (Component c in components)
			{
				Component n = (Component)c.MemberwiseCloneComponent();
				n.go = g;
				if (n is MonoBehaviour m) { m.awoken = false; m.started = false; }
				g.components.Add(n);
				map[c] = n;
			}
			foreach (GameObject ch in children) { ch.copyTree(g, map); }
			return g;
		}

		internal void awakeTree()
		{
			foreach (Component c in components)
			{
				if (c is MonoBehaviour m) { Scene.awake(m); }
			}
			foreach (GameObject ch in children) { ch.awakeTree(); }
		}
	}

	public class Transform
	{
		public readonly GameObject gameObject;
		public Vector3 localPosition;
		public Vector3 localEulerAngles;
		Transform parent_t;
		internal Transform(GameObject g) { gameObject = g; }
		public Transform parent
		{
			get { return parent_t; }
			set
			{
				if (parent_t != null) { parent_t.gameObject.children.Remove(gameObject); }
				parent_t = value;
				if (value != null) { value.gameObject.children.Add(gameObject); }
			}
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}
}
