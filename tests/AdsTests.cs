using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class AdsTests : GameTest
{
	[Theory]
	[InlineData("gun", 3)]
	[InlineData("endAK", 3)]
	[InlineData("end", 3)]
	public void AScreenShowsOneAdOnEachOfItsStartsInTurn(string screen, int turn)
	{
		var ads = Enumerable.Range(1, 2 * turn).Select(start => Regex.Matches(Run("load " + screen, "wait 0.1"), "ad shown").Count);
		Assert.Equal(Enumerable.Range(1, 2 * turn).Select(start => start % turn == 0 ? 1 : 0), ads);
	}
}
