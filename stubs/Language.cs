// Stand-in for the localization package: it looks keys up in the game's text table, the plain
// KEY=Text lines of Languages.txt that ship beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public static class Language
{
	private static Dictionary<string, string> m_texts = File.ReadLines (Path.Combine (AppContext.BaseDirectory, "Languages.txt"))
		.Select (aLine => aLine.Split ('=', 2)).Where (aParts => aParts.Length == 2).ToDictionary (aParts => aParts[0], aParts => aParts[1]);

	/// <summary>
	/// Returns the text of the key, or the key itself where the table has none.
	/// </summary>
	public static string Get (string aKey)
	{
		return m_texts.GetValueOrDefault (aKey, aKey);
	}
}
