/*
 * Appends ints to an array that starts at 16 slots and doubles when full; ToArray copies out only
 * the used part.
 */
using System;

internal class IntList
{
	private int[] items;

	private int count;

	public int Count => count;

	public int this[int index] => items[index];

	public IntList()
	{
		items = new int[16];
	}

	public int Add(int value)
	{
		if (count == items.Length)
		{
			int[] grown = new int[count * 2];
			Array.Copy(items, 0, grown, 0, count);
			items = grown;
		}
		items[count] = value;
		// Returns the new item's index, then advances count.
		return count++;
	}

	public int[] ToArray()
	{
		int[] copy = new int[count];
		Array.Copy(items, 0, copy, 0, count);
		return copy;
	}
}
