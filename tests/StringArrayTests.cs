/*
 * Checks the StringArray stub through ICkStringArray, covering list editing with Unique and Trim,
 * round trips through Serialize and through files, and the set operations.
 */
using System.IO;
using ChilkatZip2Lib;
using Stubs;
using Xunit;

public class StringArrayTests
{
	static ICkStringArray List(params string[] strings)
	{
		ICkStringArray list = new StringArray();
		foreach (string str in strings)
		{
			list.Append(str);
		}
		return list;
	}

	static string[] Strings(ICkStringArray list)
	{
		string[] strings = new string[list.Count];
		for (int i = 0; i < strings.Length; i++)
		{
			strings[i] = list.GetString(i);
		}
		return strings;
	}

	[Fact]
	public void KeepsAList()
	{
		ICkStringArray list = List("b", "a", "b");
		// Find starts at beginIndex: the second "b" is at index 2, and no "a" follows index 2.
		Assert.Equal(2, list.Find("b", 1));
		Assert.Equal(-1, list.Find("a", 2));

		list.Unique = 1;
		list.Trim = 1;
		list.Append(" c ");
		list.Append("a");
		list.Prepend(" e");
		list.InsertAt(1, "d");
		// Unique stops only new duplicates. " c " is trimmed to "c", "a" is skipped as already
		// held, " e" becomes "e" at the front and "d" lands at index 1, while both earlier "b"s
		// remain.
		Assert.Equal(new[] { "e", "d", "b", "a", "b", "c" }, Strings(list));

		// Remove drops every "b", leaving e, d, a, c, and after Pop takes "c" index 3 is out of
		// range and gives null.
		list.Remove("b");
		Assert.Equal("c", list.Pop());
		Assert.Null(list.GetString(3));
		list.Sort(1);
		Assert.Equal(new[] { "a", "d", "e" }, Strings(list));
	}

	[Fact]
	public void SavesAndRestoresAList()
	{
		// A comma, a newline, a non-ASCII character and an empty string all survive Serialize,
		// since each string becomes Base64 followed by a comma.
		ICkStringArray list = List("one, two", "line\nbreak", "é", "");
		ICkStringArray restored = new StringArray();
		restored.AppendSerialized(list.Serialize());
		Assert.Equal(Strings(list), Strings(restored));

		string file = Path.GetTempFileName();
		list = List("x", "y");
		list.Crlf = 1;
		Assert.Equal(1, list.SaveToFile(file));
		Assert.Equal("x\r\ny\r\n", File.ReadAllText(file));
		restored = new StringArray();
		Assert.Equal(1, restored.LoadFromFile(file));
		Assert.Equal(new[] { "x", "y" }, Strings(restored));
		File.Delete(file);
		// Loading the deleted file is caught and gives 0.
		Assert.Equal(0, restored.LoadFromFile(file));
	}

	[Fact]
	public void CombinesLists()
	{
		ICkStringArray list = List("a", "b"), other = List("b", "c");
		list.Union(other);
		// Union appends without Unique, so "b" appears twice, and Intersect then keeps both
		// copies.
		Assert.Equal(new[] { "a", "b", "b", "c" }, Strings(list));
		list.Intersect(List("b", "c"));
		Assert.Equal(new[] { "b", "b", "c" }, Strings(list));
		list.Subtract(List("b"));
		Assert.Equal(new[] { "c" }, Strings(list));
	}
}
