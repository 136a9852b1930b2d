/*
 * Plays the AK pop-up mode and its end screens: targets rise after about two seconds, count down
 * in green, yellow and red, go down and score when shot, and end the round once one is left up. It
 * also checks pausing by button, Escape and suspension, the settings overlay and the guns buttons.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PopUpTests : GameTest
{
	public PopUpTests()
	{
		// Runs after the saved values are cleared, so each test starts with firstak saved as 1.
		PlayerPrefs.SetInt("firstak", 1);
	}

	// The target of the tag that rose last in the output.
	static string Raised(string output, string tag)
	{
		// A tag of 1 matches target1a and target1b; with no rise in the output the index becomes
		// -1 and the test throws.
		var rises = Regex.Matches(output, "animation (target" + tag + "[ab]) up");
		return rises[rises.Count - 1].Groups[1].Value;
	}

	[Fact]
	public void ARaisedTargetShotGoesDownScoresAndOneLeftUpEndsTheRound()
	{
		PlayerPrefs.SetInt("Audio", 9001);
		var rising = Run("load AK", "wait 2.1");
		Assert.Contains("sound spawner", rising);
		var target = Raised(rising, "1");
		var shot = Run("aim " + target, "tap fire", "wait 0.1", "show");
		Assert.Contains("particles part", shot);
		Assert.Contains("animation " + target + " zem", shot);
		Assert.Contains("box \"SCORE: 1\"", shot);
		Assert.Contains("text score \"SCORE: 1\"", shot);
		// Waiting 10 s lets a target stay up until the round ends, and the single hit is saved
		// both as latest and as best.
		Assert.Contains("scene loaded endAK", Run("wait 10"));
		Assert.Equal(1, PlayerPrefs.GetInt("Latest"));
		Assert.Equal(1, PlayerPrefs.GetInt("Highest"));
	}

	[Fact]
	public void ARisenTargetIsSilentWithTheSoundOff()
	{
		PlayerPrefs.SetInt("Audio", 1337);
		var output = Run("load AK", "wait 2.1");
		Assert.Contains("animation target1", output);
		Assert.DoesNotContain("sound", output);
	}

	[Fact]
	public void ATargetThatIsDownTakesNoShot()
	{
		// At 0.5 s no target is up yet, so the shot takes none down and the fire button is still
		// drawn.
		var before = Run("load AK", "wait 0.5", "aim target1a", "tap fire", "wait 0.1", "show");
		Assert.DoesNotContain("zem", before);
		Assert.Contains("texture fire", before);
		var target = Raised(Run("wait 1.6"), "1");
		var twice = Run("aim " + target, "tap fire", "wait 0.1", "tap fire", "wait 0.1", "show");
		// The same target shot twice goes down once and scores once.
		Assert.Single(Regex.Matches(twice, "zem"));
		Assert.Contains("box \"SCORE: 1\"", twice);
	}

	[Fact]
	public void EachCountdownTurnsGreenYellowAndRed()
	{
		var green = Run("load AK", "wait 2.5", "show");
		// Substring(6) strips the word target, leaving the tag and letter, such as 1a, which also
		// name the count text.
		var slow = Raised(green, "1").Substring(6);
		Assert.Contains("renderer target" + slow + " blank green", green);
		Assert.Contains("textmesh count" + slow + " \"5\"", green);
		// Tag 1's countdown reads 5 in green at 2.5 s, 4 in yellow at 3.5 s and 2 in red at 5.5 s.
		var yellow = Run("wait 1", "show");
		Assert.Contains("renderer target" + slow + " blank yellow", yellow);
		Assert.Contains("textmesh count" + slow + " \"4\"", yellow);
		var red = Run("wait 2", "show");
		Assert.Contains("renderer target" + slow + " blank red", red);
		Assert.Contains("textmesh count" + slow + " \"2\"", red);
		// At 5.5 s a tag 5 target reads 3 in yellow, and a second later 2 in red.
		var quick = Raised(red, "5").Substring(6);
		Assert.Contains("renderer target" + quick + " blank yellow", red);
		Assert.Contains("textmesh count" + quick + " \"3\"", red);
		var quickRed = Run("wait 1", "show");
		Assert.Contains("renderer target" + quick + " blank red", quickRed);
		Assert.Contains("textmesh count" + quick + " \"2\"", quickRed);
	}

	[Fact]
	public void AThreeSecondTargetLeftUpAddsTheHitsToCashOnceAndKeepsAHigherBest()
	{
		PlayerPrefs.SetInt("casher", 10);
		PlayerPrefs.SetInt("Highest", 50);
		var output = Run("load AK", "wait 2.1");
		foreach (var tag in new[] { "1", "2", "3" })
			output = Run("aim " + Raised(output, tag), "tap fire", "wait 0.8");
		Run("wait 5");
		Assert.Equal("end", Engine.loadedLevel);
		// Each hit adds one to the cash, so 10 + 3 = 13, and the best of 50 stays because 3 is
		// lower.
		Assert.Equal(13, PlayerPrefs.GetInt("casher"));
		Assert.Equal(3, PlayerPrefs.GetInt("Latest"));
		Assert.Equal(50, PlayerPrefs.GetInt("Highest"));
	}

	[Fact]
	public void EnteringTheModeZeroesTheHits()
	{
		isjungimas.Counter = 4;
		misjungimas.Counter = 2;
		// Counts left from an earlier round show as zero once the mode loads.
		Assert.Contains("box \"SCORE: 0\"", Run("load AK", "wait 0.1", "show"));
		Assert.Equal(0, misjungimas.Counter);
	}

	[Fact]
	public void TheEndScreensShowTheRoundAndTryAgain()
	{
		PlayerPrefs.SetInt("Latest", 4);
		PlayerPrefs.SetInt("Highest", 149);
		PlayerPrefs.SetInt("casher", 9);
		var endAK = Run("load endAK", "wait 0.1", "show", "prefs");
		Assert.Contains("box \"SCORE: 4\"", endAK);
		Assert.Contains("box \"BEST: 149\"", endAK);
		Assert.Contains("box \"Try Again\"", endAK);
		Assert.DoesNotContain("shots=", endAK);
		PlayerPrefs.SetInt("Highest", 150);
		var end = Run("load end", "wait 0.1", "show", "prefs");
		Assert.Contains("box \"BEST: 150\"", end);
		Assert.Contains("box \"Cash: 9$\"", end);
		Assert.Contains("box \"The End!\"", end);
		// Only end saves shots, here as 2; endAK saves none.
		Assert.Contains("shots=2", end);
		// again is tapped on end, the screen loaded last, and starts the mode again.
		Assert.Contains("scene loaded AK", Run("tap again"));
	}

	[Theory]
	[InlineData("tap pause")]
	[InlineData("key escape")]
	public void ThePauseButtonAndEscapeEachPauseAndResume(string press)
	{
		var paused = Run("load AK", press, "show");
		Assert.Contains("texture paused", paused);
		Assert.Contains("time scale 0, audio paused True", paused);
		var resumed = Run(press, "show");
		Assert.DoesNotContain("texture paused", resumed);
		Assert.Contains("time scale 1, audio paused False", resumed);
	}

	[Fact]
	public void TheGameIsHeldPausedWhileSuspendedAndGogunResumes()
	{
		Assert.Contains("time scale 0, audio paused True", Run("load AK", "suspend", "tap pause", "show"));
		// Pausing while suspended, and the host's later resume, both leave time frozen; only the
		// gogun message sent to pause resumes it.
		Assert.Contains("time scale 0, audio paused True", Run("resume", "show"));
		var resumed = Run("send pause gogun", "show");
		Assert.DoesNotContain("texture paused", resumed);
		Assert.Contains("time scale 1, audio paused False", resumed);
	}

	[Fact]
	public void TheSettingsOverlayTurnsTheFireButtonOffAndItsSliderSetsTheSensitivity()
	{
		var shown = Run("load AK", "tap settingsButton", "show");
		Assert.DoesNotContain("texture fire", shown);
		// The slider's rect reads x 560 to 1093 and y 313 to 333, so the tap at (560, 323) hits
		// its left edge and sets the minimum, 10.
		Assert.Contains("slider 55 x=560..1093 y=313..333", shown);
		Run("tap 560 323");
		Assert.Equal(10, PlayerPrefs.GetFloat("Sensitivity"));
		Assert.Contains("texture fire", Run("tap settingsButton", "show"));
	}

	[Fact]
	public void TheGunsButtonsGoBackToTheMenu()
	{
		Assert.Contains("scene loaded gun", Run("load AK", "tap pause", "tap guns"));
		// Leaving through guns while paused puts the time scale back from 0 to 1.
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("scene loaded gun", Run("load endAK", "tap guns"));
	}
}
