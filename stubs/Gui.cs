// Stand-in for the Unity engine (UnityEngine): the GUI elements (GUITexture, GUIText) and the immediate
// GUI (GUI, GUILayout) that the scripts in src/ use. The immediate GUI keeps what it drew in the last
// frame as lines, in screen pixels from the bottom-left, and answers the frame's touch.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class GUIElement : Behaviour
	{
		// Where the element stands, in screen pixels from the bottom-left.
		public Rect pixelInset;

		public bool HitTest(Vector2 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;
	}

	public class GUIText : GUIElement
	{
		public string text = "";
	}

	public class GUIContent
	{
		public string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static readonly List<string> drawn = new List<string>();
		internal static float layoutTop;

		public static void Box(Rect position, string text)
		{
			Draw("box \"" + text + "\"", position);
		}

		public static void Box(Rect position, GUIContent content)
		{
			Box(position, content.text);
		}

		// A touch on the slider sets the value by where it lands; the value stays within the bounds.
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			var screen = Screenward(position);
			Vector2 touch;
			if (Touched(screen, out touch))
				value = leftValue + (touch.x - screen.x) / screen.width * (rightValue - leftValue);
			value = System.Math.Max(leftValue, System.Math.Min(rightValue, value));
			Draw("slider " + value.ToString(CultureInfo.InvariantCulture), position);
			return value;
		}

		internal static Rect Screenward(Rect position)
		{
			var r = matrix.Apply(position);
			return new Rect(r.x, Screen.height - r.y - r.height, r.width, r.height);
		}

		internal static bool Touched(Rect screen, out Vector2 touch)
		{
			foreach (var t in Input.touches)
				if (t.phase == TouchPhase.Began && screen.Contains(t.position))
				{
					touch = t.position;
					return true;
				}
			touch = Vector2.zero;
			return false;
		}

		internal static void Draw(string what, Rect position)
		{
			drawn.Add(what + " " + Screenward(position));
		}
	}

	public static class GUILayout
	{
		// Laid out from the top-left, one line of 20 pixels a control; a tap flips it.
		public static bool Toggle(bool value, string text)
		{
			var position = new Rect(0, GUI.layoutTop, 10 * text.Length, 20);
			GUI.layoutTop += 20;
			Vector2 touch;
			if (GUI.Touched(GUI.Screenward(position), out touch))
				value = !value;
			GUI.Draw("toggle \"" + text + "\" " + (value ? "on" : "off"), position);
			return value;
		}
	}
}
