/*
 * Tests for the shotgun round and its end screen, driven through GameTest's Run, which plays text
 * commands and returns what the game output. Each test starts from PlayerPrefs values set in the
 * constructor or the test itself, then checks output lines, scene loads and saved prefs. The
 * end-screen test sets lekste.Counter directly to stand in for a finished round.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ShotgunTests : GameTest
{
	public ShotgunTests()
	{
		// Runs before every test, so each test starts with firstshot already set to 1.
		PlayerPrefs.SetInt("firstshot", 1);
	}

	[Fact]
	public void APlateShotIsGoneAndCountedAndALandedPlateEndsTheRound()
	{
		PlayerPrefs.SetInt("Audio", 9001);
		Assert.Contains("sound thrower", Run("load Shotgun", "wait 3.2"));
		// Checks only that this field lands between 30 and 39 after the 3.2 second wait, not an
		// exact value.
		Assert.InRange(Engine.objects.Find(o => o.name == "thrower").GetComponent<instant>().some, 30, 39);
		var shot = Run("aim plate", "tap fire", "wait 0.4", "show");
		Assert.Contains("particles part", shot);
		Assert.Contains("animation kick skick", shot);
		Assert.Contains("sound kick\n", shot);
		Assert.Contains("sound kicks", shot);
		Assert.Contains("animation kicks shot", shot);
		Assert.DoesNotContain("renderer plate", shot);
		Assert.Contains("box \"SCORE: 1\"", shot);
		Assert.Contains("text score \"SCORE: 1\"", shot);
		// No second plate is hit, so within six seconds a plate lands and the endShot scene loads.
		Assert.Contains("scene loaded endShot", Run("wait 6"));
		Assert.Equal(1, PlayerPrefs.GetInt("ShotgunLate"));
		Assert.Equal(1, PlayerPrefs.GetInt("ShotgunHigh"));
	}

	[Fact]
	public void TheShotgunAndThePlateLaunchAreSilentWithTheSoundOff()
	{
		PlayerPrefs.SetInt("Audio", 1337);
		var output = Run("load Shotgun", "wait 3.2", "aim plate", "tap fire", "wait 0.4");
		Assert.Contains("animation kicks shot", output);
		Assert.DoesNotContain("sound", output);
	}

	[Fact]
	public void TheShotgunFiresAgainOnlyAfterHalfASecond()
	{
		// Timeline: the first tap fires at 0; the second tap at 0 and the third at 0.4 fall inside
		// the half-second wait; the fourth at 0.5 fires, giving two kicks.
		var output = Run("load Shotgun", "tap fire", "tap fire", "wait 0.4", "tap fire", "wait 0.1", "tap fire");
		Assert.Equal(2, Regex.Matches(output, "animation kick skick").Count);
	}

	[Fact]
	public void ASideRayHitsAPlateThatTheCentreRayMisses()
	{
		Run("load Shotgun", "wait 3.2");
		var eye = Camera.main.transform;
		var to = Engine.objects.Find(o => o.name == "plate").transform.position - eye.position;
		// Turns the camera sideways, since Cross(up, to) is horizontal and at right angles to the
		// plate direction, by 4.5% of the distance, about 2.6 degrees, so the centre ray passes
		// beside the plate.
		eye.rotation = Quaternion.LookRotation(to + Vector3.Cross(Vector3.up, to).normalized * (to.magnitude * 0.045f));
		RaycastHit hit;
		// Proves the centre ray misses before firing, so any score that follows must come from a
		// side ray.
		Assert.False(Physics.Raycast(Camera.main.ScreenPointToRay(new Vector3(640, 360, 0)), out hit, 100));
		Assert.Contains("box \"SCORE: 1\"", Run("tap fire", "wait 0.1", "show"));
	}

	[Fact]
	public void APlateOnTheGroundSavesTheScoreAndKeepsAHigherBest()
	{
		PlayerPrefs.SetInt("ShotgunHigh", 5);
		Assert.Contains("scene loaded endShot", Run("load Shotgun", "wait 6"));
		// No plate was hit, so the saved score is 0 while the best of 5 stays.
		Assert.Contains("ShotgunLate=0", Run("prefs"));
		Assert.Equal(5, PlayerPrefs.GetInt("ShotgunHigh"));
	}

	[Fact]
	public void EnteringTheShotgunZeroesTheCount()
	{
		lekste.Counter = 7;
		Assert.Contains("box \"SCORE: 0\"", Run("load Shotgun", "wait 0.1", "show"));
	}

	[Fact]
	public void TheShotgunEndScreenShowsTheScoreAndBestAndTriesAgain()
	{
		lekste.Counter = 3;
		PlayerPrefs.SetInt("ShotgunHigh", 19);
		var low = Run("load endShot", "wait 0.1", "show", "prefs");
		Assert.Contains("box \"SCORE: 3\"", low);
		Assert.Contains("text score \"SCORE: 3\"", low);
		Assert.Contains("box \"BEST: 19\"", low);
		Assert.Contains("box \"Try Again\"", low);
		Assert.DoesNotContain("snips", low);
		PlayerPrefs.SetInt("ShotgunHigh", 20);
		// Only ShotgunHigh changed between the two loads, 19 then 20, and that alone decides
		// whether snips is written with the score of 3.
		Assert.Contains("snips=3", Run("load endShot", "wait 0.1", "prefs"));
		Assert.Contains("scene loaded Shotgun", Run("tap again"));
	}

}
