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

        public static void Has(string text, params string[] values)
        {
            foreach (string v in values)
                foreach (string part in v.Split('|'))
                    Assert.Contains(part, text);
        }
    }
}
