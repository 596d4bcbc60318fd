using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionNoticeWriterTests
    {
        [Fact]
        public void DetentionNoticeWriterSavesItsInputs()
        {
            var doc = new DetentionNoticeWriter
            {
                CaseCause = "案由01|案由02|案由03|案由04|案由05|案由06|张三|李四|案由09|王五|赵六",
                CrimeDescription = "事项12|事项13|钱七|孙八|事项16|事项17|事项18|事项19|事项20|周九|吴十|事项23|郑一|冯二|事项26|陈三|褚四|事项29|事项30|事项31",
                Approver = "马永红",
                Handler = "朱国庆",
                IssueDate = "2024年11月25日",
                Issuer = "郭淑芬",
                DocumentNumber = "示检刑〔2024〕46号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "案由01", "案由02", "案由03", "案由04", "案由05", "案由06", "张三", "李四", "案由09", "王五", "赵六", "事项12", "事项13", "钱七", "孙八", "事项16", "事项17", "事项18", "事项19", "事项20", "周九", "吴十", "事项23", "郑一", "冯二", "事项26", "陈三", "褚四", "事项29", "事项30", "事项31", "马永红", "朱国庆", "2024年11月25日", "郭淑芬", "示检刑〔2024〕46号" })
                Assert.Contains(value, text);
        }
    }
}
