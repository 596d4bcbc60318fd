using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DepositUnfreezeFormTests
    {
        [Fact]
        public void DepositUnfreezeFormSavesItsInputs()
        {
            var doc = new DepositUnfreezeForm
            {
                CaseCause = "案由01",
                DocumentNumber = "文号02",
                FilingDate = "日期03",
                FreezeDate = "日期04",
                SuspectName = "姓名05",
                Gender = "男06",
                Ethnicity = "汉族07",
                Age = "岁数08",
                WorkUnitAndPosition = "单位09",
                jckyly = "事项10",
                LeaderOpinion = "意见11",
                ProsecutorInstruction = "批示12",
                HandlerName = "承办人13",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "案由01", "文号02", "日期03", "日期04", "姓名05", "男06", "汉族07", "岁数08", "单位09", "事项10", "意见11", "批示12", "承办人13" }.Where(v => !text.Contains(v)));
        }
    }
}
