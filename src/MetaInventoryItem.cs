/*
 * Base inventory item whose encoding is empty and whose Decode ignores its input; subclasses
 * override both.
 */
using System;

[Serializable]
public class MetaInventoryItem
{
    public MetaInventoryItem()
    {
    }

    public virtual string Encode()
    {
        return "";
    }

    public virtual void Decode(string s)
    {
    }
}
