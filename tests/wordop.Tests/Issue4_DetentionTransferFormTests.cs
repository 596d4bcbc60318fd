using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionTransferFormTests
    {
        [Fact]
        public void DetentionTransferFormSavesItsInputs()
        {
            var doc = new DetentionTransferForm
            {
                CaseText = "内容01|内容02|内容03|内容04|内容05",
                SuspectText = "内容06|女|张三|内容09|内容10|刘建国|内容12|李四|王五|内容15|内容16|内容17|内容18|内容19|内容20|内容21|内容22",
                Approver = "批准人23",
                Handler = "承办人24",
                IssueDate = "填发日25",
                Issuer = "填发人26",
                DocumentNumber = "文号27",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "女", "张三", "内容09", "内容10", "刘建国", "内容12", "李四", "王五", "内容15", "内容16", "内容17", "内容18", "内容19", "内容20", "内容21", "内容22", "批准人23", "承办人24", "填发日25", "填发人26", "文号27" }.Where(v => !text.Contains(v)));
        }
    }
}
