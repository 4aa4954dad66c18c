// Stand-in for Unity's object model: Object, GameObject, Component, Transform, Behaviour and
// MonoBehaviour. The scene and the lifecycle calls are driven by Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			// Destruction happens at once here, and a destroyed component stays in its object's
			// component list, unlike Unity, which destroys at the end of the frame and then
			// removes the component.
			obj.destroyed = true;
			if (obj is GameObject go) Host.Remove(go);
		}

		public override string ToString() => name + " (" + GetType().FullName + ")";

		/// <summary>A destroyed object compares equal to null, as the engine's does.</summary>
		public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (a is null ? b.destroyed : b is null && a.destroyed);

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

		public override int GetHashCode() => base.GetHashCode();
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Host.Add(this);
		}

		public bool activeSelf => active;

		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value && activeInHierarchy) Host.Activated(this);
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
			{
				if (c is T found) return found;
			}
			return null;
		}

		public T[] GetComponents<T>() where T : class => components.OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			Host.Added(c);
			return c;
		}

		void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		public static GameObject Find(string name) => Host.Find(name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();
		Vector3 euler;

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;

		/// <summary>Setting the parent keeps the world position, as in Unity.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		/// <summary>World position: the local positions of this transform and its parents added up.</summary>
		public Vector3 position
		{
			// A parent's rotation and scale play no part in the world position, unlike Unity,
			// where they transform the child's local position.
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		/// <summary>Angles read back in 0..360, as Unity gives them.</summary>
		public Vector3 localEulerAngles
		{
			get => euler;
			set => euler = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
		}

		public Quaternion rotation
		{
			get => Quaternion.Euler(euler);
			set => localEulerAngles = value.eulerAngles;
		}

		static float Wrap(float angle)
		{
			angle %= 360f;
			return angle < 0 ? angle + 360f : angle;
		}

		public Transform FindChild(string childName) => children.Find(c => c.name == childName);

		public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Coroutine
	{
		internal readonly IEnumerator routine;
		internal readonly MonoBehaviour owner;
		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public void Invoke(string methodName, float time) => Host.Schedule(this, methodName, time, -1f);

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.Schedule(this, methodName, time, repeatRate);

		public void CancelInvoke(string methodName) => Host.Cancel(this, methodName);

		public void CancelInvoke() => Host.Cancel(this, null);

		public Coroutine StartCoroutine(IEnumerator routine) => Host.Start(new Coroutine(this, routine));
	}
}
