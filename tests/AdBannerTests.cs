/*
 * Checks AdBanner through Program.Run, comparing the logged Android calls and the final banner
 * state for given placements, ad XML replies and message sequences.
 */
using Xunit;
using static Program;

public class AdBannerTests
{
	const string Ad = "<FwAdInfo><icon>i.png</icon><adChoice>c.png</adChoice><title>Sale</title><body>Two for one</body></FwAdInfo>";

	[Fact]
	public void StartShowsTheStoredPlacementOnce ()
	{
		Assert.Equal ("FwAdInfo 3\nshown True, content True, badge True, title Sale, body Two for one, icon i.png", Run ("3", Ad));
		Assert.Contains ("badge False", Run ("3", "<FwAdInfo><icon>i</icon></FwAdInfo>"));
		// A second Start followed by hideAd must add no call before the summary and must leave the
		// banner hidden.
		Assert.StartsWith ("FwAdInfo 3\nshown False", Run ("3", Ad, "Start", "hideAd"));
		Assert.Contains ("title Sale", Run ("0", Ad, "showAd 3"));
	}

	[Theory]
	[InlineData ("")]
	[InlineData ("x")]
	[InlineData ("<FwAdInfo/>")]
	public void NoAdHidesContent (string ad)
	{
		// An empty, a non-XML and an empty-element ad reply must each hide the content.
		Assert.Contains ("content False", Run ("3", ad));
	}

	[Fact]
	public void ButtonsAndMessagesTellThePlacement ()
	{
		Assert.StartsWith ("FwAdInfo 3\nFwViewMore 3\nFwAdChoiceUrlClick 3\nFwClose 3\nFwClose 3\n", Run ("3", Ad, "onViewMore", "onAdChioce", "hideAd", "OnMessageShowComplete"));
	}
}
