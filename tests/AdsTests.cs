using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class AdsTests : GameTest
{
	// Started again and again, a screen shows one ad every turn starts, the first on start first.
	[Theory]
	[InlineData("gun", 3, 3)]
	[InlineData("endAK", 3, 3)]
	[InlineData("end", 3, 3)]
	[InlineData("endShot", 4, 3)]
	[InlineData("endPistol", 4, 4)]
	public void AScreenShowsOneAdOnEachOfItsStartsInTurn(string screen, int turn, int first)
	{
		var ads = Enumerable.Range(1, 2 * turn).Select(start => Regex.Matches(Run("load " + screen, "wait 0.1"), "ad shown").Count);
		Assert.Equal(Enumerable.Range(1, 2 * turn).Select(start => start % turn == first % turn ? 1 : 0), ads);
	}
}
