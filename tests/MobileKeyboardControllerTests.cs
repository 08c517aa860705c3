/*
 * Checks one typed entry against a limit of five: the field and callback see it cut and the
 * callback runs once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class MobileKeyboardControllerTests
{
	private class Receiver : MonoBehaviour
	{
		public List<string> Entries = new List<string> ();

		private void OnEntered (string aText)
		{
			Entries.Add (aText);
		}
	}

	[Fact]
	public void TypedEntryIsCutToTheLimitAndSentOnce ()
	{
		SpriteText field = new SpriteText ();
		Receiver receiver = new Receiver ();
		MobileKeyboardController keyboard = new MobileKeyboardController ();
		// The keyboard reads standard input, so this feeds it the line.
		Console.SetIn (new StringReader ("skater\n"));
		keyboard.ShowKeyBoard (field, receiver, "OnEntered", 5);
		Engine.Send (keyboard, "FixedUpdate");
		// The second update must not resend, as Entries holds one item.
		Engine.Send (keyboard, "FixedUpdate");
		Assert.True (((RRControllerKeyboard)RRInput.Instance.GetController (eControllerType.Keyboard)).OnlyNavWithArrows);
		// The field shows the cut entry upper-cased, while the callback gets it as typed.
		Assert.Equal ("SKATE", field.Text);
		Assert.Equal (new[] { "skate" }, receiver.Entries);
	}
}
