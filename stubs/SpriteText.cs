// Stand-in for the UI package's text control: it only holds the text that it shows.
public class SpriteText
{
	public string Text { get; set; }
}
