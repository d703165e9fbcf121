// Stand-in for the Unity engine (UnityEngine and the UnityEngine.* namespaces the game names),
// written for this project. It holds only what the game's scripts call, plus Host, the stand-in-only
// entry that plays one frame the way Unity's player loop does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

#pragma warning disable 660, 661, SYSLIB0050

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static bool operator ==(Vector3 a, Vector3 b) { Vector3 d = a - b; return d.x * d.x + d.y * d.y + d.z * d.z < 9.99999944E-11f; }
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * (t < 0f ? 0f : t > 1f ? 1f : t);
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 d = target - current;
			float m = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			return m <= maxDistanceDelta || m == 0f ? target : current + d * (maxDistanceDelta / m);
		}
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1f; }
		public static Color black => new Color(0f, 0f, 0f);
	}

	public static class Mathf
	{
		public static float Sin(float f) => (float)Math.Sin(f);
		public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;
		public static float MoveTowards(float current, float target, float maxDelta) => Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public class Object
	{
		internal bool destroyed;
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => o != null;

		public static void Destroy(Object obj, float t = 0f) => Host.Destroy(obj, t);
		public static Object Instantiate(Object original) => Host.Clone(original, null);
		/// <summary>
		/// The rotation argument is ignored in this stub, unlike Unity, which applies it to the
		/// clone.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Host.Clone(original, position);
		public static T Instantiate<T>(T original) where T : Object => (T)Host.Clone(original, null);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Host.Clone(original, position);
		public static Object FindObjectOfType(Type type) { Object[] all = Host.Find(type, true); return all.Length > 0 ? all[0] : null; }
		public static Object[] FindObjectsOfType(Type type) => Host.Find(type, true);
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool self = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { go = this };
			components.Add(transform);
			Host.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => self;
		public bool activeInHierarchy => self && (transform.p == null || transform.p.go.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (value == self || destroyed) return;
			bool was = activeInHierarchy;
			self = value;
			// Activating an object here only sends Awake to behaviours not yet awoken, and
			// deactivating only stops their coroutines. Unity also calls OnEnable and OnDisable,
			// which this stub never does.
			if (was != activeInHierarchy) Host.Activation(this, !was);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (c is T t && !c.destroyed) return t;
			return default;
		}

		public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			Component c = Host.Attach(this, componentType);
			if (c is MonoBehaviour mb && activeInHierarchy) Host.Wake(mb);
			return c;
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (!Host.SendAll(this, methodName, value)) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject => go;
		public Transform transform => go.transform;
		public string tag { get => go.tag; set => go.tag = value; }
		public override string name { get => go.name; set => go.name = value; }
		public T GetComponent<T>() => go.GetComponent<T>();
		public void SendMessage(string methodName, object value = null) => go.SendMessage(methodName, value);
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Setting this here is a plain assignment that calls neither OnEnable nor OnDisable,
		/// unlike Unity. A disabled behaviour still only misses Start, FixedUpdate, Update and
		/// LateUpdate.
		/// </summary>
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) => Host.invokes.Add(new Host.Invocation { target = this, method = methodName, due = Host.now + time, rate = -1 });
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.invokes.Add(new Host.Invocation { target = this, method = methodName, due = Host.now + time, rate = repeatRate });
		public void CancelInvoke() => Host.invokes.RemoveAll(i => i.target == this);
		public void CancelInvoke(string methodName) => Host.invokes.RemoveAll(i => i.target == this && i.method == methodName);

		public Coroutine StartCoroutine(IEnumerator routine) => Host.Start(this, routine, null);
		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			MethodInfo m = Host.Method(GetType(), methodName);
			if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
			return Host.Start(this, (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }), methodName);
		}
		public void StopCoroutine(string methodName) { foreach (Coroutine c in Host.routines) if (c.owner == this && c.method == methodName) c.done = true; }
		public void StopCoroutine(IEnumerator routine) { foreach (Coroutine c in Host.routines) if (c.owner == this && c.routine == routine) c.done = true; }
		public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }
		public void StopAllCoroutines() { foreach (Coroutine c in Host.routines) if (c.owner == this) c.done = true; }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string method;
		internal bool done;
		internal object wait;
		internal double until;
		internal int frame;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform p;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

		internal Vector3 lossyScale => p == null ? localScale : Mul(p.lossyScale, localScale);
		static Vector3 Mul(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		static Vector3 Div(Vector3 a, Vector3 b) => new Vector3(b.x == 0f ? 0f : a.x / b.x, b.y == 0f ? 0f : a.y / b.y, b.z == 0f ? 0f : a.z / b.z);

		public Vector3 position
		{
			// Only parent positions and scales are composed, because this stub's Transform has no
			// rotation. A rotated parent in Unity would place the child elsewhere.
			get => p == null ? localPosition : p.position + Mul(p.lossyScale, localPosition);
			set => localPosition = p == null ? value : Div(value - p.position, p.lossyScale);
		}

		public Transform parent
		{
			get => p;
			set
			{
				Vector3 pos = position, scale = lossyScale;
				bool was = go.activeInHierarchy;
				for (Transform t = value; t != null; t = t.p) if (t == this) return;
				p?.children.Remove(this);
				p = value;
				p?.children.Add(this);
				position = pos;
				localScale = p == null ? scale : Div(scale, p.lossyScale);
				if (was != go.activeInHierarchy) Host.Activation(go, !was);
			}
		}

		public Transform GetChild(int index) => children[index];
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
	}

	public class Collider : Behaviour
	{
		internal readonly int id = ++Host.colliderIds;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform => collider == null ? null : collider.transform;
	}

	public static class Physics
	{
		// The stand-in's rays start 10000 units in front of everything, so maxDistance is not applied.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
		{
			// Only the ray origin's x and y are tested, and only against BoxColliders that are
			// enabled and on active objects. The box with the smallest front z wins. Colliders of
			// other kinds are never hit here, unlike Unity.
			hitInfo = new RaycastHit { collider = Host.HitTest(ray.origin) };
			return hitInfo.collider != null;
		}
	}

	public class Camera : Behaviour
	{
		public float aspect { get; set; } = 9f / 16f;
		/// <summary>
		/// Screen coordinates become world x and y unchanged, with no projection through the
		/// camera, unlike Unity.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 pos) => new Ray(new Vector3(pos.x, pos.y, -10000f), new Vector3(0f, 0f, 1f));
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// No sound is played in this stub, unlike Unity.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
	}

	public static class Time
	{
		public static float time => (float)Host.now;
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Input
	{
		internal static bool held, down, up;
		public static Vector3 mousePosition { get; internal set; }
		/// <summary>
		/// Only button 0 ever reports a press here. Unity also reports buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;
		public static bool GetMouseButton(int button) => button == 0 && held;
	}

	public static class Screen
	{
		/// <summary>
		/// These are fixed values in this stub. Unity reports the actual window or display size.
		/// </summary>
		public static int width = 720, height = 1280;
	}

	public static class Random
	{
		static System.Random rng = new System.Random(0);
		/// <summary>
		/// A given seed yields the System.Random sequence, not the numbers Unity gives for that
		/// seed.
		/// </summary>
		public static void InitState(int seed) => rng = new System.Random(seed);
		public static int Range(int min, int max) => max > min ? rng.Next(min, max) : min;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
		public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
	}

	public static class Application
	{
		public static readonly List<string> OpenedUrls = new List<string>();
		public static bool QuitRequested;
		/// <summary>
		/// Nothing is opened here; the URL is only recorded. Quit below only sets a flag and the
		/// program keeps running, whereas Unity's player exits.
		/// </summary>
		public static void OpenURL(string url) => OpenedUrls.Add(url);
		public static void Quit() => QuitRequested = true;
	}

	public enum FullScreenMovieControlMode { Hidden = 3 }
	public enum FullScreenMovieScalingMode { AspectFit = 1 }

	public static class Handheld
	{
		/// <summary>
		/// Nothing is played and the call returns at once, unlike Unity, which shows the movie.
		/// </summary>
		public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { }
	}

	public static class Resources
	{
		/// <summary>
		/// Only game objects and components that Host has registered are searched, inactive ones
		/// included. Unlike Unity, assets and prefabs that are not in the scene are not found.
		/// </summary>
		public static Object[] FindObjectsOfTypeAll(Type type) => Host.Find(type, false);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		static string file;

		public static int GetInt(string key) => prefs.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static float GetFloat(string key) => prefs.TryGetValue(key, out object v) && v is float f ? f : 0f;
		public static string GetString(string key) => prefs.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void SetFloat(string key, float value) => prefs[key] = value;
		public static void SetString(string key, string value) => prefs[key] = value;
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void DeleteKey(string key) => prefs.Remove(key);
		public static void DeleteAll() => prefs.Clear();

		// Stand-in only: the file the prefs live in; Save writes it.
		public static void Load(string path)
		{
			file = path;
			prefs.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] part = line.Split('\t');
				if (part.Length != 3) continue;
				string key = Unescape(part[1]), value = Unescape(part[2]);
				if (part[0] == "i") prefs[key] = int.Parse(value, CultureInfo.InvariantCulture);
				else if (part[0] == "f") prefs[key] = float.Parse(value, CultureInfo.InvariantCulture);
				else prefs[key] = value;
			}
		}

		public static void Save()
		{
			// Before Load has named a file, Save writes nothing, so values last only as long as
			// the process.
			if (file == null) return;
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in prefs)
			{
				string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string value = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(value)).Append('\n');
			}
			File.WriteAllText(file, sb.ToString());
		}

		static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");

		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
				char c = s[++i];
				sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return sb.ToString();
		}
	}

	// Stand-in only: plays the frames Unity's player loop would.
	public static class Host
	{
		internal sealed class Invocation { internal MonoBehaviour target; internal string method; internal double due; internal float rate; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Collider> colliders = new List<Collider>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly Dictionary<MethodInfo, int> arity = new Dictionary<MethodInfo, int>();
		static readonly Dictionary<Type, FieldInfo[]> serialized = new Dictionary<Type, FieldInfo[]>();
		internal static double now;
		internal static int colliderIds;
		static int frame;
		static Vector3 pointer;
		static bool pointerHeld;
		static Collider pressed;

		public static void SetPointer(Vector3 screenPos, bool held) { pointer = screenPos; pointerHeld = held; }

		public static void Reset()
		{
			foreach (GameObject g in objects) { g.destroyed = true; foreach (Component c in g.components) c.destroyed = true; }
			objects.Clear(); behaviours.Clear(); colliders.Clear(); invokes.Clear(); routines.Clear(); doomed.Clear(); touching.Clear();
			now = 0; frame = 0; Time.deltaTime = 0f; Time.timeScale = 1f;
			pointer = new Vector3(); pointerHeld = false; pressed = null;
			Input.held = Input.down = Input.up = false; Input.mousePosition = new Vector3();
			Application.OpenedUrls.Clear(); Application.QuitRequested = false; Random.InitState(0);
		}

		public static void Frame(float deltaTime)
		{
			frame++;
			Time.deltaTime = deltaTime * Time.timeScale;
			now += Time.deltaTime;

			Input.down = pointerHeld && !Input.held;
			Input.up = !pointerHeld && Input.held;
			Input.held = pointerHeld;
			Input.mousePosition = pointer;

			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (!mb.started && mb.awoken && Live(mb)) { mb.started = true; Call(mb, "Start"); }
			// As in the engine, a physics step (FixedUpdate, then trigger contacts) comes before the
			// finger's messages and Update; here every frame has one step.
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (mb.started && Live(mb)) Call(mb, "FixedUpdate");
			Triggers();

			if (Input.down)
			{
				pressed = HitTest(pointer);
				if (pressed != null) SendAll(pressed.go, "OnMouseDown", null);
			}
			else if (Input.up)
			{
				Collider c = pressed;
				pressed = null;
				if (c != null) SendAll(c.go, "OnMouseUp", null);
			}
			else if (Input.held && pressed != null) SendAll(pressed.go, "OnMouseDrag", null);

			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (mb.started && Live(mb)) Call(mb, "Update");

			while (true)
			{
				Invocation next = null;
				foreach (Invocation i in invokes) if (i.due <= now && (next == null || i.due < next.due)) next = i;
				if (next == null) break;
				if (next.rate > 0f) next.due += next.rate; else invokes.Remove(next);
				if (next.target.destroyed) { invokes.Remove(next); continue; }
				if (Method(next.target.GetType(), next.method) == null) Debug.LogError("Trying to Invoke method: " + next.target.GetType().Name + "." + next.method + " couldn't be called.");
				else Call(next.target, next.method);
			}

			foreach (Coroutine c in routines.ToArray())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.go.activeInHierarchy) { c.done = true; continue; }
				if (c.frame < frame && (c.wait is WaitForSeconds ? now >= c.until : c.wait is Coroutine w ? w.done : true)) Step(c);
			}
			routines.RemoveAll(c => c.done);

			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (mb.started && Live(mb)) Call(mb, "LateUpdate");

			while (true)
			{
				int k = doomed.FindIndex(d => d.Value <= now);
				if (k < 0) break;
				Object o = doomed[k].Key;
				doomed.RemoveAt(k);
				Kill(o);
			}
			objects.RemoveAll(g => g.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
			colliders.RemoveAll(c => c.destroyed);
		}

		static bool Live(Behaviour b) => !b.destroyed && b.enabled && b.go.activeInHierarchy;

		internal static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			if (m != null) arity[m] = m.GetParameters().Length;
			return methods[(type, name)] = m;
		}

		internal static bool Call(MonoBehaviour mb, string name, object arg = null)
		{
			MethodInfo m = Method(mb.GetType(), name);
			if (m == null) return false;
			try { m.Invoke(mb, arity[m] == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
			return true;
		}

		internal static bool SendAll(GameObject g, string name, object arg)
		{
			bool any = false;
			if (g.destroyed || !g.activeInHierarchy) return false;
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed) any |= Call(mb, name, arg);
			return any;
		}

		internal static Component Attach(GameObject g, Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.go = g;
			g.components.Add(c);
			if (c is MonoBehaviour mb) behaviours.Add(mb);
			if (c is Collider col) colliders.Add(col);
			return c;
		}

		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
		}

		internal static void Activation(GameObject g, bool active)
		{
			foreach (Component c in g.components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
				if (active) Wake(mb);
				else foreach (Coroutine r in routines) if (r.owner == mb) r.done = true;
			}
			foreach (Transform t in g.transform.children.ToArray()) if (t.go.self) Activation(t.go, active);
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string method)
		{
			if (!owner.go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = owner, routine = routine, method = method };
			routines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception e) { Debug.LogError(e); c.done = true; return; }
			object y = c.routine.Current;
			if (y is WaitForSeconds w) c.until = now + w.seconds;
			if (y is IEnumerator nested) y = c.owner.StartCoroutine(nested);
			c.wait = y;
			c.frame = frame;
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj != null) doomed.Add(new KeyValuePair<Object, double>(obj, now + t));
		}

		/// <summary>
		/// No OnDestroy message is sent to destroyed behaviours in this stub, unlike Unity.
		/// Destroying a Transform is silently ignored here, whereas Unity refuses it with an error.
		/// </summary>
		static void Kill(Object o)
		{
			if (o == null || o is Transform) return;
			if (o is GameObject g)
			{
				g.transform.p?.children.Remove(g.transform);
				g.transform.p = null;
				KillTree(g);
			}
			else
			{
				Component c = (Component)o;
				c.go.components.Remove(c);
				KillComponent(c);
			}
		}

		static void KillTree(GameObject g)
		{
			foreach (Transform t in g.transform.children.ToArray()) KillTree(t.go);
			foreach (Component c in g.components.ToArray()) KillComponent(c);
			g.destroyed = true;
		}

		static void KillComponent(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				invokes.RemoveAll(i => i.target == mb);
				foreach (Coroutine r in routines) if (r.owner == mb) r.done = true;
			}
			c.destroyed = true;
		}

		internal static Object[] Find(Type type, bool activeOnly)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject g in objects)
			{
				if (g.destroyed || activeOnly && !g.activeInHierarchy) continue;
				if (type.IsInstanceOfType(g)) found.Add(g);
				foreach (Component c in g.components)
					if (type.IsInstanceOfType(c) && !c.destroyed && !(activeOnly && c is Behaviour b && !b.enabled)) found.Add(c);
			}
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) result.SetValue(found[i], i);
			return (Object[])result;
		}

		static bool Box(Collider c, out Vector3 min, out Vector3 max)
		{
			min = max = new Vector3();
			if (!(c is BoxCollider b) || !Live(c)) return false;
			Vector3 s = c.transform.lossyScale, p = c.transform.position;
			Vector3 mid = p + new Vector3(s.x * b.center.x, s.y * b.center.y, s.z * b.center.z);
			Vector3 half = new Vector3(Math.Abs(s.x * b.size.x), Math.Abs(s.y * b.size.y), Math.Abs(s.z * b.size.z)) * 0.5f;
			min = mid - half;
			max = mid + half;
			return true;
		}

		internal static Collider HitTest(Vector3 point)
		{
			Collider best = null;
			float bestZ = float.PositiveInfinity;
			foreach (Collider c in colliders)
				if (Box(c, out Vector3 min, out Vector3 max) && point.x >= min.x && point.x <= max.x && point.y >= min.y && point.y <= max.y && min.z < bestZ)
				{ best = c; bestZ = min.z; }
			return best;
		}

		static void Triggers()
		{
			List<(Collider c, Vector3 min, Vector3 max)> live = new List<(Collider, Vector3, Vector3)>();
			foreach (Collider c in colliders) if (Box(c, out Vector3 min, out Vector3 max)) live.Add((c, min, max));
			live.Sort((p, q) => p.min.x.CompareTo(q.min.x));
			HashSet<(Collider, Collider)> overlaps = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < live.Count; i++)
				for (int j = i + 1; j < live.Count && live[j].min.x < live[i].max.x; j++)
				{
					var a = live[i];
					var b = live[j];
					if (a.c.go == b.c.go || a.min.y >= b.max.y || b.min.y >= a.max.y || a.min.z >= b.max.z || b.min.z >= a.max.z) continue;
					overlaps.Add(a.c.id < b.c.id ? (a.c, b.c) : (b.c, a.c));
				}
			// No OnTriggerEnter is ever sent, unlike Unity. Every overlapping pair of live
			// BoxColliders on different objects gets OnTriggerStay each step, the first included,
			// with no trigger flag or rigidbody needed.
			foreach ((Collider a, Collider b) in overlaps)
			{
				SendAll(a.go, "OnTriggerStay", b);
				SendAll(b.go, "OnTriggerStay", a);
			}
			foreach ((Collider a, Collider b) in touching)
				if (!overlaps.Contains((a, b))) { SendAll(a.go, "OnTriggerExit", b); SendAll(b.go, "OnTriggerExit", a); }
			touching = overlaps;
		}

		internal static Object Clone(Object original, Vector3? position)
		{
			GameObject source = original as GameObject ?? ((Component)original).go;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = CopyTree(source, map);
			root.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> kv in map.ToArray())
				if (kv.Key is Component c && !(c is Transform)) CopyFields(c, (Component)kv.Value, map);
			if (position.HasValue) root.transform.localPosition = position.Value;
			if (root.activeInHierarchy) Activation(root, true);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name) { tag = source.tag, self = source.self };
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localScale = source.transform.localScale;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components)
				if (!(c is Transform) && !c.destroyed) map[c] = Attach(copy, c.GetType());
			foreach (Transform t in source.transform.children)
			{
				GameObject child = CopyTree(t.go, map);
				child.transform.p = copy.transform;
				copy.transform.children.Add(child.transform);
			}
			return copy;
		}

		static void CopyFields(Component source, Component copy, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in Serialized(source.GetType())) f.SetValue(copy, Remap(f.GetValue(source), map));
			if (source is Behaviour b) ((Behaviour)copy).enabled = b.enabled;
		}

		// Unity copies public and [SerializeField] fields of game scripts; the stand-ins' own state is copied whole.
		static FieldInfo[] Serialized(Type type)
		{
			if (serialized.TryGetValue(type, out FieldInfo[] fields)) return fields;
			List<FieldInfo> list = new List<FieldInfo>();
			bool standIn = type.Assembly == typeof(Host).Assembly;
			for (Type t = type; t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Type ft = f.FieldType;
					bool kind = !typeof(Delegate).IsAssignableFrom(ft) && (!ft.IsGenericType || ft.GetGenericTypeDefinition() == typeof(List<>));
					if (!f.IsInitOnly && (standIn || kind && (f.Attributes & FieldAttributes.NotSerialized) == 0 && (f.IsPublic || f.IsDefined(typeof(SerializeField)))))
						list.Add(f);
				}
			return serialized[type] = list.ToArray();
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : value;
			if (value is Array a)
			{
				if (a.GetType().GetElementType().IsValueType) return a.Clone();
				Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) n.SetValue(Remap(a.GetValue(i), map), i);
				return n;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				IList n = (IList)Activator.CreateInstance(value.GetType());
				foreach (object x in list) n.Add(Remap(x, map));
				return n;
			}
			// Other reference values, such as plain class instances, end up shared between
			// original and copy. Unity serializes [Serializable] class fields by value, so its
			// clone gets its own instance.
			return value;
		}
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	// Unity Ads is ready, and an ad it shows reports Finished.
	public static class Advertisement
	{
		public static bool isSupported => true;
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId) => isInitialized = true;
		public static bool IsReady(string placementId) => true;
		/// <summary>
		/// The callback runs before Show returns and no ad is shown. In Unity the result arrives
		/// after the ad closes.
		/// </summary>
		public static void Show(string placementId, ShowOptions options) => options?.resultCallback?.Invoke(ShowResult.Finished);
	}
}

// src names these namespaces in using directives only.
namespace UnityEngine.UI { class Unused { } }
namespace UnityEngine.SceneManagement { class Unused { } }
namespace UnityEngine.Events { class Unused { } }
namespace UnityEngine.Analytics { class Unused { } }
namespace UnityEngine.Purchasing { class Unused { } }
