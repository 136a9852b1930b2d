// Stand-in for the Unity player loop (UnityEngine). The host gives each scene name its build index and
// the code that builds it, loads scenes and runs frames with the frame's touches and key; this calls
// the scripts' message methods as Unity would: Awake, OnLevelWasLoaded, Start, Update, coroutines,
// invokes, physics, OnGUI, then the frame's destroys and level load. 30 frames a second.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Scene { public int index; public Action build; }
		class Invocation { public MonoBehaviour owner; public string method; public double due; public float rate; }
		class Routine { public MonoBehaviour owner; public IEnumerator body; public double due; }

		public const float FrameTime = 1f / 30;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static string loadedLevel;
		internal static string levelToLoad;
		static double time;
		static bool building;
		static readonly Dictionary<string, Scene> scenes = new Dictionary<string, Scene>();
		static readonly List<Component> toAwake = new List<Component>();
		static readonly HashSet<Component> started = new HashSet<Component>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<Object, double> doomed = new Dictionary<Object, double>();
		static readonly Dictionary<Tuple<Type, string, bool>, MethodInfo> methods = new Dictionary<Tuple<Type, string, bool>, MethodInfo>();

		public static void AddScene(int index, string name, Action build)
		{
			scenes[name] = new Scene { index = index, build = build };
		}

		public static bool HasScene(string name)
		{
			return scenes.ContainsKey(name);
		}

		// Replaces every object of the scene by the named scene's.
		public static void LoadLevel(string name)
		{
			LoadNothing();
			loadedLevel = name;
			Console.WriteLine("scene loaded " + name);
			building = true;
			scenes[name].build();
			building = false;
			foreach (var c in toAwake.ToArray())
				Call(c, "Awake", null);
			toAwake.Clear();
			Broadcast("OnLevelWasLoaded", scenes[name].index);
		}

		// Takes an object the scene built out of it, as a prefab that Instantiate copies.
		public static void KeepOut(GameObject prefab)
		{
			objects.Remove(prefab);
			toAwake.RemoveAll(c => c.gameObject == prefab);
		}

		public static void Broadcast(string methodName, object value)
		{
			foreach (var o in objects.ToArray())
				o.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}

		public static void Frame(Touch[] touches, KeyCode key)
		{
			Input.touches = touches;
			Input.keyDown = key;
			Time.deltaTime = FrameTime * Time.timeScale;
			time += Time.deltaTime;
			foreach (var c in Running())
				if (started.Add(c))
					Call(c, "Start", null);
			foreach (var c in Running())
				Call(c, "Update", null);
			foreach (var r in routines.ToArray())
				if (Due(r.due) && routines.Remove(r) && Alive(r.owner) && r.owner.gameObject.active)
					Step(r.owner, r.body);
			foreach (var i in invocations.ToArray())
				if (!Alive(i.owner))
					invocations.Remove(i);
				else if (Due(i.due))
				{
					i.due += i.rate;
					Call(i.owner, i.method, null);
				}
			Physics.Step(Time.deltaTime);
			GUI.drawn.Clear();
			foreach (var c in Running())
			{
				GUI.matrix = Matrix4x4.identity;
				GUI.skin = null;
				GUI.layoutTop = 0;
				Call(c, "OnGUI", null);
			}
			foreach (var d in doomed.ToArray())
				if (Due(d.Value) && doomed.Remove(d.Key))
					Doom(d.Key);
			Input.touches = new Touch[0];
			Input.keyDown = KeyCode.None;
			if (levelToLoad != null)
			{
				var name = levelToLoad;
				levelToLoad = null;
				LoadLevel(name);
			}
		}

		// Clears all that a run left: the scene, the clock, the saved preferences and the input.
		public static void Reset()
		{
			LoadNothing();
			time = 0;
			Time.timeScale = 1;
			AudioListener.pause = false;
			Input.gyro.enabled = false;
			levelToLoad = null;
			PlayerPrefs.DeleteAll();
		}

		static void LoadNothing()
		{
			foreach (var o in objects.ToArray())
				Doom(o);
			invocations.Clear();
			routines.Clear();
			doomed.Clear();
			started.Clear();
			Physics.Clear();
			GUI.drawn.Clear();
			loadedLevel = null;
		}

		static IEnumerable<MonoBehaviour> Running()
		{
			return objects.Where(o => o.active).SelectMany(o => o.components).OfType<MonoBehaviour>().Where(c => c.enabled).ToList();
		}

		static bool Due(double due)
		{
			return due <= time + 1e-6;
		}

		static bool Alive(Component c)
		{
			return c && objects.Contains(c.gameObject);
		}

		internal static void Added(Component c)
		{
			if (building)
				toAwake.Add(c);
			else if (c is MonoBehaviour)
				Call(c, "Awake", null);
		}

		internal static void Destroy(Object obj, float t)
		{
			double due;
			if (!doomed.TryGetValue(obj, out due) || time + t < due)
				doomed[obj] = time + t;
		}

		static void Doom(Object obj)
		{
			var go = obj as GameObject;
			var component = obj as Component;
			if (go != null)
			{
				objects.Remove(go);
				foreach (var c in go.components)
					c.destroyed = true;
			}
			else if (component != null)
				component.gameObject.components.Remove(component);
			obj.destroyed = true;
		}

		internal static void Repeat(MonoBehaviour owner, string method, float delay, float rate)
		{
			invocations.Add(new Invocation { owner = owner, method = method, due = time + delay, rate = rate });
		}

		// Runs to the first yield at once; WaitForSeconds counts scaled time, a null waits one frame.
		internal static void Run(MonoBehaviour owner, IEnumerator body)
		{
			Step(owner, body);
		}

		static void Step(MonoBehaviour owner, IEnumerator body)
		{
			try
			{
				if (!body.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Debug.Log(e);
				return;
			}
			var wait = body.Current as WaitForSeconds;
			routines.Add(new Routine { owner = owner, body = body, due = time + (wait != null ? wait.seconds : 0) });
		}

		// Calls a message method found by name, private or public, with its parameter or without.
		// Like Unity, an exception in a script is logged and the frame goes on.
		internal static bool Call(Component target, string name, object value)
		{
			var key = Tuple.Create(target.GetType(), name, value == null);
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
			{
				method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1)
					.OrderBy(m => m.GetParameters().Length == (value == null ? 0 : 1) ? 0 : 1).FirstOrDefault();
				methods[key] = method;
			}
			if (method == null)
				return false;
			var parameters = method.GetParameters();
			object[] arguments = null;
			if (parameters.Length == 1)
				arguments = new[] { value ?? (parameters[0].ParameterType.IsValueType ? Activator.CreateInstance(parameters[0].ParameterType) : null) };
			try
			{
				method.Invoke(target, arguments);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException);
			}
			return true;
		}
	}
}
