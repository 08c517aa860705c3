/*
 * Drives the game's scripts as the engine would. It fills two achievement assets' fields and
 * enables them, then plays tricks and objective unlocks through the static events the assets
 * listen to. After each step it prints the asset's description and lock state, and it disables
 * both before the keyboard part. It then takes one name entry from the console, reads the rating
 * keys and leaderboard IDs, and prints a few stick adjustments.
 */
using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part and a short session, printing each job's result.
/// </summary>
public static class Program
{
	private class NameEntry : MonoBehaviour
	{
		private void OnNameEntered (string aName)
		{
			// print writes to the console here.
			print ("Callback got: " + aName);
		}
	}

	public static void Main ()
	{
		SkateboardAchievementLevelObjective objectives = new SkateboardAchievementLevelObjective { name = "Objectives" };
		// The fields are set before OnEnable, which creates the progress object and binds the
		// events.
		Engine.Set (objectives, "m_localizationID", "ACH_OBJECTIVES", "m_gameModes", eGameMode.Career, "m_completedObjectives", 3);
		SkateboardAchievementTrickTypeCount grinds = new SkateboardAchievementTrickTypeCount { name = "Grinds" };
		Engine.Set (grinds, "m_localizationID", "ACH_GRINDS", "m_gameModes", eGameMode.Career, "m_trickType", eTrickType.grind, "m_trickCount", 2);
		Engine.Send (objectives, "OnEnable");
		Engine.Send (grinds, "OnEnable");

		SkatingScoreHandler scoreHandler = new SkatingScoreHandler ();
		SkateboardAchievement.CurrentGameMode = eGameMode.FreeSkate;
		// The grinds asset has only Career in its mask. Career (1) & FreeSkate (2) is 0, so this
		// grind should leave it locked.
		scoreHandler.EndTrick (eTrickType.grind);
		Print ("Free skate grind", grinds);
		SkateboardAchievement.CurrentGameMode = eGameMode.Career;
		// The second "gap" is rejected by the profile's set, so no unlock event fires for it. The
		// three distinct objectives reach the target of 3 on "bowl".
		foreach (string objective in new[] { "gap", "gap", "ledge", "bowl" })
		{
			SkateboardPlayerProfileManager.Instance.GetCurrentProfile ().UnlockObjective (objective);
			Print ("Objective " + objective, objectives);
		}
		// The flip is not a grind, so the second grind makes two of two.
		foreach (eTrickType trick in new[] { eTrickType.grind, eTrickType.flip, eTrickType.grind })
		{
			scoreHandler.EndTrick (trick);
			Print ("Career " + trick, grinds);
		}
		// OnTrickEnd and OnObjectiveUnlock are static events, so disabling unbinds the handlers
		// before anything else can raise them.
		Engine.Send (objectives, "OnDisable");
		Engine.Send (grinds, "OnDisable");

		SpriteText nameField = new SpriteText ();
		MobileKeyboardController keyboard = new MobileKeyboardController ();
		// The entry is meant for OnNameEntered on the NameEntry. The test checks that 5 cuts a
		// longer entry.
		keyboard.ShowKeyBoard (nameField, new NameEntry (), "OnNameEntered", 5);
		Console.WriteLine ("Type a name:");
		// One FixedUpdate picks up the line typed at the prompt and puts it in the field.
		Engine.Send (keyboard, "FixedUpdate");
		Console.WriteLine ("Text field shows: " + nameField.Text);

		SkateboardKeysDefinitions keys = new SkateboardKeysDefinitions ();
		Engine.Set (keys, "RatingTitleLocalizationID", "RATING_TITLE", "RatingBodyLocalizationID", "RATING_BODY",
			"GooglePlayLeaderboardID_Career", "board_career", "GooglePlayLeaderboardID_BestCombo", "board_combo");
		Console.WriteLine ("Rating: " + keys.RatingTitle + " / " + keys.RatingBody);
		Console.WriteLine ("Leaderboards: " + keys.GetCareerLeaderboardID () + ", " + keys.GetBestComboLeaderboardID ());

		// The tests expect the diagonal (0.7071, 0.7071) to reach the corner (1, 1). They also
		// expect 0.1 to fall inside the 0.2 dead zone and 0.6 to come out as 0.5.
		Print ("Square (0.7071, 0.7071)", InputAdjustments.ProjectCircularToSquare (new Vector2 (0.7071f, 0.7071f)));
		Print ("Dead zone 0.2 (0.1, 0)", InputAdjustments.RadialDeadzone (new Vector2 (0.1f, 0), 0.2f));
		Print ("Dead zone 0.2 (0.6, 0)", InputAdjustments.RadialDeadzone (new Vector2 (0.6f, 0), 0.2f));
		Console.WriteLine ("Curve -0.5 power 2: " + InputAdjustments.Curve (-0.5f, 2));
	}

	private static void Print (string aLabel, SkateboardAchievement aAchievement)
	{
		// Keys with no text in the table print as the raw key.
		Console.WriteLine (aLabel + ": " + aAchievement.LocalizedDescription + (aAchievement.AchievementProgress.IsUnlocked ? ", unlocked" : ", locked"));
	}

	private static void Print (string aLabel, Vector2 aValue)
	{
		Console.WriteLine (aLabel + ": (" + aValue.x.ToString ("0.###") + ", " + aValue.y.ToString ("0.###") + ")");
	}
}
