// The scenes of the game, built in code as the Unity editor's scenes would hold them: their objects,
// their components and the fields wired as the scripts expect, with blank placeholder art. GUI elements
// stand at x, y, width, height in screen pixels from the bottom-left of the 1280x720 screen.
using System;
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Engine.AddScene(0, "gun", Gun);
	}

	static GameObject Make(string name, params Type[] components)
	{
		return Make(name, new Rect(), components);
	}

	// An object with its components; its GUI element stands at the place given, and its GUI texture
	// and renderer get blank placeholder art.
	static GameObject Make(string name, Rect place, params Type[] components)
	{
		var o = new GameObject(name);
		foreach (var c in components)
			o.AddComponent(c);
		if (o.GetComponent<GUIElement>())
			o.GetComponent<GUIElement>().pixelInset = place;
		if (o.GetComponent<GUITexture>())
			o.GetComponent<GUITexture>().texture = new Texture("blank");
		if (o.GetComponent<Renderer>())
			o.GetComponent<Renderer>().material = new Material("blank");
		return o;
	}

	static void Gun()
	{
		var overlay = Make("settings", new Rect(200, 100, 880, 520), typeof(GUITexture)).GetComponent<GUITexture>();
		overlay.enabled = false;
		var settings = Make("settingsButton", new Rect(967, 587, 333, 100), typeof(GUIText), typeof(settingsgui)).GetComponent<settingsgui>();
		settings.fireButton = settings.guiText;
		settings.settings = overlay;
		settings.shoot = Make("shoot", new Rect(440, 460, 400, 100), typeof(GUITexture));
		settings.scroll = Make("scroll", new Rect(440, 340, 400, 100), typeof(GUITexture));
		settings.kazkas = Make("kazkas", new Rect(440, 220, 400, 100), typeof(GUITexture));
		Make("Slider", typeof(Slider)).GetComponent<Slider>().settings = overlay;
		var sound = Make("sound", new Rect(260, 160, 120, 80), typeof(GUITexture), typeof(toggle)).GetComponent<toggle>();
		sound.fireButton = sound.GetComponent<GUITexture>();
		sound.settings = overlay;
		sound.on = new Texture("on");
		sound.off = new Texture("off");
		Make("Gyro", typeof(Gyro));
		Make("CASHGUI", typeof(CASHGUI));
		Make("MOOO", typeof(MOOO)).GetComponent<MOOO>().moo = Make("moo", new Rect(230, 167, 800, 200), typeof(GUIText)).GetComponent<GUIText>();
		var rate = Make("rate", new Rect(40, 40, 160, 100), typeof(GUITexture), typeof(erate)).GetComponent<erate>();
		rate.ins = rate.GetComponent<GUITexture>();
		Make("adsgg", typeof(adsgg));
		Make("fps", new Rect(1180, 10, 90, 30), typeof(GUIText), typeof(FPS));
	}
}
