/*
 * Plays the pistol scenes nyan, endPistol and range: targets lit one at a time that must be shot
 * against the clock, the end screen's rounded time and best, and what each of the two pistols does
 * to a crate, a can and a wall. A target counts as lit while its renderer shows pirmas and as hit
 * once it shows antras.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PistolTests : GameTest
{
	public PistolTests()
	{
		// Runs after GameTest's constructor has cleared the saved values, so every test here
		// starts with first saved as 1.
		PlayerPrefs.SetInt("first", 1);
	}

	static string Lit(string output)
	{
		// Name of the first lit target in the output, or an empty string when none is lit.
		return Regex.Match(output, "renderer (target\\d) pirmas").Groups[1].Value;
	}

	[Fact]
	public void EachLitTargetShotLightsTheNextAndTheNinthSavesTheSummedTime()
	{
		PlayerPrefs.SetInt("Audio", 9001);
		// Nothing is lit 1.9 s after loading; one is lit by 2.5 s.
		Assert.DoesNotContain("pirmas", Run("load nyan", "wait 1.9", "show"));
		var output = Run("wait 0.6", "show");
		for (int shot = 1; shot <= 9; shot++)
		{
			var target = Lit(output);
			output = Run("aim " + target, "tap fire", "wait 0.5", "show");
			Assert.Contains("sound fire", output);
			Assert.Contains("particles part", output);
			Assert.Contains("animation fire fire", output);
			if (shot < 9)
				Assert.Contains("renderer " + target + " antras", output);
		}
		Assert.Contains("scene loaded endPistol", output);
		// Each of the nine shots is followed by a 0.5 s wait, so the summed time comes to about 9
		// × 0.5 = 4.5 s.
		Assert.InRange(PlayerPrefs.GetFloat("PistolLate"), 4.4f, 4.8f);
	}

	[Fact]
	public void ThePistolIsSilentWithTheSoundOff()
	{
		PlayerPrefs.SetInt("Audio", 1337);
		var output = Run("load nyan", "tap fire");
		Assert.Contains("animation fire fire", output);
		Assert.DoesNotContain("sound", output);
	}

	[Fact]
	public void TargetsShotBeforeTheyAreLitTakeNoDamage()
	{
		// All nine targets are shot at 1 s, before any is lit; at 2.5 s one is lit and none shows
		// the hit material.
		Run("load nyan", "wait 1");
		for (int i = 1; i <= 9; i++)
			Run("aim target" + i, "tap fire");
		var output = Run("wait 1.5", "show");
		Assert.Contains("pirmas", output);
		Assert.DoesNotContain("antras", output);
	}

	[Fact]
	public void EnteringThePistolModeZeroesTheTime()
	{
		PlayerPrefs.SetFloat("PistolLate", 3);
		pistolcontroller.Counter = 9;
		pistolcontroller.jo = true;
		Assert.DoesNotContain("pirmas", Run("load nyan", "wait 1", "show"));
		Assert.Equal(0, PlayerPrefs.GetFloat("PistolLate"));
		Assert.Equal(0, pistolcontroller.Counter);
	}

	[Fact]
	public void ThePistolEndScreenShowsTheRoundedTimeAndTheBestFrom60()
	{
		PlayerPrefs.SetFloat("PistolLate", 75);
		// 75 is above the starting best of 60, so the best stays 60; 12.3456 then shows rounded to
		// two places as 12.35.
		Assert.Contains("box \"BEST: 60s\"", Run("load endPistol", "wait 0.1", "show"));
		PlayerPrefs.SetFloat("PistolLate", 12.3456f);
		var output = Run("load endPistol", "wait 0.1", "show", "prefs");
		Assert.Contains("box \"SCORE: 12.35s\"", output);
		Assert.Contains("box \"BEST: 12.35s\"", output);
		Assert.Contains("box \"Try Again\"", output);
		Assert.DoesNotContain("aks=", output);
		Assert.Contains("scene loaded nyan", Run("tap again"));
	}

	[Fact]
	public void OnlyALowerTimeReplacesTheBestAndSixSecondsOrLessSavesAks()
	{
		PlayerPrefs.SetFloat("PistolLate", 12);
		Run("load endPistol", "wait 0.1");
		PlayerPrefs.SetFloat("PistolLate", 20);
		Assert.Contains("box \"BEST: 12s\"", Run("load endPistol", "wait 0.1", "show"));
		PlayerPrefs.SetFloat("PistolLate", 6);
		var output = Run("load endPistol", "wait 0.1", "show", "prefs");
		Assert.Contains("box \"BEST: 6s\"", output);
		Assert.Contains("aks=1", output);
	}

	[Fact]
	public void ThePushPistolPushesTheCrateAndThePlainPistolDestroysTheCan()
	{
		var pushed = Run("load range", "aim crate", "tap fire", "wait 0.5", "show");
		Assert.Contains("particles part", pushed);
		// The trailing space keeps texture fire from matching texture fire2; after a hit the push
		// pistol's button is not drawn.
		Assert.DoesNotContain("texture fire ", pushed);
		Assert.InRange(Engine.objects.Find(o => o.name == "crate").transform.position.z, 10.4f, 11);
		var destroyed = Run("aim can", "tap fire2", "wait 0.1", "show");
		Assert.DoesNotContain("renderer can", destroyed);
		Assert.DoesNotContain("texture fire2", destroyed);
		var pushedCan = Run("load range", "aim can", "tap fire", "wait 0.1", "show");
		Assert.Contains("particles part", pushedCan);
		Assert.DoesNotContain("renderer can", pushedCan);
		Assert.DoesNotContain("texture fire ", pushedCan);
		var wall = Run("load range", "aim wall", "tap fire", "show");
		Assert.Contains("particles part", wall);
		Assert.DoesNotContain("texture fire ", wall);
	}

	[Fact]
	public void APistolShotThatMissesLeavesItsButtonShown()
	{
		Run("load range");
		Camera.main.transform.forward = Vector3.up;
		// With the camera looking straight up both shots miss, as the absent particles show.
		var output = Run("tap fire", "tap fire2", "show");
		Assert.DoesNotContain("particles", output);
		Assert.Contains("texture fire ", output);
		Assert.Contains("texture fire2", output);
	}
}
