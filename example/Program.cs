/*
 * Loads command-line integers into slots from 1, prints them, zeroes slot 1 of a clone, then
 * prints both comparisons.
 */
using System;
using BubbleSort;

NullBasedIntArray a = new NullBasedIntArray();
for (int i = 0; i < args.Length; i++)
{
    a[i + 1] = int.Parse(args[i]);
}

Console.WriteLine(string.Join(" ", a));
NullBasedIntArray b = a.Clone();
b[1] = 0;
Console.WriteLine(string.Join(" ", b));
Console.WriteLine(NullBasedIntArray.op_Equality(a, b));
Console.WriteLine(NullBasedIntArray.op_Inequality(a, b));
