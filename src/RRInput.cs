public enum eControllerType
{
	Keyboard
}

public class RRController
{
}

/// <summary>
/// The keyboard's input controller.
/// </summary>
public class RRControllerKeyboard : RRController
{
	/// <summary>
	/// When true, only the arrow keys navigate, so typed letters go to a text entry.
	/// </summary>
	public bool OnlyNavWithArrows { get; set; }
}

/// <summary>
/// Holds the game's input controllers.
/// </summary>
public class RRInput
{
	public static RRInput Instance { get; } = new RRInput ();

	private RRControllerKeyboard m_keyboard = new RRControllerKeyboard ();

	/// <summary>
	/// Returns the controller of that type, or null.
	/// </summary>
	public RRController GetController (eControllerType aType)
	{
		return aType == eControllerType.Keyboard ? m_keyboard : null;
	}
}
