/*
 * Tests the one-based indexer, clone independence, enumeration order and element-wise equality,
 * each on a fresh five-slot array from Make.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BubbleSort;
using Xunit;

public class NullBasedIntArrayTests
{
    /// <summary>
    /// Slots 1..5 hold 10 through 50, so slot i holds i * 10.
    /// </summary>
    private static NullBasedIntArray Make()
    {
        NullBasedIntArray a = new NullBasedIntArray();
        for (int i = 1; i <= 5; i++)
        {
            a[i] = i * 10;
        }
        return a;
    }

    [Fact]
    public void IndexerIsOneBased()
    {
        NullBasedIntArray a = Make();
        Assert.Equal(10, a[1]);
        Assert.Equal(50, a[5]);
        // Slots 0 and 6 lie just outside 1..5, so getter and setter must both throw.
        Assert.Throws<IndexOutOfRangeException>(() => a[0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[6] = 1);
    }

    [Fact]
    public void CloneOwnsItsArray()
    {
        NullBasedIntArray a = Make();
        NullBasedIntArray b = a.Clone();
        b[1] = 0;
        // Slot 1 of the source stays 10, so the clone has its own storage.
        Assert.Equal(10, a[1]);
        Assert.Equal(20, b[2]);
    }

    [Fact]
    public void EnumeratesInSlotOrder()
    {
        NullBasedIntArray a = Make();
        List<int> seen = new List<int>();
        foreach (int v in a)
        {
            seen.Add(v);
        }
        Assert.Equal(new[] { 10, 20, 30, 40, 50 }, seen);
        Assert.Equal(seen, a.ToList());
    }

    [Fact]
    public void ComparesElementByElement()
    {
        NullBasedIntArray a = Make();
        NullBasedIntArray b = a.Clone();
        Assert.True(NullBasedIntArray.op_Equality(a, b));
        Assert.False(NullBasedIntArray.op_Inequality(a, b));
        // Changing only the last slot shows the comparison reaches the end.
        b[5] = 0;
        Assert.False(NullBasedIntArray.op_Equality(a, b));
        Assert.True(NullBasedIntArray.op_Inequality(a, b));
    }
}
