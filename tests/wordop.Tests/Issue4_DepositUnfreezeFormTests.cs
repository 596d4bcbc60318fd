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
                DocumentNumber = "示检刑〔2024〕12号",
                FilingDate = "2024年4月13日",
                FreezeDate = "2024年5月14日",
                SuspectName = "杨国栋",
                Gender = "男06",
                Ethnicity = "汉族07",
                Age = "岁数08",
                WorkUnitAndPosition = "单位09",
                jckyly = "事项10",
                LeaderOpinion = "意见11",
                ProsecutorInstruction = "批示12",
                HandlerName = "朱国庆",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "案由01", "示检刑〔2024〕12号", "2024年4月13日", "2024年5月14日", "杨国栋", "男06", "汉族07", "岁数08", "单位09", "事项10", "意见11", "批示12", "朱国庆" })
                Assert.Contains(value, text);
        }
    }
}
