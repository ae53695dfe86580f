// Stand-in for UnityEngine.Object: the base of every engine object, with Unity's "destroyed equals null" rule.
using System;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;
		public string name;

		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target is Component ? ((Component)target).gameObject : target as GameObject;
			if (go != null) go.keepOnLoad = true;
		}

		// A copy of a GameObject (with copies of its components) joins the scene; other objects are copied as they are.
		public static Object Instantiate(Object original) {
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			if (original is GameObject) return ((GameObject)original).Copy();
			return (Object)original.MemberwiseClone();
		}

		// Destroyed at the end of the frame.
		public static void Destroy(Object obj) {
			if (obj != null) PlayerHost.DestroyLater(obj);
		}

		public static void DestroyImmediate(Object obj) {
			if (obj != null) PlayerHost.DestroyNow(obj);
		}

		public static implicit operator bool(Object obj) {
			return obj != null;
		}

		public static bool operator ==(Object a, Object b) {
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals(object other) {
			return other is Object ? this == (Object)other : other == null && destroyed;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
