/*
 * Checks that each achievement type counts only its own events, in its own game modes, and unlocks
 * at its target. Each asset is enabled through the engine helper and disabled before the asserts,
 * so no handler stays on the static events.
 */
using Xunit;

public class AchievementTests
{
	/// <summary>
	/// The caller's fields are set first and the ID and modes last, so those two win if repeated.
	/// OnEnable runs after all of them, since it creates the progress and binds.
	/// </summary>
	private static T Enable<T> (string aLocalizationID, eGameMode aGameModes, params object[] aFieldsAndValues) where T : SkateboardAchievement, new ()
	{
		T achievement = new T ();
		Engine.Set (achievement, aFieldsAndValues);
		Engine.Set (achievement, "m_localizationID", aLocalizationID, "m_gameModes", aGameModes);
		Engine.Send (achievement, "OnEnable");
		return achievement;
	}

	[Fact]
	public void ObjectiveCountUnlocksAtTargetInItsGameModeOnly ()
	{
		SkateboardAchievement.CurrentGameMode = eGameMode.Career;
		SkateboardAchievement career = Enable<SkateboardAchievementLevelObjective> ("ACH_OBJECTIVES", eGameMode.Career, "m_completedObjectives", 3);
		// This asset's mask is FreeSkate while the game plays Career, so it is expected to ignore
		// every unlock below.
		SkateboardAchievement freeSkate = Enable<SkateboardAchievementLevelObjective> ("FREE", eGameMode.FreeSkate, "m_completedObjectives", 2);
		SkateboardPlayerProfile profile = SkateboardPlayerProfileManager.Instance.GetCurrentProfile ();
		profile.UnlockObjective ("gap");
		// The repeat is rejected by the profile's set, so the count stays 1 and the description
		// shows (1/3).
		profile.UnlockObjective ("gap");
		Assert.Equal ("Complete 3 level objectives (1/3)", career.LocalizedDescription);
		profile.UnlockObjective ("ledge");
		Assert.False (career.AchievementProgress.IsUnlocked);
		profile.UnlockObjective ("bowl");
		// Once disabled, the expected description drops its (n/3) count.
		Engine.Send (career, "OnDisable");
		Engine.Send (freeSkate, "OnDisable");
		Assert.Equal ("Complete 3 level objectives", career.LocalizedDescription);
		Assert.True (career.AchievementProgress.IsUnlocked);
		// "FREE_DESCRIPTION" has no text in the table, so the key itself comes back.
		Assert.Equal ("FREE_DESCRIPTION", freeSkate.LocalizedDescription);
		Assert.False (freeSkate.AchievementProgress.IsUnlocked);
	}

	[Fact]
	public void TrickTypeCountCountsOnlyItsTypeInItsGameMode ()
	{
		SkateboardAchievement grinds = Enable<SkateboardAchievementTrickTypeCount> ("ACH_GRINDS", eGameMode.Career, "m_trickCount", 2, "m_trickType", eTrickType.grind);
		SkatingScoreHandler scoreHandler = new SkatingScoreHandler ();
		// FreeSkate is outside the Career mask, so this grind is not counted.
		SkateboardAchievement.CurrentGameMode = eGameMode.FreeSkate;
		scoreHandler.EndTrick (eTrickType.grind);
		SkateboardAchievement.CurrentGameMode = eGameMode.Career;
		scoreHandler.EndTrick (eTrickType.flip);
		scoreHandler.EndTrick (eTrickType.grind);
		// Only one Career grind has counted so far, against a target of 2.
		Assert.False (grinds.AchievementProgress.IsUnlocked);
		scoreHandler.EndTrick (eTrickType.grind);
		Engine.Send (grinds, "OnDisable");
		Assert.True (grinds.AchievementProgress.IsUnlocked);
	}
}
