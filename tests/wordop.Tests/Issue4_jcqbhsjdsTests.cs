using System.Linq;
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
                pzr = "批准人11",
                cbr = "承办人12",
                tfsj = "填发日13",
                tfr = "填发人14",
                wh = "文号15",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "存根01", "存根02", "存根03", "存根04", "正文05", "正文06", "正文07", "正文08", "正文09", "正文10", "批准人11", "承办人12", "填发日13", "填发人14", "文号15" }.Where(v => !text.Contains(v)));
        }
    }
}
