/*
 * Wraps a fixed block of five ints that callers address by positions 1 to 5, with cloning,
 * enumeration in storage order and element-wise comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BubbleSort
{
    public sealed partial class NullBasedIntArray : IEnumerable<int>
    {
        /// <summary>
        /// Slot k-1 holds position k.
        /// </summary>
        private int[] NullBasedArray;

        public NullBasedIntArray()
        {
            NullBasedArray = new int[5];
        }

        public NullBasedIntArray Clone()
        {
            NullBasedIntArray newA = new NullBasedIntArray();
            // The clone gets its own array, so later writes to one instance do not show in the
            // other.
            Array.Copy(NullBasedArray, newA.NullBasedArray, 5);
            return newA;
        }

        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int position]
        {
            // Position 1 reads slot 0 and position 5 reads slot 4, while 0 or 6 throws
            // IndexOutOfRangeException.
            get { return this.NullBasedArray[position - 1]; }
            set { this.NullBasedArray[position - 1] = value; }
        }

        public IEnumerator GetEnumerator()
        {
            return this.NullBasedArray.GetEnumerator();
        }

        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            return ((IEnumerable<int>)this.NullBasedArray).GetEnumerator();
        }

        public static bool op_Equality(NullBasedIntArray a, NullBasedIntArray b)
        {
            // Returns false at the first differing slot, so the result is true only when all five
            // pairs match.
            for (int i = 0; i < 5; i++)
            {
                if (a.NullBasedArray[i] != b.NullBasedArray[i]) return false;
            }

            return true;
        }

        public static bool op_Inequality(NullBasedIntArray a, NullBasedIntArray b)
        {
            for (int i = 0; i < 5; i++)
            {
                // True as soon as any slot differs, the exact negation of op_Equality.
                if (a.NullBasedArray[i] != b.NullBasedArray[i]) return true;
            }
            return false;
        }
    }
}
