/*
 * Drives the menu scene gun through taps and checks what it draws and saves: the settings overlay
 * and what it hides, the sensitivity slider, the sound and rate buttons, and the cash, notice,
 * frame-rate and tilt widgets.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void TheSettingsButtonShowsTheOverlayAndTurnsTheMenuOffUnderIt()
	{
		var shown = Run("load gun", "tap settingsButton", "show");
		Assert.Contains("box \"Settings\"", shown);
		Assert.Contains("texture settings", shown);
		Assert.DoesNotContain("texture shoot", shown);
		Assert.DoesNotContain("texture scroll", shown);
		Assert.DoesNotContain("texture kazkas", shown);
		var hidden = Run("tap settingsButton", "show");
		Assert.DoesNotContain("texture settings", hidden);
		Assert.Contains("texture shoot", hidden);
		Assert.Contains("texture scroll", hidden);
		Assert.Contains("texture kazkas", hidden);
	}

	[Fact]
	public void TheSliderShows55BeforeAnyChoiceAndATouchSetsTheSensitivity()
	{
		// The slider is drawn only while the overlay is open, and opening the overlay stores 55
		// before any tap.
		Assert.DoesNotContain("slider", Run("load gun", "wait 0.1", "show"));
		Assert.Contains("slider 55 ", Run("tap settingsButton", "show"));
		Assert.Equal(55, PlayerPrefs.GetFloat("Sensitivity"));
		// x 827 is halfway between the ends at 560 and 1092 tapped below, so it reads halfway from
		// 10 to 60, which is 35; precision 0 compares after rounding to whole numbers.
		Run("tap 827 427");
		Assert.Equal(35, PlayerPrefs.GetFloat("Sensitivity"), 0);
	}

	[Fact]
	public void TheSliderKeepsTheSensitivityFrom10To60()
	{
		Run("load gun", "tap settingsButton", "tap 560 427");
		Assert.Equal(10, PlayerPrefs.GetFloat("Sensitivity"));
		Run("tap 1092 427");
		Assert.Equal(60, PlayerPrefs.GetFloat("Sensitivity"), 0);
	}

	[Fact]
	public void TheSoundButtonTurnsTheSoundOffAndOnAgain()
	{
		// Audio is saved as 9001 with the sound on and as 1337 with it off.
		Assert.Contains("Audio=9001", Run("load gun", "wait 0.1", "prefs"));
		var off = Run("tap settingsButton", "tap sound", "prefs", "show");
		Assert.Contains("Audio=1337", off);
		Assert.Contains("texture sound off", off);
		Assert.Contains("Audio=9001", Run("tap sound", "prefs"));
	}

	[Fact]
	public void TheSoundButtonTakesNoTapWhileTheOverlayIsHidden()
	{
		var output = Run("load gun", "tap sound", "prefs", "show");
		Assert.Contains("Audio=9001", output);
		Assert.DoesNotContain("texture sound", output);
	}

	[Fact]
	public void TheRateButtonOpensTheStorePageOncePerTap()
	{
		var output = Run("load gun", "tap rate", "wait 1", "tap rate");
		// The two taps a second apart each open the store page, so the count is 2.
		Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(output, "url opened market://details\\?id=").Count);
	}

	[Fact]
	public void TheMenuShowsCashNoticeFrameRateAndTheTiltToggleWithTheGyroscope()
	{
		PlayerPrefs.SetInt("casher", 7);
		var noGyro = Run("load gun", "wait 0.4", "show");
		Assert.Contains("box \"Cash: 7$\"", noGyro);
		Assert.Contains("box \"More guns and modes coming soon!\"", noGyro);
		Assert.Contains("text fps \"\"", noGyro);
		Assert.DoesNotContain("toggle", noGyro);
		// Turning the gyroscope on brings in the tilt toggle, off at first, and the tap at (50,
		// 710) lands on it.
		var gyro = Run("gyro on", "wait 0.2", "show");
		Assert.Contains("text fps \"30.00\"", gyro);
		Assert.Contains("toggle \"Enable tilt control\" off", gyro);
		Assert.Contains("toggle \"Enable tilt control\" on", Run("tap 50 710", "show"));
	}
}
