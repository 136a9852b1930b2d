using System.IO;
using UnityEngine;
using Xunit;

public class FirstRunTests : GameTest
{
	// The first start of a mode shows its instructions and freezes time a second later; a tap on them
	// hides them and resumes; later starts skip them, also after the example is started again.
	[Theory]
	[InlineData("AK")]
	[InlineData("Shotgun")]
	[InlineData("nyan")]
	[InlineData("RPG")]
	public void TheFirstStartOfAModeShowsItsInstructionsUntilTapped(string mode)
	{
		var prefs = Path.GetTempFileName();
		PlayerPrefs.Open(prefs);
		var first = Run("load " + mode, "wait 1.5", "show");
		Assert.Contains("texture ins", first);
		Assert.Contains("time scale 0, audio paused True", first);
		var tapped = Run("tap ins", "show");
		Assert.DoesNotContain("texture ins", tapped);
		Assert.Contains("time scale 1, audio paused False", tapped);
		PlayerPrefs.Save();
		PlayerPrefs.Open(prefs);
		var later = Run("load " + mode, "wait 1.5", "show");
		File.Delete(prefs);
		Assert.DoesNotContain("texture ins", later);
		Assert.Contains("time scale 1", later);
	}
}
