using System;
using System.Collections.Generic;
using System.Linq;

namespace LT.Library
{
    public static class EnumUtil
    {
        /// <summary>
        /// Enumerates every declared value of enum T; throws ArgumentException when T is not an
        /// enum type.
        /// </summary>
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
    }
}
