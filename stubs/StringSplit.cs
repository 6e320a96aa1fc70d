/*
 * Stand-in for string.Split(string, StringSplitOptions): newer .NET has it, .NET Framework 4.8 has
 * not. The compiler takes this extension where no instance overload fits.
 */
using System;

namespace Obsalin
{
    public static class StringSplit
    {
        /// <summary>
        /// Splits on the whole separator, not on each of its characters.
        /// </summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
