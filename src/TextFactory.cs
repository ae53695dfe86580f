using System;
using UnityEngine;

// The texts of the game in each language, by text id; GetMsg gives the text in the current language, the system's language when the texts are made.
[Serializable]
public class TextFactory
{
	[NonSerialized]
	public static int LANG_EN = 0;
	[NonSerialized]
	public static int LANG_FR = 1;

	private static int _nextTextId;

	private static TextFactory _instance;

	protected TextLanguage LANGUAGE_EN = new TextLanguage();

	protected TextLanguage LANGUAGE_FR = new TextLanguage();

	public virtual int language { get; set; }

	/// <summary>
	/// Ids start at 0 and rise by one per call, shared by every factory.
	/// </summary>
	public static int GetNextTextId()
	{
		return _nextTextId++;
	}

	public static void CreateInstance(TextFactory factory)
	{
		_instance = factory;
		// The language is set before AddText runs, so a subclass's AddText can already read it.
		factory.language = Application.systemLanguage == SystemLanguage.French ? LANG_FR : LANG_EN;
		factory.AddText();
	}

	public static TextFactory getinstance()
	{
		return _instance;
	}

	// Where a factory adds its texts; the base has none.
	protected virtual void AddText()
	{
	}

	public virtual string GetMsg(int id)
	{
		// Any language other than French reads the English texts; an id with no text gives null.
		return (language == LANG_FR ? LANGUAGE_FR : LANGUAGE_EN).GetText(id);
	}
}
