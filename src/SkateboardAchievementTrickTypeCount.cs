using UnityEngine;

/// <summary>
/// Skateboard achievement reward to count the amount times you land a specific type of trick.
/// </summary>
public class SkateboardAchievementTrickTypeCount : SkateboardAchievementTrickEnd
{
	[SerializeField]
	[Tooltip ("How many times you need to perform the trick type to unlock achievement")]
	private int m_trickCount;
	
	[SerializeField]
	private eTrickType m_trickType = eTrickType.none;
	
	/// <summary>
	/// Events called whenever a trick has ended.
	/// </summary>
	/// <param name="aTrick">A trick.</param>
	protected override void OnTrickEnd (SkatingScoreHandler.SkatingTrick aTrick)
	{
		// Cancel the achieving when this is not the chosen game mode.
		if (m_achievementProgress == null || !IsAvailableForGameMode ())
		{
			return;	
		}
		
		// Only an exact trick type match counts, and each landed trick adds exactly one.
		if (aTrick.TrickType == m_trickType)
		{
			((SkateboardAchievementProgressAmount)m_achievementProgress).IncreaseAmount (1);
		}
	}

	/// <summary>
	/// Method to create some sort of container used to keep track of this achievement.
	/// </summary>
	/// <returns>An achievement progress container.</returns>
	public override SkateboardAchievementProgress CreateAchievementProgress ()
	{
		// The container unlocks at m_trickCount; with 5, the fifth matching trick unlocks it.
		return new SkateboardAchievementProgressAmount (name, m_trickCount);
	}
}
