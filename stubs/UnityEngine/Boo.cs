// Stand-in for Boo's runtime (Boo.Lang, Boo.Lang.Runtime): the generator base classes that Boo-compiled
// coroutines derive from, and the dynamic operators that its code calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected T _current;

		protected int _state;

		public T Current { get { return _current; } }

		object IEnumerator.Current { get { return _current; } }

		public abstract bool MoveNext();

		// Yields the default value and resumes at the given state.
		protected bool YieldDefault(int state)
		{
			_state = state;
			_current = default(T);
			return true;
		}

		public void Reset()
		{
			throw new NotSupportedException();
		}

		public void Dispose() { }
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs is IConvertible && rhs is IConvertible && !(lhs is string) && !(rhs is string))
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return object.Equals(lhs, rhs);
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (operatorName != "op_Addition") throw new NotSupportedException(operatorName);
			if (lhs is string || rhs is string || lhs == null || rhs == null) return string.Concat(lhs, rhs);
			return Convert.ToDouble(lhs) + Convert.ToDouble(rhs);
		}

		public static string op_Addition(object lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
