// Stand-in for the .NET Micro Framework (Microsoft.SPOT, Microsoft.SPOT.Hardware), which is on
// no package registry: only the Utility members that 001 and 003 call, doing the real array work.
using System;

namespace Microsoft.SPOT
{
    /// <summary>
    /// The namespace is imported by 001 and 003; none of its members is used.
    /// </summary>
    internal static class Debug
    {
    }
}

namespace Microsoft.SPOT.Hardware
{
    public static class Utility
    {
        public static byte[] ExtractRangeFromArray(byte[] data, int offset, int count)
        {
            var result = new byte[count];
            Array.Copy(data, offset, result, 0, count);
            return result;
        }

        public static byte[] CombineArrays(byte[] src1, byte[] src2)
        {
            var result = new byte[src1.Length + src2.Length];
            Array.Copy(src1, 0, result, 0, src1.Length);
            Array.Copy(src2, 0, result, src1.Length, src2.Length);
            return result;
        }

        /// <summary>
        /// Writes the low size bytes of value at pos, least significant byte first.
        /// </summary>
        public static void InsertValueIntoArray(byte[] data, int pos, int size, uint value)
        {
            for (int i = 0; i < size; i++)
            {
                data[pos + i] = (byte)(value >> (8 * i));
            }
        }
    }
}
