// Stand-in for the Unity engine, which is not rebuilt: only the members that the scripts call.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class ScriptableObject : Object
	{
	}

	public class MonoBehaviour : Object
	{
		/// <summary>
		/// This writes straight to the console, where Unity logs through its debug log.
		/// </summary>
		public static void print (object aMessage)
		{
			Console.WriteLine (aMessage);
		}

		/// <summary>
		/// Calls the method of that name whatever its access, with the value where it takes one.
		/// </summary>
		public void SendMessage (string aMethodName, object aValue)
		{
			// Only this object's method is sought, and a missing one is silently skipped. Unity
			// also tries every script on the GameObject and reports a missing receiver by default.
			MethodInfo method = GetType ().GetMethod (aMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke (this, method.GetParameters ().Length == 0 ? null : new[] { aValue });
		}
	}

	public class PropertyAttribute : Attribute { }

	public class SerializeField : Attribute { }

	public class TooltipAttribute : Attribute { public TooltipAttribute (string aTooltip) { } }

	public class HeaderAttribute : Attribute { public HeaderAttribute (string aHeader) { } }

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float aX, float aY)
		{
			x = aX;
			y = aY;
		}

		public float magnitude { get { return Mathf.Sqrt (x * x + y * y); } }

		public Vector2 normalized { get { return magnitude > 1E-05f ? this / magnitude : new Vector2 (0, 0); } }

		public static Vector2 ClampMagnitude (Vector2 aVector, float aMaxLength)
		{
			return aVector.magnitude > aMaxLength ? aMaxLength * aVector.normalized : aVector;
		}

		public static Vector2 operator * (float aScale, Vector2 aVector) { return new Vector2 (aVector.x * aScale, aVector.y * aScale); }

		public static Vector2 operator / (Vector2 aVector, float aDivisor) { return new Vector2 (aVector.x / aDivisor, aVector.y / aDivisor); }
	}

	public static class Mathf
	{
		public static float Abs (float aValue) { return Math.Abs (aValue); }

		public static float Sqrt (float aValue) { return (float)Math.Sqrt (aValue); }

		public static float Pow (float aValue, float aPower) { return (float)Math.Pow (aValue, aPower); }

		public static float Sign (float aValue) { return aValue >= 0 ? 1 : -1; }

		public static float Clamp (float aValue, float aMin, float aMax) { return Math.Max (aMin, Math.Min (aMax, aValue)); }

		public static float Clamp01 (float aValue) { return Clamp (aValue, 0, 1); }

		public static float Lerp (float aFrom, float aTo, float aT) { return aFrom + (aTo - aFrom) * Clamp01 (aT); }
	}

	public enum TouchScreenKeyboardType
	{
		ASCIICapable
	}

	/// <summary>
	/// The device keyboard: its entry is the next line of standard input.
	/// </summary>
	public class TouchScreenKeyboard
	{
		public string text { get; private set; }
		public bool done { get; private set; }

		public static TouchScreenKeyboard Open (string aText, TouchScreenKeyboardType aType, bool aAutocorrection, bool aMultiline, bool aSecure, bool aAlert, string aPlaceholder)
		{
			// Open blocks for a console line and returns already done. Unity's keyboard opens at
			// once and finishes later.
			return new TouchScreenKeyboard { text = Console.ReadLine () ?? aText, done = true };
		}
	}
}
