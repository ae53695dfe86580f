// Stand-in for UnityScript.Lang.Array: UnityScript's growable array of objects.
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang {
	public class Array : IEnumerable {
		private readonly List<object> _items = new List<object>();

		public Array(params object[] items) {
			_items.AddRange(items);
		}

		public int length {
			get { return _items.Count; }
		}

		public object this[int index] {
			get { return _items[index]; }
			set { _items[index] = value; }
		}

		public IEnumerator GetEnumerator() {
			return _items.GetEnumerator();
		}

		public static implicit operator Array(System.Array items) {
			if (items == null) return null;
			Array a = new Array();
			foreach (object o in items) a._items.Add(o);
			return a;
		}
	}
}
