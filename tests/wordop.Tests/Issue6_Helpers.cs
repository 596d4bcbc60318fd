using System.Linq;
using Xunit;

namespace wordop.Tests.Issue6
{
    internal static class H
    {
        /// <summary>A '|' list of n parts: "prefix1|prefix2|…".</summary>
        public static string Pipe(string prefix, int n)
        {
            return string.Join("|", Enumerable.Range(1, n).Select(i => prefix + i));
        }

        /// <summary>
        /// A '|' list with one part per width; a part printed in a blank line of fixed width
        /// (pubfun.underline) is kept within it so it is not wrapped. Width 0 means free.
        /// </summary>
        public static string Fit(string prefix, params int[] widths)
        {
            return string.Join("|", widths.Select((w, i) =>
            {
                string part = prefix + (i + 1);
                return w > 0 && part.Length > w ? part.Substring(part.Length - w) : part;
            }));
        }

        public static void Has(string text, params string[] values)
        {
            var missing = values.SelectMany(v => v.Split('|')).Where(part => !text.Contains(part)).ToList();
            Assert.True(missing.Count == 0, "missing: " + string.Join(", ", missing));
        }
    }
}
