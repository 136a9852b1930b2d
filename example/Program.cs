// The start: plays the host's part that Unity would. It reads the player's commands from standard input,
// one a line, runs the frames and prints what the player would see. PlayerPrefs are kept in a file:
// the argument, or prefs.txt in the working folder.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		PlayerPrefs.Open(args.Length > 0 ? args[0] : "prefs.txt");
		Scenes.Register();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Run(line);
			PlayerPrefs.Save();
		}
	}

	public static void Run(string line)
	{
		var word = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0)
			return;
		float x, y;
		var named = word.Length > 1 ? Engine.objects.FirstOrDefault(o => o.name == word[1]) : null;
		if (word[0] == "load" && word.Length == 2 && Engine.HasScene(word[1]))
			Engine.LoadLevel(word[1]);
		else if (word[0] == "wait" && word.Length == 2 && Number(word[1], out x))
			for (int frame = 0; frame < Math.Round(x / Engine.FrameTime); frame++)
				Frame(null, KeyCode.None);
		else if (word[0] == "tap" && word.Length == 3 && Number(word[1], out x) && Number(word[2], out y))
			Frame(new Vector2(x, y), KeyCode.None);
		else if (word[0] == "tap" && named && named.GetComponent<GUIElement>())
		{
			var r = named.GetComponent<GUIElement>().pixelInset;
			Frame(new Vector2(r.x + r.width / 2, r.y + r.height / 2), KeyCode.None);
		}
		else if (line.Trim() == "key escape")
			Frame(null, KeyCode.Escape);
		else if (word[0] == "aim" && named && Camera.main)
		{
			var eye = Camera.main.transform;
			eye.rotation = Quaternion.LookRotation(named.transform.position - eye.position);
		}
		else if (word[0] == "send" && word.Length == 3 && named)
			named.SendMessage(word[2]);
		else if (line.Trim() == "suspend" || line.Trim() == "resume")
		{
			Engine.Broadcast("OnApplicationPause", word[0] == "suspend");
			Frame(null, KeyCode.None);
		}
		else if (line.Trim() == "gyro on" || line.Trim() == "gyro off")
			Input.gyro.enabled = word[1] == "on";
		else if (line.Trim() == "show")
			Show();
		else if (line.Trim() == "prefs")
			foreach (var saved in PlayerPrefs.Saved())
				Console.WriteLine(saved);
		else
			Console.WriteLine("unknown command or name: " + line.Trim());
	}

	static bool Number(string text, out float value)
	{
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	static void Frame(Vector2? touch, KeyCode key)
	{
		var touches = touch.HasValue ? new[] { new Touch { position = touch.Value, phase = TouchPhase.Began } } : new Touch[0];
		Engine.Frame(touches, key);
	}

	// Prints the screen: the GUI drawn in the last frame, the shown GUI elements, the text meshes and
	// the visible renderers, then the time scale, the audio pause and the camera's field of view.
	static void Show()
	{
		Console.WriteLine("scene " + Engine.loadedLevel);
		foreach (var drawn in GUI.drawn)
			Console.WriteLine(drawn);
		foreach (var o in Engine.objects.Where(o => o.active))
		{
			var texture = o.GetComponent<GUITexture>();
			var text = o.GetComponent<GUIText>();
			var mesh = o.GetComponent<TextMesh>();
			var renderer = o.GetComponent<Renderer>();
			if (texture && texture.enabled)
				Console.WriteLine("texture " + o.name + " " + (texture.texture ? texture.texture.name : "-") + " " + texture.pixelInset);
			if (text && text.enabled)
				Console.WriteLine("text " + o.name + " \"" + text.text + "\" " + text.pixelInset);
			if (mesh)
				Console.WriteLine("textmesh " + o.name + " \"" + mesh.text + "\"");
			if (renderer && renderer.enabled)
				Console.WriteLine("renderer " + o.name + " " + renderer.material.name + " " + renderer.material.color + " at " + o.transform.position + " facing " + o.transform.forward);
		}
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "time scale {0}, audio paused {1}{2}", Time.timeScale,
			AudioListener.pause, Camera.main ? ", field of view " + Camera.main.fieldOfView.ToString(CultureInfo.InvariantCulture) : ""));
	}
}
