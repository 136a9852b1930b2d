using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class AdsTests : GameTest
{
	[Theory]
	[InlineData("gun", 3)]
	public void AScreenShowsOneAdOnEachOfItsStartsInTurn(string screen, int turn)
	{
		var ads = Enumerable.Range(1, 2 * turn).Select(start => Regex.Matches(Run("load " + screen, "wait 0.1"), "ad shown").Count);
		Assert.Equal(Enumerable.Range(1, 2 * turn).Select(start => start % turn == 0 ? 1 : 0), ads);
	}

	[Fact]
	public void AScreenWithAdsaShowsOneAdOnEveryThirdStart()
	{
		Engine.AddScene(5, "endAK", () => new GameObject("adsa").AddComponent<adsa>());
		var ads = Enumerable.Range(1, 6).Select(start => Regex.Matches(Run("load endAK", "wait 0.1"), "ad shown").Count);
		Assert.Equal(new[] { 0, 0, 1, 0, 0, 1 }, ads);
	}
}
