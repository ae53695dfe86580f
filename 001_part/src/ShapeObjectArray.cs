using System;

// A typed list of ShapeObject.
[Serializable]
public class ShapeObjectArray
{
}
