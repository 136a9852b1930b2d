// Stand-in for the Unity engine (UnityEngine): the built-in components that the scripts in src/ call.
// What a player would see or hear (an animation, a sound, particles) prints one line as it happens.
using System;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;

		public Material(string name)
		{
			this.name = name;
		}
	}

	public class Texture : Object
	{
		public Texture(string name)
		{
			this.name = name;
		}
	}

	public class GUISkin : Object
	{
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	// A box of the given size around the object's position.
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = Vector3.one;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;

		// A force acts for one physics step of 0.02 s on a mass of 1.
		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			velocity = velocity + force * 0.02f;
		}
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Animation : Behaviour
	{
		public string clip = "";

		public void Play()
		{
			Play(clip);
		}

		public void Play(string animation)
		{
			Console.WriteLine("animation " + name + " " + animation);
		}
	}

	public class AudioSource : Behaviour
	{
		public void Play()
		{
			Console.WriteLine("sound " + name);
		}
	}

	public class ParticleSystem : Component
	{
		public void Play()
		{
			Console.WriteLine("particles " + name);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		public static Camera main
		{
			get
			{
				var tagged = GameObject.FindGameObjectsWithTag("MainCamera");
				return tagged.Length > 0 ? tagged[0].GetComponent<Camera>() : null;
			}
		}

		// The ray from the camera through a screen pixel (origin bottom-left).
		public Ray ScreenPointToRay(Vector3 position)
		{
			float half = (float)Math.Tan(fieldOfView * Math.PI / 360);
			var local = new Vector3((position.x / Screen.width * 2 - 1) * half * Screen.width / Screen.height,
				(position.y / Screen.height * 2 - 1) * half, 1f);
			return new Ray(transform.position, transform.TransformDirection(local.normalized));
		}
	}
}
