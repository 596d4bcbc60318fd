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
                CaseCause = "案由01|案由02|案由03|案由04|案由05|案由06|案由07|案由08|案由09|案由10|案由11",
                CrimeDescription = "事项12|事项13|事项14|事项15|事项16|事项17|事项18|事项19|事项20|事项21|事项22|事项23|事项24|事项25|事项26|事项27|事项28|事项29|事项30|事项31",
                Approver = "批准人32",
                Handler = "承办人33",
                IssueDate = "填发日34",
                Issuer = "填发人35",
                DocumentNumber = "文号36",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "案由01", "案由02", "案由03", "案由04", "案由05", "案由06", "案由07", "案由08", "案由09", "案由10", "案由11", "事项12", "事项13", "事项14", "事项15", "事项16", "事项17", "事项18", "事项19", "事项20", "事项21", "事项22", "事项23", "事项24", "事项25", "事项26", "事项27", "事项28", "事项29", "事项30", "事项31", "批准人32", "承办人33", "填发日34", "填发人35", "文号36" })
                Assert.Contains(value, text);
        }
    }
}
