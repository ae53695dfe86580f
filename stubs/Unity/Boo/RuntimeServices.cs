// Stand-in for Boo.Lang.Runtime.RuntimeServices: the helpers that UnityScript's compiled code calls for dynamic typing.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		// The value as that type: itself when it already is one, else converted (numbers, strings).
		public static object Coerce(object value, Type toType) {
			if (value == null || toType.IsInstanceOfType(value)) return value;
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(toType)) return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
			throw new InvalidCastException("Cannot coerce " + value.GetType() + " to " + toType);
		}

		// Equality as UnityScript's ==: numbers by value, null against an object by its own Equals (a destroyed Unity object equals null).
		public static bool EqualityOperator(object lhs, object rhs) {
			if (ReferenceEquals(lhs, rhs)) return true;
			if (lhs == null) return rhs.Equals(null);
			if (rhs == null) return lhs.Equals(null);
			if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			return lhs.Equals(rhs);
		}

		public static bool op_Equality(System.Array lhs, System.Array rhs) {
			if (ReferenceEquals(lhs, rhs)) return true;
			if (lhs == null || rhs == null || lhs.Length != rhs.Length) return false;
			for (int i = 0; i < lhs.Length; i++) {
				if (!EqualityOperator(lhs.GetValue(i), rhs.GetValue(i))) return false;
			}
			return true;
		}

		public static string op_Addition(string lhs, string rhs) {
			return lhs + rhs;
		}

		public static string op_Addition(string lhs, object rhs) {
			return lhs + ToText(rhs);
		}

		public static string op_Addition(object lhs, string rhs) {
			return ToText(lhs) + rhs;
		}

		public static int UnboxInt32(object value) {
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static float UnboxSingle(object value) {
			return Convert.ToSingle(value, CultureInfo.InvariantCulture);
		}

		public static bool UnboxBoolean(object value) {
			return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}

		private static bool IsNumber(object o) {
			return o is int || o is float || o is double || o is long || o is short || o is byte || o is uint || o is ulong || o is ushort || o is sbyte || o is decimal;
		}

		private static string ToText(object o) {
			return o == null ? string.Empty : Convert.ToString(o, CultureInfo.InvariantCulture);
		}
	}
}
