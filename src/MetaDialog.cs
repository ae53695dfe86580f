/*
 * Keeps an ordered list of MetaSentence objects: AddSentence appends at the end, GetSentence reads
 * by position in insertion order, and numSentences reports how many were added.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaDialog : object
{
    public MetaDialog()
    {
        _sentences = new UnityScript.Lang.Array();
    }

    public virtual void AddSentence(MetaSentence s)
    {
        _sentences.push(s);
    }

    public virtual MetaSentence GetSentence(int i)
    {
        // The as-cast yields null instead of throwing when the stored element is not a
        // MetaSentence.
        return (_sentences[i] as MetaSentence);
    }

    public virtual int numSentences
    {
        get
        {
            return _sentences.length;
        }
    }

    private UnityScript.Lang.Array _sentences;
}
