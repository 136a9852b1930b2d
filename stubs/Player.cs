// Stand-in for the Unity engine (UnityEngine): input, time, screen, application, saved preferences and
// physics as the scripts in src/ read them. The host fills the input of each frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began }

	public enum KeyCode { None, Escape }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public class Gyroscope
	{
		public bool enabled;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static KeyCode keyDown;
		public static readonly Gyroscope gyro = new Gyroscope();

		public static bool GetKeyDown(KeyCode key)
		{
			return key == keyDown;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720 here, where Unity reports the size of the real screen.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public static class Application
	{
		// Takes effect at the end of the frame.
		public static void LoadLevel(string name)
		{
			Engine.levelToLoad = name;
		}

		public static void OpenURL(string url)
		{
			// Only prints the address, where Unity hands it to the system to open.
			Console.WriteLine("url opened " + url);
		}
	}

	// Kept in memory, and in a file once the host opens one.
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
		static string file;

		public static int GetInt(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static float GetFloat(string key)
		{
			return GetFloat(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
			file = null;
		}

		public static void Open(string path)
		{
			DeleteAll();
			file = path;
			if (!File.Exists(path))
				return;
			foreach (var line in File.ReadAllLines(path))
			{
				var parts = line.Split(' ');
				if (parts[1] == "int")
					SetInt(parts[0], int.Parse(parts[2], CultureInfo.InvariantCulture));
				else
					SetFloat(parts[0], float.Parse(parts[2], CultureInfo.InvariantCulture));
			}
		}

		public static void Save()
		{
			// Writes only after Open has named a file, and DeleteAll forgets that file; Unity's
			// Save always writes to its own store.
			if (file != null)
				File.WriteAllLines(file, values.Select(v => v.Key + (v.Value is int ? " int " : " float ") + Text(v.Value)));
		}

		public static IEnumerable<string> Saved()
		{
			return values.Select(v => v.Key + "=" + Text(v.Value));
		}

		static string Text(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	public static class Physics
	{
		// The nearest enabled collider on an active object that the ray meets within the distance.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float nearest = distance;
			bool found = false;
			foreach (var c in Colliders())
			{
				// Every collider is an axis-aligned box of size around its position, with rotation
				// ignored, and enter starts at 0, so a ray that starts inside a box hits it at
				// distance 0, where Unity skips colliders that contain the ray's origin.
				float enter = 0, exit = distance;
				var low = c.transform.position - c.size * 0.5f;
				var high = c.transform.position + c.size * 0.5f;
				if (!Slab(ray.origin.x, ray.direction.x, low.x, high.x, ref enter, ref exit)
					|| !Slab(ray.origin.y, ray.direction.y, low.y, high.y, ref enter, ref exit)
					|| !Slab(ray.origin.z, ray.direction.z, low.z, high.z, ref enter, ref exit)
					|| enter > nearest)
					continue;
				nearest = enter;
				found = true;
				hitInfo.point = ray.origin + ray.direction * enter;
				hitInfo.transform = c.transform;
				hitInfo.rigidbody = c.rigidbody;
			}
			return found;
		}

		static bool Slab(float origin, float direction, float low, float high, ref float enter, ref float exit)
		{
			if (Math.Abs(direction) < 1e-9f)
				return origin >= low && origin <= high;
			float a = (low - origin) / direction, b = (high - origin) / direction;
			enter = Math.Max(enter, Math.Min(a, b));
			exit = Math.Min(exit, Math.Max(a, b));
			return enter <= exit;
		}

		internal static IEnumerable<Collider> Colliders()
		{
			return Engine.objects.Where(o => o.active).Select(o => o.GetComponent<Collider>()).Where(c => c && c.enabled).ToList();
		}

		static readonly HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();

		// Bodies move; where a body's collider comes to meet another collider, OnCollisionEnter goes to both.
		internal static void Step(float dt)
		{
			foreach (var o in Engine.objects.Where(o => o.active).ToList())
			{
				var body = o.GetComponent<Rigidbody>();
				if (!body)
					continue;
				if (body.useGravity)
					body.velocity = body.velocity + new Vector3(0, -9.81f, 0) * dt;
				o.transform.position = o.transform.position + body.velocity * dt;
				var own = o.GetComponent<Collider>();
				if (!own || !own.enabled)
					continue;
				foreach (var other in Colliders())
				{
					var pair = Tuple.Create(own, other);
					if (other == own || !Overlap(own, other))
						touching.Remove(pair);
					else if (touching.Add(pair))
					{
						// OnCollisionEnter gets a null argument here instead of Unity's Collision,
						// and the two bodies are not pushed apart, so they can pass through each
						// other.
						o.SendMessage("OnCollisionEnter", null, SendMessageOptions.DontRequireReceiver);
						other.SendMessage("OnCollisionEnter", null, SendMessageOptions.DontRequireReceiver);
					}
				}
			}
		}

		internal static void Clear()
		{
			touching.Clear();
		}

		static bool Overlap(Collider a, Collider b)
		{
			var d = a.transform.position - b.transform.position;
			var s = (a.size + b.size) * 0.5f;
			return Math.Abs(d.x) < s.x && Math.Abs(d.y) < s.y && Math.Abs(d.z) < s.z;
		}
	}
}
