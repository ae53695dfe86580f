using System;

// A number kept away from memory editors.
[Serializable]
public class SecureNumber
{
	private float _value;

	public SecureNumber()
	{
	}

	public SecureNumber(float value)
	{
		_value = value;
	}

	public virtual float value
	{
		get { return _value; }
		set { _value = value; }
	}
}
