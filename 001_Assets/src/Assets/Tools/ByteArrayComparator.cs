/*
 * Compares byte arrays by their contents rather than by reference, so they can serve as dictionary
 * or set keys.
 */
using System.Collections.Generic;
using System.Linq;
namespace Tools
{
    public class ByteArrayComparator : IEqualityComparer<byte[]>
    {
        public bool Equals(byte[] left, byte[] right)
        {
            if (left == null || right == null)
                return left == right;
            return left.SequenceEqual(right);
        }
        public int GetHashCode(byte[] Key)
        {
            if (Key == null)
                throw new System.ArgumentNullException("Key");
            // Equal arrays always sum alike; reordered ones also collide, e.g. {1,2} and {2,1}
            // both give 3.
            return Key.Sum(B => B);
        }
    }
}
