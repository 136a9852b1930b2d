// Stand-in for the UnityScript runtime (UnityScript.Lang): the dynamic Array that the scripts in
// src/ call.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items = new List<object>();

		// Setting the length grows the array with empty slots or cuts it.
		public int length
		{
			get { return items.Count; }
			set
			{
				while (items.Count < value)
					items.Add(null);
				if (items.Count > value)
					items.RemoveRange(value, items.Count - value);
			}
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public void Push(object value)
		{
			items.Add(value);
		}

		public void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}
	}
}
