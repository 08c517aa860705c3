using System;
using System.Collections.Generic;

/// <summary>
/// The player's profile: which level objectives are unlocked.
/// </summary>
public class SkateboardPlayerProfile
{
	/// <summary>
	/// Raised when an objective is unlocked for the first time.
	/// </summary>
	public static event Action OnObjectiveUnlock;

	private HashSet<string> m_unlockedObjectives = new HashSet<string> ();

	/// <summary>
	/// Unlocks an objective; one already unlocked counts once.
	/// </summary>
	public void UnlockObjective (string aObjectiveID)
	{
		if (m_unlockedObjectives.Add (aObjectiveID))
		{
			OnObjectiveUnlock?.Invoke ();
		}
	}

	public int GetUnlockedObjectiveCount ()
	{
		return m_unlockedObjectives.Count;
	}
}

/// <summary>
/// Holds the current player profile.
/// </summary>
public class SkateboardPlayerProfileManager
{
	public static SkateboardPlayerProfileManager Instance { get; } = new SkateboardPlayerProfileManager ();

	private SkateboardPlayerProfile m_currentProfile = new SkateboardPlayerProfile ();

	public SkateboardPlayerProfile GetCurrentProfile ()
	{
		return m_currentProfile;
	}
}
