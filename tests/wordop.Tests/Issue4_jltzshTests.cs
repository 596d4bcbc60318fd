using System.Linq;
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
                pzr = "批准人20",
                cbr = "承办人21",
                tfsj = "填发日22",
                tfr = "填发人23",
                wh = "文号24",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "存根01", "存根02", "存根03", "存根04", "刘建国", "存根06", "陈志明", "存根08", "正文09", "正文10", "正文11", "正文12", "张三", "李四", "正文15", "正文16", "正文17", "正文18", "正文19", "批准人20", "承办人21", "填发日22", "填发人23", "文号24" }.Where(v => !text.Contains(v)));
        }
    }
}
