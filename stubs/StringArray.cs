// Stand-in for the zip component's string list, which cannot be had here: ICkStringArray over a
// list of strings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ChilkatZip2Lib;

namespace Stubs
{
	public sealed class StringArray : ICkStringArray
	{
		readonly List<string> items = new List<string>();

		public int Count
		{
			get { return items.Count; }
		}

		/// <summary>Nonzero: a string already held is not stored again.</summary>
		public int Unique { get; set; }

		/// <summary>Nonzero: a string loses its leading and trailing whitespace when stored.</summary>
		public int Trim { get; set; }

		/// <summary>Nonzero: SaveToFile ends its lines in CRLF, else in LF.</summary>
		public int Crlf { get; set; }

		void Store(int index, string str)
		{
			if (Trim != 0)
			{
				str = str.Trim();
			}
			if (Unique == 0 || !items.Contains(str))
			{
				items.Insert(index, str);
			}
		}

		public void Append(string str)
		{
			Store(items.Count, str);
		}

		public void Prepend(string str)
		{
			Store(0, str);
		}

		public void InsertAt(int index, string str)
		{
			Store(index, str);
		}

		public void Clear()
		{
			items.Clear();
		}

		public int Contains(string str)
		{
			return items.Contains(str) ? 1 : 0;
		}

		public int Find(string str, int beginIndex)
		{
			for (int i = beginIndex; i < items.Count; i++)
			{
				if (items[i] == str)
				{
					return i;
				}
			}
			return -1;
		}

		public void Remove(string str)
		{
			items.RemoveAll(item => item == str);
		}

		public void RemoveAt(int index)
		{
			if (index >= 0 && index < items.Count)
			{
				items.RemoveAt(index);
			}
		}

		public string GetString(int index)
		{
			return index >= 0 && index < items.Count ? items[index] : null;
		}

		public string LastString()
		{
			return GetString(items.Count - 1);
		}

		public string Pop()
		{
			string last = LastString();
			RemoveAt(items.Count - 1);
			return last;
		}

		/// <summary>Each string as UTF-8 in Base64, which holds no comma, followed by a comma.</summary>
		public string Serialize()
		{
			StringBuilder encoded = new StringBuilder();
			foreach (string item in items)
			{
				encoded.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(item))).Append(',');
			}
			return encoded.ToString();
		}

		public void AppendSerialized(string encodedStr)
		{
			string[] parts = encodedStr.Split(',');
			for (int i = 0; i < parts.Length - 1; i++)
			{
				Append(Encoding.UTF8.GetString(Convert.FromBase64String(parts[i])));
			}
		}

		public int LoadFromFile(string FileName)
		{
			try
			{
				foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8))
				{
					Append(line);
				}
				return 1;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public int SaveToFile(string FileName)
		{
			string newLine = Crlf != 0 ? "\r\n" : "\n";
			StringBuilder text = new StringBuilder();
			foreach (string item in items)
			{
				text.Append(item).Append(newLine);
			}
			try
			{
				File.WriteAllText(FileName, text.ToString(), new UTF8Encoding(false));
				return 1;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public void Sort(int ascending)
		{
			items.Sort((a, b) => ascending != 0 ? string.CompareOrdinal(a, b) : string.CompareOrdinal(b, a));
		}

		public void Union(ICkStringArray array)
		{
			for (int i = 0; i < array.Count; i++)
			{
				Append(array.GetString(i));
			}
		}

		public void Intersect(ICkStringArray array)
		{
			items.RemoveAll(item => array.Contains(item) == 0);
		}

		public void Subtract(ICkStringArray array)
		{
			items.RemoveAll(item => array.Contains(item) != 0);
		}
	}
}
