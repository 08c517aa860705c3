using System;
using UnityEngine;

// Display a mobile keyboard in response to a tap
//
public class MobileKeyboardController : MonoBehaviour
{

	// Local vars
	SpriteText spText;
	private bool openKeyBoard = false;
	private TouchScreenKeyboard keyboard;

	// Script callback vars
	private MonoBehaviour scriptToCall;
	private string textInput="NAME";
	private string textTitle="TITLE";
	private string textOutput="NAME";
	private string methodToCall = string.Empty;
	private int textLimit = 16;

	
	// ------------------------------------------------------
	// Run - open the keyboard and pass on the entered text
	// ------------------------------------------------------
	void FixedUpdate(){
		// Opening waits for the next fixed step so focus can shift after ShowKeyBoard returns, and
		// the flag is cleared first so the keyboard opens only once per request.
		if(openKeyBoard){
			openKeyBoard = false;
			keyboard = TouchScreenKeyboard.Open(textInput, TouchScreenKeyboardType.ASCIICapable, false, false, false, false, textInput);
		}
		
		if(keyboard != null && keyboard.done){
			textInput = keyboard.text;
			print("Keyboard Text: "+textInput);
			// Dropping the reference makes each finished entry pass to the handler only once.
			keyboard = null;
			// A 20-character entry with a limit of 16 keeps its first 16; a negative limit would
			// make Substring throw.
			if(textInput.Length > textLimit){
				textInput = textInput.Substring(0,textLimit);
			}
			// Only the field shows upper case; the handler gets the text as typed.
			spText.Text = textInput.ToUpper();
			scriptToCall.SendMessage(methodToCall,textInput);
		}
	}

	// ------------------------------------------------------
	// ShowKeyBoard - allow for timing of focuse shifting...
	// ------------------------------------------------------
	public void ShowKeyBoard(SpriteText textRef,MonoBehaviour mono,string callback,int limit, string str="ENTER TEXT",string title="TITLE"){
		// need to set to true on iPad to avoid LocalUser text input fade bug
		RRControllerKeyboard controller = RRInput.Instance.GetController(eControllerType.Keyboard) as RRControllerKeyboard; 
		if(controller != null){
			controller.OnlyNavWithArrows = true;
		}
		spText = textRef;
		textInput = str;
		textTitle = title;
		scriptToCall = mono;
 		methodToCall = callback;
		textLimit = limit;
		openKeyBoard = true;
	}
}
