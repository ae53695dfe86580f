// Stand-in for UnityScript.Lang.Array: UnityScript's growable array of objects, with JavaScript's names.
using System;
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

		// Adds at the end; answers the new length.
		public int push(object value) {
			_items.Add(value);
			return _items.Count;
		}

		// Takes the last item off, or null when empty.
		public object pop() {
			if (_items.Count == 0) return null;
			object last = _items[_items.Count - 1];
			_items.RemoveAt(_items.Count - 1);
			return last;
		}

		// Takes the first item off, or null when empty.
		public object shift() {
			if (_items.Count == 0) return null;
			object first = _items[0];
			_items.RemoveAt(0);
			return first;
		}

		public void sort(Comparison<object> comparison) {
			_items.Sort(comparison);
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
