/*
 * Exercises CaseRequestCard three ways: saving its text, printing it and quitting. NewCard
 * supplies the case cause, suspect and brief facts that every test shares. The last two tests open
 * the card by running liantoword inside DocumentRunner.WithDialogsClosed, then call printfile or
 * quit on it.
 */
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
            var card = NewCard(null);
            card.Department = "反贪局";
            card.RequestMatters = "是否立案侦查";
            card.HandlerOpinion = "建议立案";
            card.SectionChiefOpinion = "同意立案";
            card.DeputyLeaderOpinion = "抓紧办理";
            card.ProcuratorOpinion = "批准立案";
            card.CaseManagementHandlerOpinion = "材料齐全";
            card.CaseManagementHeadOpinion = "予以受理";
            card.DeputyLeaderReviewOpinion = "复核同意";
            card.Remarks = "另案处理一人";
            string text = DocumentRunner.Save(card);
            foreach (string value in new[] { "盗窃案", "张三", "某日在某商场窃取手机一部", "反贪局", "是否立案侦查", "建议立案", "同意立案", "抓紧办理", "批准立案",
                "材料齐全", "予以受理", "复核同意", "另案处理一人" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void PrintfileSendsTheCardToStandardOutput()
        {
            // Path.GetTempFileName creates an empty file and returns its path, so the card is
            // pointed at a file that already exists.
            var card = NewCard(Path.GetTempFileName());
            var output = new StringWriter();
            TextWriter before = Console.Out;
            // Console.Out is swapped for a StringWriter so that whatever printfile writes can be
            // read back as a string.
            Console.SetOut(output);
            try
            {
                DocumentRunner.WithDialogsClosed(card.liantoword);
                card.printfile();
            }
            finally
            {
                // Restoring Console.Out in finally stops later code from writing into this
                // StringWriter even if printfile throws. quit also runs there, so the opened card
                // is closed on both paths.
                Console.SetOut(before);
                card.quit();
            }
            Assert.Contains("盗窃案", output.ToString());
            Assert.Contains("某日在某商场窃取手机一部", output.ToString());
        }

        [Fact]
        public void QuitLeavesTheFileThatStood()
        {
            string path = Path.GetTempFileName();
            var card = NewCard(path);
            DocumentRunner.WithDialogsClosed(card.liantoword);
            card.quit();
            // The temp file existed before liantoword ran, so this assertion passes only if quit
            // leaves it on disk. The test then deletes the file itself.
            Assert.True(File.Exists(path));
            File.Delete(path);
        }
    }
}
