using System;
using Xunit;

namespace wordop.Tests.Issue3
{
    /// <summary>Checks that every input reaches the saved text; '|' lists and "\r\n" paragraphs part by part.</summary>
    internal static class Inputs
    {
        public static void AssertHeld(string text, params string[] inputs)
        {
            foreach (string input in inputs)
                foreach (string part in input.Split(new[] { "|", "\r\n" }, StringSplitOptions.None))
                    Assert.Contains(part, text);
        }
    }
}
