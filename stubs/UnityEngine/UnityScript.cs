// Stand-in for UnityScript's runtime library (UnityScript.Lang): its dynamic Array, the length extension and
// the late-bound member read that decompiled UnityScript code calls.
using System.Reflection;

namespace UnityScript.Lang
{
	public class Array : System.Collections.ArrayList { }

	public static class Extensions
	{
		public static int get_length(System.Array array)
		{
			return array.Length;
		}
	}

	public static class UnityRuntimeServices
	{
		// Reads the named field or property of an object, as UnityScript's dynamic typing did.
		public static object GetProperty(object target, string name)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			FieldInfo field = target.GetType().GetField(name, flags);
			return field != null ? field.GetValue(target) : target.GetType().GetProperty(name, flags).GetValue(target);
		}
	}
}
