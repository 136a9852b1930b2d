using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdsTests
{
	[Fact]
	public void AScreenWithAdsaShowsOneAdOnEveryThirdStart()
	{
		Engine.Reset();
		Engine.AddScene(5, "endAK", () => new GameObject("adsa").AddComponent<adsa>());
		var output = new StringWriter();
		Console.SetOut(output);
		var ads = new int[6];
		for (int start = 0; start < 6; start++)
		{
			Engine.LoadLevel("endAK");
			for (int frame = 0; frame < 30; frame++)
				Engine.Frame(new Touch[0], KeyCode.None);
			ads[start] = Regex.Matches(output.ToString(), "ad shown").Count;
		}
		Assert.Equal(new[] { 0, 0, 1, 1, 1, 2 }, ads);
	}
}
