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
                Approver = "刘德明",
                Handler = "陈晓燕",
                IssueDate = "2024年2月16日",
                Issuer = "赵海涛",
                DocumentNumber = "示检刑〔2024〕37号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "女", "张三", "内容09", "内容10", "刘建国", "内容12", "李四", "王五", "内容15", "内容16", "内容17", "内容18", "内容19", "内容20", "内容21", "内容22", "刘德明", "陈晓燕", "2024年2月16日", "赵海涛", "示检刑〔2024〕37号" })
                Assert.Contains(value, text);
        }
    }
}
