// Stand-in for the engine's player loop and scene manager: the host program registers scene
// builders, loads a scene and runs frames; this class calls the scripts' lifecycle methods by name,
// as Unity does (Awake, Start, FixedUpdate, Update, OnGUI, invokes, coroutines, contacts, pause, quit).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>One frame at the 30 frames a second the game asks for.</summary>
		public const float FrameTime = 1f / 30f;

		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due;
			public float rate;
		}

		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<(Coroutine routine, bool endOfFrame)> routines = new List<(Coroutine, bool)>();
		static readonly List<Action> nextFrame = new List<Action>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static bool building;
		static string pendingLevel;

		/// <summary>What GUI.DrawTexture drew in the last frame.</summary>
		public static readonly List<(Texture texture, Rect rect)> Drawn = new List<(Texture, Rect)>();

		/// <summary>Set once Application.Quit has run.</summary>
		public static bool HasQuit { get; private set; }

		public static IEnumerable<GameObject> Objects => objects.ToArray();

		public static void AddScene(string name, Action build) => builders[name] = build;

		/// <summary>A new run of the app: no scene, time at zero, prefs read again from their file.</summary>
		public static void Reset()
		{
			objects.Clear();
			invocations.Clear();
			routines.Clear();
			nextFrame.Clear();
			keys.Clear();
			Drawn.Clear();
			pendingLevel = null;
			HasQuit = false;
			Time.Reset();
			Physics.gravity = new Vector3(0, -9.81f, 0);
			AudioListener.pause = false;
			Cursor.visible = true;
			PlayerPrefs.Load();
		}

		/// <summary>Builds the scene whole, then wakes the active objects in creation order.</summary>
		public static void LoadScene(string name)
		{
			if (!builders.TryGetValue(name, out Action build)) throw new ArgumentException("No scene named " + name);
			foreach (GameObject old in objects) old.destroyed = true;
			objects.Clear();
			invocations.Clear();
			routines.Clear();
			Application.loadedLevelName = name;
			building = true;
			try { build(); }
			finally { building = false; }
			foreach (GameObject go in objects.ToArray())
			{
				if (go.activeInHierarchy) Wake(go);
			}
		}

		internal static void RequestLoad(string name) => pendingLevel = name;

		internal static void Add(GameObject go) => objects.Add(go);

		internal static void Remove(GameObject go) => objects.Remove(go);

		internal static void Added(Component c)
		{
			if (!building && c is MonoBehaviour mb && c.gameObject.activeInHierarchy) Awake(mb);
		}

		internal static void Activated(GameObject go)
		{
			if (building) return;
			foreach (GameObject other in objects.ToArray())
			{
				if (other.activeInHierarchy && IsWithin(other.transform, go.transform)) Wake(other);
			}
		}

		static bool IsWithin(Transform t, Transform root)
		{
			for (; t != null; t = t.parent)
			{
				if (t == root) return true;
			}
			return false;
		}

		static void Wake(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb) Awake(mb);
			}
		}

		static void Awake(MonoBehaviour mb)
		{
			if (mb.awoken) return;
			mb.awoken = true;
			// No OnEnable follows Awake here, and the host never sends OnEnable or OnDisable of
			// its own accord, unlike Unity, which calls OnEnable right after Awake on an enabled
			// behaviour.
			Call(mb, "Awake");
		}

		internal static GameObject Find(string name)
		{
			foreach (GameObject go in objects)
			{
				// Only whole object names are compared, so a name with a slash matches nothing,
				// unlike Unity's GameObject.Find, which reads a slash as a path through parents;
				// Resolve below does take such paths.
				if (go.name == name && go.activeInHierarchy) return go;
			}
			return null;
		}

		/// <summary>Finds an object by name or by a "Parent/Child" path, active or not.</summary>
		public static GameObject Resolve(string path)
		{
			string[] parts = path.Split('/');
			foreach (GameObject go in objects)
			{
				Transform t = go.transform;
				int i = parts.Length - 1;
				while (i >= 0 && t != null && t.name == parts[i])
				{
					t = t.parent;
					i--;
				}
				if (i < 0) return go;
			}
			return null;
		}

		public static void PressKey(KeyCode key) => keys.Add(key);

		internal static bool KeyDown(KeyCode key) => keys.Contains(key);

		/// <summary>Runs an action at the start of the next frame.</summary>
		public static void NextFrame(Action action) => nextFrame.Add(action);

		/// <summary>A contact between two objects, delivered to the scripts on both as the engine would.</summary>
		public static void Touch(GameObject a, GameObject b)
		{
			Collider2D ca = a.GetComponent<Collider2D>();
			Collider2D cb = b.GetComponent<Collider2D>();
			if (ca == null || cb == null || !ca.enabled || !cb.enabled) return;
			bool trigger = ca.isTrigger || cb.isTrigger;
			foreach ((GameObject self, Collider2D other) in new[] { (a, cb), (b, ca) })
			{
				foreach (MonoBehaviour mb in Behaviours(self))
				{
					if (trigger) Call(mb, "OnTriggerEnter2D", other);
					else Call(mb, "OnCollisionEnter2D", new Collision2D(other));
				}
			}
		}

		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds / FrameTime);
			for (int i = 0; i < frames && !HasQuit; i++) Frame();
		}

		public static void Frame()
		{
			Time.Advance(FrameTime);
			foreach (Action action in nextFrame.ToArray())
			{
				nextFrame.Remove(action);
				action();
			}
			StartPending();
			if (Time.timeScale > 0)
			{
				// FixedUpdate runs once per frame whenever time flows, with no fixed step, unlike
				// Unity, which runs it zero or more times a frame to keep a fixed timestep.
				ForEachBehaviour("FixedUpdate");
				foreach (GameObject go in objects.ToArray())
				{
					Rigidbody2D body = go.GetComponent<Rigidbody2D>();
					// Bodies only move by their velocity: no gravity, drag or collision changes
					// it, and angularVelocity never turns them, unlike Unity's 2D physics.
					if (body != null && go.activeInHierarchy) body.position += body.velocity * Time.deltaTime;
				}
			}
			ForEachBehaviour("Update");
			RunInvocations();
			Resume(false);
			Drawn.Clear();
			ForEachBehaviour("OnGUI");
			Resume(true);
			keys.Clear();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadScene(level);
			}
		}

		/// <summary>The app goes to the background and comes back: OnApplicationPause(true), then (false).</summary>
		public static void Pause()
		{
			CallAll("OnApplicationPause", true);
			CallAll("OnApplicationPause", false);
		}

		internal static void Quit()
		{
			if (HasQuit) return;
			CallAll("OnApplicationQuit");
			PlayerPrefs.Save();
			HasQuit = true;
		}

		/// <summary>The method on every behaviour of the active objects, enabled or not.</summary>
		static void CallAll(string method, params object[] args)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (MonoBehaviour mb in Behaviours(go)) Call(mb, method, args);
			}
		}

		static IEnumerable<MonoBehaviour> Behaviours(GameObject go)
		{
			if (!go.activeInHierarchy) yield break;
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb) yield return mb;
			}
		}

		static void StartPending()
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (MonoBehaviour mb in Behaviours(go))
				{
					if (mb.started || !mb.enabled || !go.activeInHierarchy) continue;
					mb.started = true;
					Call(mb, "Start");
				}
			}
		}

		static void ForEachBehaviour(string method)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (MonoBehaviour mb in Behaviours(go))
				{
					if (!mb.enabled || !go.activeInHierarchy) continue;
					if (!mb.started)
					{
						mb.started = true;
						Call(mb, "Start");
					}
					Call(mb, method);
				}
			}
		}

		internal static void Schedule(MonoBehaviour target, string method, float delay, float rate)
		{
			invocations.Add(new Invocation { target = target, method = method, due = Time.time + delay, rate = rate });
		}

		internal static void Cancel(MonoBehaviour target, string method)
		{
			invocations.RemoveAll(i => i.target == target && (method == null || i.method == method));
		}

		static void RunInvocations()
		{
			while (true)
			{
				Invocation next = null;
				foreach (Invocation i in invocations)
				{
					if (i.due <= Time.time + 1e-4f && (next == null || i.due < next.due)) next = i;
				}
				if (next == null) return;
				if (next.rate > 0) next.due += next.rate;
				else invocations.Remove(next);
				GameObject go = next.target.gameObject;
				if (go.activeInHierarchy) Call(next.target, next.method);
			}
		}

		internal static Coroutine Start(Coroutine c)
		{
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			// Any yield other than WaitForEndOfFrame, including a WaitForSeconds, resumes on the
			// next frame after Update, unlike Unity, which waits out the seconds first.
			if (c.routine.MoveNext()) routines.Add((c, c.routine.Current is WaitForEndOfFrame));
		}

		static void Resume(bool endOfFrame)
		{
			foreach ((Coroutine routine, bool atEnd) entry in routines.ToArray())
			{
				if (entry.atEnd != endOfFrame) continue;
				routines.Remove(entry);
				if (entry.routine.owner.gameObject.activeInHierarchy) Step(entry.routine);
			}
		}

		/// <summary>Calls a method by name, private ones too, as the engine finds its messages.</summary>
		internal static void Call(object target, string name, params object[] args)
		{
			Type type = target.GetType();
			var key = (type, name, args.Length);
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				for (Type t = type; t != null && method == null; t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == name && m.GetParameters().Length == args.Length)
						{
							method = m;
							break;
						}
					}
				}
				methods[key] = method;
			}
			if (method == null) return;
			try
			{
				method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
