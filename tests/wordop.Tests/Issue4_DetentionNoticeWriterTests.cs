using System.Linq;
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
                Approver = "批准人32",
                Handler = "承办人33",
                IssueDate = "填发日34",
                Issuer = "填发人35",
                DocumentNumber = "文号36",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "案由01", "案由02", "案由03", "案由04", "案由05", "案由06", "张三", "李四", "案由09", "王五", "赵六", "事项12", "事项13", "钱七", "孙八", "事项16", "事项17", "事项18", "事项19", "事项20", "周九", "吴十", "事项23", "郑一", "冯二", "事项26", "陈三", "褚四", "事项29", "事项30", "事项31", "批准人32", "承办人33", "填发日34", "填发人35", "文号36" }.Where(v => !text.Contains(v)));
        }
    }
}
