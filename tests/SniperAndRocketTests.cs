/*
 * Tests for the sniper, rocket launcher, kick button, kazk colours and gun placement, each played
 * through GameTest's Run as text commands. They check output lines for animations, sounds,
 * renderers, textures and field of view, and read scene objects through Engine.objects to compare
 * colours and transforms.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SniperAndRocketTests : GameTest
{
	public SniperAndRocketTests()
	{
		// Runs before every test, so each test starts with firstrpg already set to 1.
		PlayerPrefs.SetInt("firstrpg", 1);
	}

	[Fact]
	public void TheSniperZoomsInOnOneTapAndShootsAndZoomsOutOnTheNext()
	{
		Assert.Contains("animation rifle snipzoom", Run("load sniper", "aim can", "tap fire"));
		// Zoomed view is field of view 8.3, with the scope, obj and dar renderers hidden behind
		// the zoomed texture.
		var zoomed = Run("wait 0.2", "show");
		Assert.Contains("field of view 8.3", zoomed);
		Assert.Contains("texture zoomed", zoomed);
		Assert.DoesNotContain("renderer scope", zoomed);
		Assert.DoesNotContain("renderer obj", zoomed);
		Assert.DoesNotContain("renderer dar", zoomed);
		// The second tap fires and returns everything to the unzoomed state of field of view 71,
		// and the can's renderer is gone.
		var shot = Run("tap fire", "show");
		Assert.Contains("sound rifle", shot);
		Assert.Contains("animation rifle snipz\n", shot);
		Assert.Contains("particles part", shot);
		Assert.Contains("field of view 71", shot);
		Assert.DoesNotContain("texture zoomed", shot);
		Assert.Contains("texture crosshair", shot);
		Assert.Contains("renderer scope", shot);
		Assert.Contains("renderer obj", shot);
		Assert.Contains("renderer dar", shot);
		Assert.DoesNotContain("renderer can", shot);
		// A third tap starts the zoom cycle again.
		Assert.Contains("field of view 8.3", Run("tap fire", "wait 0.2", "show"));
	}

	[Fact]
	public void ARocketShotShowsTheRocketBrieflyAndHidesTheFlashForASecond()
	{
		var shot = Run("load RPG", "tap fire", "show");
		Assert.Contains("particles part", shot);
		Assert.Contains("animation rpg rpg", shot);
		Assert.Contains("sound rpg", shot);
		Assert.Contains("renderer rocket blank white at (0.5, 0.5, 1.5)", shot);
		Assert.DoesNotContain("renderer flash", shot);
		Assert.DoesNotContain("texture fire", shot);
		// The rocket stays visible for under 0.1 seconds, while the flash and fire texture stay
		// hidden until a second has passed.
		Assert.DoesNotContain("renderer rocket", Run("wait 0.1", "show"));
		var back = Run("wait 1", "show");
		Assert.Contains("renderer flash", back);
		Assert.Contains("texture fire", back);
	}

	[Fact]
	public void TheLauncherFiresAgainOnlyAfterASecond()
	{
		// The second tap at 0.9 is ignored; the tap at 1.0 fires.
		Assert.Single(Regex.Matches(Run("load RPG", "tap fire", "wait 0.9", "tap fire"), "particles part"));
		Assert.Contains("particles part", Run("wait 0.1", "tap fire"));
	}

	[Fact]
	public void TheKickButtonKicksOnceWithItsSoundOnlyWithTheSoundOn()
	{
		PlayerPrefs.SetInt("Audio", 9001);
		var kicked = Run("load RPG", "tap kick", "show");
		Assert.Contains("animation kick kick", kicked);
		Assert.Contains("sound kick", kicked);
		Assert.DoesNotContain("texture kick", kicked);
		PlayerPrefs.SetInt("Audio", 1337);
		var silent = Run("load RPG", "tap kick");
		Assert.Contains("animation kick kick", silent);
		Assert.DoesNotContain("sound", silent);
	}

	[Fact]
	public void KazkTakesOneOfFiveColoursEveryTime()
	{
		Run("load RPG", "wait 0.1");
		var colours = new[] { "red", "green", "blue", "yellow", "cyan" };
		// Forty sends give many chances for a colour outside the five to show up.
		for (int call = 0; call < 40; call++)
		{
			Assert.Contains("animation kazk kazk", Run("send kazk score1"));
			var colour = Engine.objects.Find(o => o.name == "kazk").GetComponent<Renderer>().material.color.ToString();
			Assert.Contains(colour, colours);
		}
	}

	[Fact]
	public void TheGunStandsAndFacesWhereTheCameraDoes()
	{
		Run("load RPG", "aim kazk", "wait 0.1");
		var gun = Engine.objects.Find(o => o.name == "gun").transform;
		var eye = Camera.main.transform;
		Assert.Equal(eye.position.ToString(), gun.position.ToString());
		// Scaling by 100 makes small direction differences show in the rounded string form.
		Assert.Equal((eye.forward * 100).ToString(), (gun.forward * 100).ToString());
		// Guards against a trivial pass: aiming at kazk must have turned the camera away from the
		// default forward.
		Assert.NotEqual(Vector3.forward.ToString(), gun.forward.ToString());
	}
}
