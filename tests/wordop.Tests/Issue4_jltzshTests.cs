using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_jltzshTests
    {
        [Fact]
        public void jltzshSavesItsInputs()
        {
            var doc = new jltzsh
            {
                cgnr = "存根01|存根02|存根03|存根04|刘建国|存根06|陈志明|存根08",
                zwnr = "正文09|正文10|正文11|正文12|张三|李四|正文15|正文16|正文17|正文18|正文19",
                pzr = "王建华",
                cbr = "李志强",
                tfsj = "2024年11月13日",
                tfr = "刘德明",
                wh = "示检刑〔2024〕34号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "存根01", "存根02", "存根03", "存根04", "刘建国", "存根06", "陈志明", "存根08", "正文09", "正文10", "正文11", "正文12", "张三", "李四", "正文15", "正文16", "正文17", "正文18", "正文19", "王建华", "李志强", "2024年11月13日", "刘德明", "示检刑〔2024〕34号" })
                Assert.Contains(value, text);
        }
    }
}
