using System;
using System.IO;
using Xunit;

namespace wordop.Tests
{
    public class CaseRequestCardTests
    {
        private static CaseRequestCard NewCard(string path)
        {
            return new CaseRequestCard { filename = path, CaseCause = "盗窃案", Suspects = "张三", BriefFacts = "某日在某商场窃取手机一部" };
        }

        [Fact]
        public void SavedCardHoldsItsInputs()
        {
            string text = DocumentRunner.Save(NewCard(null));
            Assert.Contains("盗窃案", text);
            Assert.Contains("张三", text);
            Assert.Contains("某日在某商场窃取手机一部", text);
        }

        [Fact]
        public void PrintfileSendsTheCardToStandardOutput()
        {
            var card = NewCard(Path.GetTempFileName());
            var output = new StringWriter();
            TextWriter before = Console.Out;
            Console.SetOut(output);
            try
            {
                DocumentRunner.WithDialogsClosed(card.liantoword);
                card.printfile();
            }
            finally
            {
                Console.SetOut(before);
                card.quit();
            }
            Assert.Contains("盗窃案", output.ToString());
            Assert.Contains("某日在某商场窃取手机一部", output.ToString());
        }

        [Fact]
        public void QuitLeavesNoFileEvenWhereOneStood()
        {
            string path = Path.GetTempFileName();
            var card = NewCard(path);
            DocumentRunner.WithDialogsClosed(card.liantoword);
            card.quit();
            Assert.False(File.Exists(path));
        }
    }
}
