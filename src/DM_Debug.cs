/*
 * Registers debug hooks with GameTree: a tree child that TraceDebug names, and the text commands
 * "nocol" and "money", bound to the given context.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class DM_Debug
{
    /// <summary>
    /// Adapts a delegate to Boo's ICallable; DynamicInvoke throws unless the argument count and
    /// types match the delegate's parameters.
    /// </summary>
    private class DebugCallable : Boo.Lang.ICallable
    {
        private readonly Delegate _method;

        public DebugCallable(Delegate method)
        {
            _method = method;
        }

        public object Call(object[] args)
        {
            return _method.DynamicInvoke(args);
        }
    }

    public DM_Debug()
    {
    }
    public static void Init(Game context)
    {
        GameTree.AddChildWithCallBack(new DebugCallable(new Action<Game, DebugTree>(delegate(Game c, DebugTree dt)
        {
            TraceDebug(c, dt);
        })), typeof(DM_Debug), context);

        GameTree.AddDebugCallback(new DebugCallback("nocol", new DebugCallable(new Action<string, Game>(delegate(string s, Game c)
        {
            NoCol(s, c);
        })), typeof(DM_Debug), new UnityScript.Lang.Array(context)));

        GameTree.AddDebugCallback(new DebugCallback("money", new DebugCallable(new Action<string, Game>(delegate(string s, Game c)
       {
           Money(s, c);
       })), typeof(DM_Debug), new UnityScript.Lang.Array(context)));
    }


    /// <summary>
    /// The nocol command is registered but has no effect.
    /// </summary>
    private static void NoCol(string s, Game context)
    {
    }

    private static void Money(string s, Game context)
    {
        // For input "money_250" with cash 1000, the second piece parses to 250 and cash becomes
        // 1250, with any fraction truncated by the int cast.
        Array parts = FlashUtils.mySplit(s, "_");
        var progMeta = DM_GameProgress.getgameProgess().metaProgress;
        float cash = DM_GameProgress.getgameProgess().metaProgress.cash;

        string amount = (string)parts[1];

        progMeta.cash = (int)(cash+FlashUtils.myParseFloat(amount));
    }

    private static void TraceDebug(Game context, DebugTree child)
    {
        child.name = "Debug ";
    }
}
