using System;
using UnityEngine;

public enum eTrickType
{
	none,
	flip,
	grab,
	grind,
	manual
}

/// <summary>
/// Scores the skater's tricks and tells when each one ends.
/// </summary>
public class SkatingScoreHandler : MonoBehaviour
{
	/// <summary>
	/// A trick performed by the skater.
	/// </summary>
	public class SkatingTrick
	{
		public eTrickType TrickType { get; set; }
	}

	/// <summary>
	/// Raised whenever a trick has ended.
	/// </summary>
	public static event Action<SkatingTrick> OnTrickEnd;

	/// <summary>
	/// Called by the skater when a trick is landed.
	/// </summary>
	public void EndTrick (eTrickType aTrickType)
	{
		OnTrickEnd?.Invoke (new SkatingTrick { TrickType = aTrickType });
	}
}
