using System.Reflection;

/// <summary>
/// Does the engine's part for a script: sets its inspector fields as from its asset, and sends it
/// messages such as OnEnable or FixedUpdate, whatever their access.
/// </summary>
public static class Engine
{
	private const BindingFlags ANY_MEMBER = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	/// <summary>
	/// Sets each named field to the value that follows its name.
	/// </summary>
	public static void Set (object aScript, params object[] aFieldsAndValues)
	{
		for (int i = 0; i < aFieldsAndValues.Length; i += 2)
		{
			aScript.GetType ().GetField ((string)aFieldsAndValues[i], ANY_MEMBER).SetValue (aScript, aFieldsAndValues[i + 1]);
		}
	}

	public static void Send (object aScript, string aMessage)
	{
		aScript.GetType ().GetMethod (aMessage, ANY_MEMBER).Invoke (aScript, null);
	}
}
