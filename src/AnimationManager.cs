using System;
using System.Collections.Generic;

// Makes and recycles the FlashAnimation of each animation id registered in its factory.
[Serializable]
public class AnimationManager
{
	[NonSerialized]
	private static AnimationManager _instance;

	private ObjectFactory _factory;
	private Dictionary<int, Stack<FlashAnimation>> _pool = new Dictionary<int, Stack<FlashAnimation>>();

	public AnimationManager(ObjectFactory factory)
	{
		_factory = factory;
		// The last AnimationManager constructed becomes the instance. getinstance gives null
		// before any exists.
		_instance = this;
	}

	public static AnimationManager getinstance()
	{
		return _instance;
	}

	// A recycled animation of that id, or a new one from its symbol in the loaded libraries.
	public virtual FlashAnimation CreateAnimation(int animId)
	{
		Stack<FlashAnimation> pool;
		// Recycled animations of an id are reused, the last one returned first. Destroy has
		// already reset them.
		if (_pool.TryGetValue(animId, out pool) && pool.Count > 0) return pool.Pop();
		string symbolName = _factory.GetSymbolName(animId);
		foreach (MetaFla fla in PrefabManager.getInstance().metaFlas) {
			if (fla == null || fla._allSymbol == null) continue;
			foreach (MetaMovieClip symbol in fla._allSymbol) {
				string cls = symbol.theClassName;
				// A symbol matches on its full class name or its last dotted part. The first
				// library in metaFlas order wins, and a null symbol name never matches.
				if (symbolName != null && (cls == symbolName || cls.EndsWith("." + symbolName))) return new FlashAnimation(fla, symbol, new MetaAnimation(animId));
			}
		}
		throw new ArgumentException("No library symbol " + symbolName + " for animation " + animId);
	}

	public virtual void Destroy(FlashAnimation anim)
	{
		Utils.LazyRemoveFromParent(anim);
		anim.Reset();
		// The pool key is the metaAnimation's instanceType, and it must equal the id that
		// CreateAnimation looks up.
		int id = anim.metaAnimation.instanceType;
		if (!_pool.ContainsKey(id)) _pool[id] = new Stack<FlashAnimation>();
		_pool[id].Push(anim);
	}
}
