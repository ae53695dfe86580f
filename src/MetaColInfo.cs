/*
 * Holds three doubles, x, y and rayon, as a serializable MetaObject. The constructor takes all
 * three, and each property reads or replaces its backing field directly.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaColInfo : MetaObject
{
    /// <summary>
    /// No argument is range-checked, so negative or NaN values are stored exactly as given.
    /// </summary>
    public MetaColInfo(double x, double y, double rayon)
    {
        _x = x;
        _y = y;
        _rayon = rayon;
    }

    public virtual double x
    {
        get
        {
            return _x;
        }
        set
        {
            _x = value;
        }
    }

    public virtual double y
    {
        get
        {
            return _y;
        }
        set
        {
            _y = value;
        }
    }

    public virtual double rayon
    {
        get
        {
            return _rayon;
        }
        set
        {
            _rayon = value;
        }
    }

    private double _x;

    private double _y;

    private double _rayon;
}
