// Stand-in for Boo.Lang.ICallable: a function object of Boo and UnityScript.
namespace Boo.Lang {
	public interface ICallable {
		object Call(object[] args);
	}
}
