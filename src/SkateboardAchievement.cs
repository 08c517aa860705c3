using System;
using UnityEngine;

[Flags]
public enum eGameMode
{
	Career = 1,
	FreeSkate = 2
}

/// <summary>
/// Skateboard achievement reward asset; it keeps its progress and listens to its events while enabled.
/// </summary>
public abstract class SkateboardAchievement : ScriptableObject
{
	/// <summary>
	/// Makes the description's localization key from the localization ID.
	/// </summary>
	protected const string LOCALIZATION_DESCRIPTION_FORMAT = "{0}_DESCRIPTION";

	// Set by the game to the mode being played.
	public static eGameMode CurrentGameMode { get; set; }

	[SerializeField]
	protected string m_localizationID;

	[SerializeField]
	[EnumFlags]
	[Tooltip ("The game modes in which this achievement can be unlocked")]
	protected eGameMode m_gameModes;

	protected SkateboardAchievementProgress m_achievementProgress;

	public SkateboardAchievementProgress AchievementProgress { get { return m_achievementProgress; } }

	public virtual string LocalizedDescription
	{
		get
		{
			return Language.Get (string.Format (LOCALIZATION_DESCRIPTION_FORMAT, m_localizationID));
		}
	}

	protected void OnEnable ()
	{
		m_achievementProgress = CreateAchievementProgress ();
		BindEvents ();
	}

	protected void OnDisable ()
	{
		UnbindEvents ();
	}

	protected abstract void BindEvents ();

	protected abstract void UnbindEvents ();

	public abstract SkateboardAchievementProgress CreateAchievementProgress ();

	/// <summary>
	/// Whether the game mode being played is one of this achievement's.
	/// </summary>
	protected bool IsAvailableForGameMode ()
	{
		return (m_gameModes & CurrentGameMode) != 0;
	}
}
