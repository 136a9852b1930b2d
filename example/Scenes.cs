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
		Engine.AddScene(1, "AK", AK);
		Engine.AddScene(2, "Shotgun", Shotgun);
		Engine.AddScene(3, "nyan", Nyan);
		Engine.AddScene(4, "end", End);
		Engine.AddScene(5, "endAK", EndAK);
		Engine.AddScene(6, "endShot", EndShot);
		Engine.AddScene(7, "endPistol", EndPistol);
		Engine.AddScene(8, "sniper", Sniper);
		Engine.AddScene(9, "RPG", RPG);
		Engine.AddScene(10, "range", Range);
	}

	static GameObject Make(string name, params Type[] components)
	{
		return Make(name, new Rect(), components);
	}

	// An object with its components; its GUI element stands at the place given, and its GUI texture,
	// renderer and animation get blank placeholder art named after it.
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
		if (o.GetComponent<Animation>())
			o.GetComponent<Animation>().clip = name;
		return o;
	}

	// A button whose script takes the button's own GUI element as its fireButton.
	static T Button<T>(string name, Rect place, params Type[] components) where T : Component
	{
		var o = Make(name, place, components);
		var script = o.AddComponent<T>();
		((dynamic)script).fireButton = (dynamic)o.GetComponent<GUIElement>();
		return script;
	}

	static GameObject MainCamera()
	{
		var eye = Make("Main Camera", typeof(Camera));
		eye.tag = "MainCamera";
		eye.transform.position = new Vector3(0, 1, 0);
		return eye;
	}

	// The settings button and its overlay, which turns three objects off while it shows, with the
	// sensitivity slider on it.
	static GUITexture Settings(GameObject shoot, GameObject scroll, GameObject kazkas, Type slider)
	{
		var overlay = Make("settings", new Rect(200, 100, 880, 520), typeof(GUITexture)).GetComponent<GUITexture>();
		overlay.enabled = false;
		var settings = Button<settingsgui>("settingsButton", new Rect(967, 587, 333, 100), typeof(GUIText));
		settings.settings = overlay;
		settings.shoot = shoot;
		settings.scroll = scroll;
		settings.kazkas = kazkas;
		((dynamic)Make(slider.Name, slider).GetComponent(slider)).settings = overlay;
		return overlay;
	}

	// The pause button, with the overlay it shows while the game is paused.
	static GameObject PauseButton()
	{
		var pause = Button<Pause>("pause", new Rect(560, 640, 70, 70), typeof(GUITexture));
		pause.getIt = Make("paused", new Rect(340, 160, 600, 400), typeof(GUITexture)).GetComponent<GUITexture>();
		pause.getIt.enabled = false;
		return pause.gameObject;
	}

	// The first-run instructions of a mode, which pause the game through the pause button's script.
	static void Instructions(Type script, GameObject pause)
	{
		dynamic first = Make(script.Name, script).GetComponent(script);
		first.ins = Make("ins", new Rect(240, 120, 800, 480), typeof(GUITexture)).GetComponent<GUITexture>();
		first.pause = pause;
	}

	// A mode's way back to the menu, beside the pause button.
	static void GunSelect()
	{
		Button<gunselect>("guns", new Rect(650, 640, 70, 70), typeof(GUITexture));
	}

	// An end screen's buttons: try the mode again, or back to the menu.
	static void EndButtons<T>() where T : Component
	{
		Button<wait>("guns", new Rect(40, 40, 160, 100), typeof(GUITexture));
		Button<T>("again", new Rect(533, 20, 500, 200), typeof(GUIText));
	}

	static void Gun()
	{
		var overlay = Settings(Make("shoot", new Rect(440, 460, 400, 100), typeof(GUITexture)),
			Make("scroll", new Rect(440, 340, 400, 100), typeof(GUITexture)),
			Make("kazkas", new Rect(440, 220, 400, 100), typeof(GUITexture)), typeof(Slider));
		var sound = Button<toggle>("sound", new Rect(260, 160, 120, 80), typeof(GUITexture));
		sound.settings = overlay;
		sound.on = new Texture("on");
		sound.off = new Texture("off");
		sound.fireButton.texture = sound.on;
		sound.fireButton.enabled = false;
		Make("Gyro", typeof(Gyro));
		Make("CASHGUI", typeof(CASHGUI));
		Make("MOOO", typeof(MOOO)).GetComponent<MOOO>().moo = Make("moo", new Rect(230, 167, 800, 200), typeof(GUIText)).GetComponent<GUIText>();
		var rate = Make("rate", new Rect(40, 40, 160, 100), typeof(GUITexture), typeof(erate)).GetComponent<erate>();
		rate.ins = rate.GetComponent<GUITexture>();
		Make("adsgg", typeof(adsgg));
		Make("fps", new Rect(1180, 10, 90, 30), typeof(GUIText), typeof(FPS));
	}

	// Two targets of each tag in a row in front of the camera, each down, with its countdown above it:
	// tags 1, 2 and 3 count 5 seconds, tags 5 and 6 count 3.
	static void AK()
	{
		MainCamera();
		var fire = Button<shootarea>("fire", new Rect(1080, 40, 160, 160), typeof(GUITexture));
		fire.part = Make("part", typeof(ParticleSystem), typeof(n));
		float x = -9;
		foreach (var tag in new[] { "1", "2", "3", "5", "6" })
			foreach (var letter in new[] { "a", "b" })
			{
				bool quick = tag == "5" || tag == "6";
				Type rise = quick ? typeof(manimacija) : typeof(animacija), fall = quick ? typeof(misjungimas) : typeof(isjungimas);
				Type count = quick ? typeof(mskait) : typeof(skait);
				var target = Make("target" + tag + letter, typeof(Renderer), typeof(Animation), typeof(Collider), rise, fall);
				var countdown = Make("count" + tag + letter, typeof(TextMesh), count);
				target.tag = tag;
				target.transform.position = new Vector3(x, 0, 15);
				countdown.transform.position = new Vector3(x, 1.5f, 15);
				target.GetComponent<Collider>().size = new Vector3(1.6f, 2, 0.2f);
				target.GetComponent<Collider>().enabled = false;
				dynamic riser = target.GetComponent(rise), faller = target.GetComponent(fall), counter = countdown.GetComponent(count);
				riser.GO1 = target;
				riser.GO2 = countdown;
				faller.qq = target;
				faller.CS1 = countdown;
				counter.ob = target;
				counter.obf = target;
				x += 2;
			}
		Make("spawner", typeof(AudioSource), typeof(naujasregas));
		Make("score", new Rect(0, 573, 533, 100), typeof(GUIText), typeof(ScoreGui));
		Instructions(typeof(firsttimeak), PauseButton());
		GunSelect();
		Settings(fire.gameObject, Make("scroll"), Make("kazkas"), typeof(slider2));
	}

	// The thrower, tilted up, launches plates over the ground; a plate that lands ends the round.
	static void Shotgun()
	{
		MainCamera();
		var plate = Make("plate", typeof(Rigidbody), typeof(Collider), typeof(Renderer), typeof(lekste));
		plate.GetComponent<Collider>().size = new Vector3(1, 0.2f, 1);
		Engine.KeepOut(plate);
		var thrower = Make("thrower", typeof(AudioSource), typeof(instant), typeof(ThrowerAnimation));
		thrower.transform.position = new Vector3(0, 1, 10);
		thrower.transform.forward = new Vector3(0, 0.26f, 0.97f);
		thrower.GetComponent<instant>().projectile = plate.GetComponent<Rigidbody>();
		var ground = Make("ground", typeof(Collider), typeof(SCOL));
		ground.transform.position = new Vector3(0, -0.5f, 100);
		ground.GetComponent<Collider>().size = new Vector3(400, 1, 400);
		var fire = Button<shotgunshoot>("fire", new Rect(1080, 40, 160, 160), typeof(GUITexture));
		fire.part = Make("part", typeof(ParticleSystem), typeof(n));
		fire.kick = Make("kick", typeof(Animation), typeof(AudioSource), typeof(kick2));
		fire.kick.GetComponent<kick2>().part = fire.part;
		fire.kicks = Make("kicks", typeof(Animation), typeof(AudioSource), typeof(kick1));
		fire.kicks.GetComponent<kick1>().fireButton = fire.fireButton;
		Make("score", new Rect(0, 573, 500, 100), typeof(GUIText), typeof(SCORERERERER1));
		Instructions(typeof(firsttimeshot), PauseButton());
		GunSelect();
	}

	// Nine targets in a square in front of the camera, lit one after another by the pistol's script.
	static void Nyan()
	{
		MainCamera();
		var pistol = Make("pistol", typeof(pistolcontroller));
		var fire = Button<pistolan>("fire", new Rect(1080, 40, 160, 160), typeof(GUITexture), typeof(AudioSource), typeof(Animation));
		fire.part = Make("part", typeof(ParticleSystem), typeof(n));
		Material pirmas = new Material("pirmas"), antras = new Material("antras");
		for (int i = 1; i <= 9; i++)
		{
			var target = Make("target" + i, typeof(Collider), typeof(Renderer), typeof(clkiti));
			target.transform.position = new Vector3((i - 1) % 3 * 4 - 4, (i - 1) / 3 * 3 - 2, 20);
			target.GetComponent<Collider>().size = new Vector3(2, 2, 0.2f);
			var lamp = target.GetComponent<clkiti>();
			lamp.pistol = pistol;
			lamp.pirmas = pirmas;
			lamp.antras = antras;
			typeof(pistolcontroller).GetField("obj" + i).SetValue(pistol.GetComponent<pistolcontroller>(), target);
		}
		Instructions(typeof(FirstTime), PauseButton());
		GunSelect();
	}

	// The rifle with its scope and a can far off; the fire button zooms in, then shoots and zooms out.
	static void Sniper()
	{
		var fire = Button<snipershoot>("fire", new Rect(1080, 40, 160, 160), typeof(GUITexture));
		fire.cam = MainCamera();
		fire.cam.AddComponent<camerazoom>();
		fire.an = Make("rifle", typeof(Renderer), typeof(Animation), typeof(AudioSource), typeof(anime));
		fire.scope = Make("scope", typeof(Renderer));
		fire.obj = Make("obj", typeof(Renderer));
		fire.dar = Make("dar", typeof(Renderer));
		fire.part = Make("part", typeof(ParticleSystem), typeof(n));
		fire.zo = Make("zoomed", new Rect(0, 0, 1280, 720), typeof(GUITexture)).GetComponent<GUITexture>();
		fire.zo.enabled = false;
		fire.cr = Make("crosshair", new Rect(610, 330, 60, 60), typeof(GUITexture)).GetComponent<GUITexture>();
		Make("can", typeof(Collider), typeof(Renderer), typeof(lekste)).transform.position = new Vector3(-3, 1, 40);
		PauseButton();
	}

	// The rocket launcher, a kick button, an object that changes colour, and a gun that follows the camera.
	static void RPG()
	{
		var eye = MainCamera();
		var rocket = Make("rocket", typeof(Renderer), typeof(destroy));
		Engine.KeepOut(rocket);
		var fire = Button<newshoot>("fire", new Rect(1080, 40, 160, 160), typeof(GUITexture));
		fire.bulletTex = Make("launcher", typeof(instatn));
		fire.bulletTex.transform.position = new Vector3(0.5f, 0.5f, 1.5f);
		fire.bulletTex.GetComponent<instatn>().yes = rocket;
		fire.parti = Make("part", typeof(ParticleSystem), typeof(n));
		fire.part = Make("flash", typeof(Renderer), typeof(appp));
		fire.pan = Make("rpg", typeof(Renderer), typeof(Animation), typeof(AudioSource), typeof(anime));
		Instructions(typeof(firsttimeRPG), PauseButton());
		Button<kick>("kick", new Rect(40, 40, 160, 160), typeof(GUITexture), typeof(Animation), typeof(AudioSource));
		Make("kazk", typeof(Renderer), typeof(Animation), typeof(kazk)).transform.position = new Vector3(2, 1, 8);
		var gun = Make("gun", typeof(Renderer), typeof(FollowTransform)).GetComponent<FollowTransform>();
		gun.targetTransform = eye.transform;
		gun.faceForward = true;
		Make("control", typeof(FirstPersonControl)).GetComponent<FirstPersonControl>().rotateTouchPad = Make("pad", typeof(Joystick)).GetComponent<Joystick>();
	}

	// A crate that a push can move and a can that a shot destroys, in front of the camera, and a wall
	// behind them to the right.
	static void Range()
	{
		MainCamera();
		var wall = Make("wall", typeof(Collider), typeof(Renderer));
		wall.transform.position = new Vector3(8, 1, 30);
		wall.GetComponent<Collider>().size = new Vector3(10, 6, 0.2f);
		var crate = Make("crate", typeof(Rigidbody), typeof(Collider), typeof(Renderer));
		crate.transform.position = new Vector3(0, 1, 10);
		crate.GetComponent<Rigidbody>().useGravity = false;
		Button<pistolshoot>("fire", new Rect(1080, 40, 160, 160), typeof(GUITexture)).part = Make("part", typeof(ParticleSystem), typeof(n));
		Button<pistolshoot1>("fire2", new Rect(880, 40, 160, 160), typeof(GUITexture)).part = Make("part2", typeof(ParticleSystem), typeof(n));
		var can = Make("can", typeof(Rigidbody), typeof(Collider), typeof(Renderer), typeof(lekste));
		can.transform.position = new Vector3(-3, 1, 10);
		can.GetComponent<Rigidbody>().useGravity = false;
	}

	static void End()
	{
		Make("SCORE", typeof(SCORE));
		Make("BestScoreGui", typeof(BestScoreGui));
		Make("CASHGUI", typeof(CASHGUI));
		Make("failer", typeof(failer));
		EndButtons<again>();
		Make("adsr", typeof(adsr));
	}

	static void EndAK()
	{
		Make("SCORE", typeof(SCORE));
		Make("BestScoreGui", typeof(BestScoreGui));
		EndButtons<again>();
		Make("adsa", typeof(adsa));
	}

	static void EndPistol()
	{
		Make("pistolScore", typeof(pistolScore));
		Make("PistolBest", typeof(PistolBest));
		EndButtons<PistolTry>();
		Make("adsp", typeof(adsp));
	}

	static void EndShot()
	{
		Make("score", new Rect(0, 573, 500, 100), typeof(GUIText), typeof(SCORERERERER1));
		Make("besties", typeof(besties));
		EndButtons<TRYR>();
		Make("adss", typeof(adss));
	}
}

// What the thrower's animation does in the editor's scene: its event launches a plate every 3 seconds.
public class ThrowerAnimation : MonoBehaviour
{
	void Start()
	{
		InvokeRepeating("Throw", 3, 3);
	}

	void Throw()
	{
		SendMessage("laukti");
	}
}
