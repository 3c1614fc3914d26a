// Stand-in for Prime31's Utils.logObject: prints an object, lists and dictionaries item by item.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class Utils
{
	public static void logObject(object obj)
	{
		if (obj is IDictionary dictionary)
		{
			Debug.Log("[Utils] dictionary of " + dictionary.Count);
			foreach (DictionaryEntry entry in dictionary)
				Debug.Log("[Utils] " + entry.Key + ": " + entry.Value);
		}
		else if (obj is IEnumerable list && !(obj is string))
		{
			var items = new List<object>();
			foreach (object item in list)
				items.Add(item);
			Debug.Log("[Utils] list of " + items.Count);
			foreach (object item in items)
				Debug.Log("[Utils] " + item);
		}
		else
		{
			Debug.Log("[Utils] " + (obj ?? "null"));
		}
	}
}
