// Stand-in support for the outside SDKs (AppsFlyer, Helpshift, ISexySDK): the record of calls that reached them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public static partial class SdkCalls
{
	public static readonly List<string> Log = new List<string>();

	public static void Record(string sdk, string method, params object[] args)
	{
		Log.Add(sdk + "." + method + "(" + string.Join(", ", args.Select(Format)) + ")");
	}

	static string Format(object arg)
	{
		if (arg is IDictionary dict) {
			var pairs = new List<string>();
			foreach (DictionaryEntry e in dict) pairs.Add(e.Key + "=" + Format(e.Value));
			pairs.Sort(System.StringComparer.Ordinal);
			return "{" + string.Join(", ", pairs) + "}";
		}
		if (arg is IEnumerable list && !(arg is string)) return "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]";
		return arg == null ? "nil" : arg.ToString();
	}
}
