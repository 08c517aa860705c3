/// <summary>
/// Skateboard achievement reward that follows each trick as it ends.
/// </summary>
public abstract class SkateboardAchievementTrickEnd : SkateboardAchievement
{
	/// <summary>
	/// Binds the events for this achievement reward.
	/// </summary>
	protected override void BindEvents ()
	{
		SkatingScoreHandler.OnTrickEnd += OnTrickEnd;
	}

	/// <summary>
	/// Unbinds the events for this achievement reward.
	/// </summary>
	protected override void UnbindEvents ()
	{
		SkatingScoreHandler.OnTrickEnd -= OnTrickEnd;
	}

	protected abstract void OnTrickEnd (SkatingScoreHandler.SkatingTrick aTrick);
}
