using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DepositInquiryLetterTests
    {
        [Fact]
        public void DepositInquiryLetterSavesItsInputs()
        {
            var doc = new DepositInquiryLetter
            {
                InquiryContent = "内容01|内容02|内容03|内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11",
                AccountContent = "内容12|内容13|内容14|内容15|内容16|内容17|内容18|内容19|内容20|内容21|内容22|内容23",
                Approver = "陈晓燕",
                Issuer = "杨国栋",
                DocumentNumber = "示检刑〔2024〕36号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "内容15", "内容16", "内容17", "内容18", "内容19", "内容20", "内容21", "内容22", "内容23", "陈晓燕", "杨国栋", "示检刑〔2024〕36号" })
                Assert.Contains(value, text);
        }
    }
}
