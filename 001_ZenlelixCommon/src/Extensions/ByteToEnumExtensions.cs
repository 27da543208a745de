/*
 * Converts a byte to the value of enum T with that number.
 */
using System;

namespace Zenlelix.Common.Extensions
{
    public static class ByteToEnumExtensions
    {
        public static T ToEnum<T>(this byte value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value.ToString());
        }
    }
}
