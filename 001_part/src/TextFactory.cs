using System;

[Serializable]
public class TextFactory
{
	private static int _nextTextId;

	private static TextFactory _instance;

	protected TextLanguage LANGUAGE_EN = new TextLanguage();

	protected TextLanguage LANGUAGE_FR = new TextLanguage();

	public static int GetNextTextId()
	{
		return _nextTextId++;
	}

	public static void CreateInstance(TextFactory factory)
	{
		_instance = factory;
		factory.AddText();
	}

	public static TextFactory getinstance()
	{
		return _instance;
	}

	protected virtual void AddText()
	{
		throw new NotImplementedException();
	}

	public virtual string GetMsg(int id)
	{
		throw new NotImplementedException();
	}
}
