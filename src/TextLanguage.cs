using System;
using System.Collections.Generic;

// The texts of one language, by text id.
[Serializable]
public class TextLanguage
{
	private Dictionary<int, string> _texts = new Dictionary<int, string>();

	public virtual void AddText(int id, string text)
	{
		// A repeated id replaces the earlier text.
		_texts[id] = text;
	}

	public virtual string GetText(int id)
	{
		string text;
		// A missing id leaves text null and returns it, without throwing.
		_texts.TryGetValue(id, out text);
		return text;
	}
}
