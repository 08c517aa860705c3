/*
 * Checks that rating text is localized and that leaderboard IDs come from the Google Play fields.
 */
using Xunit;

public class SkateboardKeysDefinitionsTests
{
	[Fact]
	public void RatingIsLocalizedAndLeaderboardsAreGooglePlays ()
	{
		SkateboardKeysDefinitions keys = new SkateboardKeysDefinitions ();
		// The Game Center ID is set too, to show it is not the one returned.
		Engine.Set (keys, "RatingTitleLocalizationID", "RATING_TITLE", "GameCenterLeaderboardID_Career", "center",
			"GooglePlayLeaderboardID_Career", "play", "GooglePlayLeaderboardID_BestCombo", "combo");
		Assert.Equal ("Enjoying the ride?", keys.RatingTitle);
		Assert.Equal ("play", keys.GetCareerLeaderboardID ());
		Assert.Equal ("combo", keys.GetBestComboLeaderboardID ());
	}
}
