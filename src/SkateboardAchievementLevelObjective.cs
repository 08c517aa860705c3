using UnityEngine;

/// <summary>
/// Skateboard achievement reward for reaching a certain amount of level objectives.
/// </summary>
public class SkateboardAchievementLevelObjective : SkateboardAchievement
{
	[SerializeField]
	[Tooltip ("The amount of objectives that need to be unlocked to unlock this achievement")]
	private int m_completedObjectives;
		
	public override string LocalizedDescription
	{
		get
		{
			return Language.Get (string.Format (LOCALIZATION_DESCRIPTION_FORMAT, 
				m_localizationID)) + GetCompletionAmount ();
		}
	}

	/// <summary>
	/// Returns the string with how much has been found out of what needs to be found.
	/// </summary>
	/// <returns>Complete amount string.</returns>
	private string GetCompletionAmount ()
	{
		SkateboardPlayerProfile profile = SkateboardPlayerProfileManager.Instance.GetCurrentProfile ();
		int achieved = profile.GetUnlockedObjectiveCount ();
		
		// Clamp so the shown progress never passes the target; for example, 12 unlocked objectives
		// with a target of 10 counts as 10.
		if (achieved > m_completedObjectives)
		{
			achieved = m_completedObjectives;		
		}
		
		// Once the target is reached, no "(x/y)" suffix is added, so the description shows only
		// the localized text.
		if (achieved == m_completedObjectives)
		{
			return string.Empty;
		}
		
		return " (" + achieved + "/" + m_completedObjectives + ")";
	}

	/// <summary>
	/// Binds the events for this achievement reward.
	/// </summary>
	protected override void BindEvents ()
	{
		SkateboardPlayerProfile.OnObjectiveUnlock += OnObjectiveUnlock;
	}
	
	/// <summary>
	/// Unbinds the events for this achievement reward.
	/// </summary>
	protected override void UnbindEvents ()
	{
		SkateboardPlayerProfile.OnObjectiveUnlock -= OnObjectiveUnlock;
	}
	
	/// <summary>
	/// Method to create some sort of container used to keep track of this achievement.
	/// </summary>
	/// <returns>An achievement progress container.</returns>
	public override SkateboardAchievementProgress CreateAchievementProgress ()
	{
		// Progress is a single event here; the objective count itself is read from the profile
		// each time.
		return new SkateboardAchievementProgressEvent (name);
	}
	
	/// <summary>
	/// Called when an objective has been unlocked.
	/// </summary>
	private void OnObjectiveUnlock ()
	{
		// Cancel the unlocking when this is not the chosen game mode.
		if (m_achievementProgress == null || !IsAvailableForGameMode ())
		{
			return;	
		}
		
		SkateboardPlayerProfile profile = SkateboardPlayerProfileManager.Instance.GetCurrentProfile ();
		
		// Unlock the achievement.
		if (profile != null && profile.GetUnlockedObjectiveCount () >= m_completedObjectives)
		{
			((SkateboardAchievementProgressEvent)m_achievementProgress).OnEvent ();
		}
	}
}
