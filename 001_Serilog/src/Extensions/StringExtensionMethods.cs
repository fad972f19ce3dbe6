/*
 * Adds a string extension that reports null, empty or all-whitespace strings as blank.
 */
using System.Linq;

namespace Serilog.Extensions {
    public static class StringExtensionMethods {
        public static bool IsNullOrWhiteSpace( this string theString ) {
            // All returns true on an empty string, so "" also counts.
            return theString == null || theString.All( char.IsWhiteSpace );
        }
    }
}
