/*
 * Holds nine values fixed by the constructor; only key and extId can be read back, while the id,
 * value, title, description, icon and two info strings stay private.
 */
using System;

// An achievement as the external game services know it (key and external id).
[Serializable]
public class MetaExternalAchievement
{
	private int _id;

	private float _value;

	private string _title;

	private string _desc;

	private object _icon;

	private string _info1;

	private string _info2;

	private string _key;

	private string _extId;

	public MetaExternalAchievement(int id, float value, string title, string desc, object icon, string info1, string info2, string key, string extId)
	{
		_id = id;
		_value = value;
		_title = title;
		_desc = desc;
		_icon = icon;
		_info1 = info1;
		_info2 = info2;
		_key = key;
		_extId = extId;
	}

	public virtual string key
	{
		get { return _key; }
	}

	public virtual string extId
	{
		get { return _extId; }
	}
}
