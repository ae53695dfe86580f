using System;

// A number kept away from memory editors: stored xored with a key of its own.
[Serializable]
public class SecureNumber
{
	[NonSerialized]
	private static Random _random = new Random();

	/// <summary>
	/// Each instance draws its own key. Any float round-trips bit for bit through the xor.
	/// </summary>
	private int _key = _random.Next();
	private int _masked;

	public SecureNumber()
	{
		value = 0;
	}

	public SecureNumber(float value)
	{
		this.value = value;
	}

	public virtual float value
	{
		get { return BitConverter.Int32BitsToSingle(_masked ^ _key); }
		set { _masked = BitConverter.SingleToInt32Bits(value) ^ _key; }
	}
}
