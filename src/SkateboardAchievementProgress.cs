/// <summary>
/// Keeps track of whether an achievement is unlocked.
/// </summary>
public abstract class SkateboardAchievementProgress
{
	public string Name { get; private set; }

	public bool IsUnlocked { get; protected set; }

	protected SkateboardAchievementProgress (string aName)
	{
		Name = aName;
	}
}

/// <summary>
/// Achievement progress unlocked by a single event.
/// </summary>
public class SkateboardAchievementProgressEvent : SkateboardAchievementProgress
{
	public SkateboardAchievementProgressEvent (string aName) : base (aName)
	{
	}

	public void OnEvent ()
	{
		IsUnlocked = true;
	}
}

/// <summary>
/// Achievement progress unlocked once an amount adds up to the required amount.
/// </summary>
public class SkateboardAchievementProgressAmount : SkateboardAchievementProgress
{
	private int m_requiredAmount;

	private int m_amount;

	public SkateboardAchievementProgressAmount (string aName, int aRequiredAmount) : base (aName)
	{
		m_requiredAmount = aRequiredAmount;
	}

	public void IncreaseAmount (int aAmount)
	{
		m_amount += aAmount;
		if (m_amount >= m_requiredAmount)
		{
			IsUnlocked = true;
		}
	}
}
