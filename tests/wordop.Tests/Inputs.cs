using System;
using System.Linq;
using Xunit;

namespace wordop.Tests
{
    /// <summary>The document tests' input check and the '|' lists that fit their blanks.</summary>
    internal static class Inputs
    {
        /// <summary>Checks that every input reaches the saved text; '|' lists and "\r\n" paragraphs part by part.</summary>
        public static void AssertHeld(string text, params string[] inputs)
        {
            foreach (string input in inputs)
                foreach (string part in input.Split(new[] { "|", "\r\n" }, StringSplitOptions.None))
                    Assert.Contains(part, text);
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
    }
}
