// Stand-in for UnityScript.Lang.UnityRuntimeServices: helpers of UnityScript's compiled code.
using System.Collections;

namespace UnityScript.Lang {
	public static class UnityRuntimeServices {
		public static readonly IEnumerator EmptyEnumerator = new object[0].GetEnumerator();
	}
}
