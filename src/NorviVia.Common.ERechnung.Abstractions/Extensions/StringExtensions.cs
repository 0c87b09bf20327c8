/*
 * String helpers: null-aware emptiness checks, cutting a string to a prefix, and joining the items
 * of any sequence with a separator, with the trailing separator optionally kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NorviVia.Common.ERechnung.Abstractions.Extensions;

public static class StringExtensions
{
    public static bool IsNotNullOrEmpty(this string value)
    {
        return !string.IsNullOrEmpty(value);
    }

    public static bool IsNullOrEmpty(this string value)
    {
        return string.IsNullOrEmpty(value);
    }

    /// <summary>
    /// Null input, or input no longer than number, comes back unchanged; a negative number makes
    /// Substring throw.
    /// </summary>
    public static string Left(this string value, int number)
    {
        if (value == null)
            return value;

        if (value.Length <= number)
        {
            return value;
        }

        return value.Substring(0, number);
    }

    public static string Aggregate<T>(this IEnumerable<T> strings, string separator, bool keepLastSeparator = false)
    {
        // A separator is appended after every item and then the last one is cut off: ["a","b"]
        // with ", " builds "a, b, " and returns "a, b".
        string result = strings.Aggregate(new StringBuilder(), (current, next) => current.Append(next).Append(separator)).ToString();
        if (keepLastSeparator || result.Length == 0)
            return result;
        return result.Substring(0, result.LastIndexOf(separator, StringComparison.OrdinalIgnoreCase));
    }
}
