// Stand-in for UnityScript's runtime (Boo.Lang, Boo.Lang.Runtime, UnityScript.Lang): the generator
// base classes behind the decompiled coroutines, and the enumeration helpers they call.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected T _current;
		protected int _state;
		public T Current => _current;
		object IEnumerator.Current => _current;
		public abstract bool MoveNext();
		public void Reset() { throw new System.NotSupportedException(); }
		public void Dispose() { }
		protected bool Yield(int state, T value) { _state = state; _current = value; return true; }
		protected bool YieldDefault(int state) { _state = state; _current = default; return true; }
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static IEnumerator GetEnumerator(object enumerable) => ((IEnumerable)enumerable).GetEnumerator();
		/// <summary>
		/// Returns value unconverted, where Boo's runtime converts it to toType.
		/// </summary>
		public static object Coerce(object value, System.Type toType) => value;
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static IEnumerator GetEnumerator(object enumerable) => ((IEnumerable)enumerable).GetEnumerator();
		public static void Update(IEnumerator enumerator, object newValue) { }
	}
}
