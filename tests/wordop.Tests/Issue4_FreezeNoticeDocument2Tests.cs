using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_FreezeNoticeDocument2Tests
    {
        [Fact]
        public void FreezeNoticeDocument2SavesItsInputs()
        {
            var doc = new FreezeNoticeDocument2
            {
                FreezeReason = "理由01|理由02|理由03|理由04|理由05|理由06|理由07|刘建国|理由09|张三|李四|理由12|王五|赵六|理由15|理由16|理由17",
                AccountHolderInfo = "情况18|情况19|情况20|情况21|情况22|情况23|情况24|陈志明|情况26|钱七|孙八|情况29|周九|吴十|情况32|情况33|情况34|情况35",
                Approver = "林志刚",
                Handler = "何丽华",
                Issuer = "高明亮",
                DocumentNumber = "示检刑〔2024〕49号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "理由01", "理由02", "理由03", "理由04", "理由05", "理由06", "理由07", "刘建国", "理由09", "张三", "李四", "理由12", "王五", "赵六", "理由15", "理由16", "理由17", "情况18", "情况19", "情况20", "情况21", "情况22", "情况23", "情况24", "陈志明", "情况26", "钱七", "孙八", "情况29", "周九", "吴十", "情况32", "情况33", "情况34", "情况35", "林志刚", "何丽华", "高明亮", "示检刑〔2024〕49号" })
                Assert.Contains(value, text);
        }
    }
}
