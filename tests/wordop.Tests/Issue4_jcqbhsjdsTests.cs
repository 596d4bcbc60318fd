using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_jcqbhsjdsTests
    {
        [Fact]
        public void jcqbhsjdsSavesItsInputs()
        {
            var doc = new jcqbhsjds
            {
                cgnr = "存根01|存根02|存根03|存根04",
                zwnr = "正文05|正文06|正文07|正文08|正文09|正文10",
                pzr = "孙玉珍",
                cbr = "马永红",
                tfsj = "2024年2月23日",
                tfr = "胡建平",
                wh = "示检刑〔2024〕25号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "存根01", "存根02", "存根03", "存根04", "正文05", "正文06", "正文07", "正文08", "正文09", "正文10", "孙玉珍", "马永红", "2024年2月23日", "胡建平", "示检刑〔2024〕25号" })
                Assert.Contains(value, text);
        }
    }
}
