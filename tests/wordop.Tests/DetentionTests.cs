/*
 * Each test fills one document type with field values, passes it to DocumentRunner.Save, and hands
 * the returned text together with every input to Inputs.AssertHeld. Many inputs are pipe-separated
 * lists whose parts are numbered across both list fields of a document, so no part repeats. For
 * example, CaseReason runs 理由01 to 理由03 and SuspectInfo continues from 04 to 15. The WithTooFew
 * tests build the same types with fewer parts than the passing tests and give them to
 * DocumentRunner.Failure instead. Each test builds its own document object, and no state is shared
 * between tests.
 */
using Xunit;

namespace wordop.Tests
{
    public class DetentionTests
    {
        /// <summary>
        /// CaseReason carries three parts and SuspectInfo twelve. AssertHeld receives each whole
        /// string as it was set, not its separate parts.
        /// </summary>
        [Fact]
        public void DetentionDocumentSavesItsInputs()
        {
            var doc = new DetentionDocument
            {
                CaseReason = "理由01|理由02|理由03",
                SuspectInfo = "情况04|女|情况06|张三|李四|情况09|男|情况11|情况12|情况13|情况14|情况15",
                ApproverName = "林志刚",
                HandlerName = "何丽华",
                IssueDate = "2024年7月28日",
                IssuerName = "罗晓红",
                DocumentNumber = "示检刑〔2024〕30号",
            };
            // The object is saved exactly as initialised above, and the test searches the returned
            // text for the inputs.
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseReason, doc.SuspectInfo, doc.ApproverName, doc.HandlerName, doc.IssueDate, doc.IssuerName, doc.DocumentNumber);
        }

        /// <summary>
        /// SuspectCaseText has four parts and DetentionPeriodText has twenty-one, numbered 05 to 25
        /// with some parts given as plain names.
        /// </summary>
        [Fact]
        public void DetentionExtensionDocumentSavesItsInputs()
        {
            var doc = new DetentionExtensionDocument
            {
                SuspectCaseText = "内容01|内容02|内容03|内容04",
                DetentionPeriodText = "内容05|张三|李四|内容08|内容09|女|内容11|内容12|内容13|内容14|内容15|王五|内容17|赵六|钱七|内容20|孙八|周九|内容23|内容24|内容25",
                ApproverName = "赵海涛",
                HandlerName = "黄秀兰",
                IssueDate = "2024年5月19日",
                IssuerName = "吴春梅",
                DocumentNumber = "示检刑〔2024〕40号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.SuspectCaseText, doc.DetentionPeriodText, doc.ApproverName, doc.HandlerName, doc.IssueDate, doc.IssuerName, doc.DocumentNumber);
        }

        /// <summary>
        /// CaseContent holds six parts and ReasonContent twenty, continuing the numbering from 07
        /// to 26.
        /// </summary>
        [Fact]
        public void DetentionExtensionReportSavesItsInputs()
        {
            var doc = new DetentionExtensionReport
            {
                CaseContent = "内容01|内容02|内容03|内容04|内容05|内容06",
                ReasonContent = "理由07|理由08|张三|李四|理由11|理由12|女|理由14|理由15|王五|赵六|理由18|钱七|孙八|理由21|周九|吴十|理由24|理由25|理由26",
                ApproverName = "黄秀兰",
                HandlerName = "周文斌",
                IssueDate = "2024年6月20日",
                IssuerName = "徐立军",
                DocumentNumber = "示检刑〔2024〕41号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseContent, doc.ReasonContent, doc.ApproverName, doc.HandlerName, doc.IssueDate, doc.IssuerName, doc.DocumentNumber);
        }

        /// <summary>
        /// This type takes single values rather than pipe lists. Its Content holds two lines joined
        /// by \r\n and is passed to AssertHeld whole, line break included.
        /// </summary>
        [Fact]
        public void DetentionExtensionReport2SavesItsInputs()
        {
            var doc = new DetentionExtensionReport2
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Content = "内容02\r\n内容03",
                InvestigatorName = "陈晓燕",
                LeaderInCharge = "事项05",
                ChiefName = "赵海涛",
                ProcuratorComments = "事项07",
                LeaderOpinion = "意见08",
                ChiefOpinion = "意见09",
                SignatureLine1 = "徐立军",
                SignatureLine2 = "孙玉珍",
                SignatureLine3 = "马永红",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.DocumentNumber, doc.Content, doc.InvestigatorName, doc.LeaderInCharge, doc.ChiefName, doc.ProcuratorComments, doc.LeaderOpinion, doc.ChiefOpinion, doc.SignatureLine1, doc.SignatureLine2, doc.SignatureLine3);
        }

        /// <summary>
        /// CaseCause has eleven parts and CrimeDescription twenty, numbered 01 to 31 across the two
        /// fields.
        /// </summary>
        [Fact]
        public void DetentionNoticeWriterSavesItsInputs()
        {
            var doc = new DetentionNoticeWriter
            {
                CaseCause = "案由01|案由02|案由03|案由04|案由05|案由06|张三|李四|案由09|王五|赵六",
                CrimeDescription = "事项12|事项13|钱七|孙八|事项16|事项17|事项18|事项19|事项20|周九|吴十|事项23|郑一|冯二|事项26|陈三|褚四|事项29|事项30|事项31",
                Approver = "马永红",
                Handler = "朱国庆",
                IssueDate = "2024年11月25日",
                Issuer = "郭淑芬",
                DocumentNumber = "示检刑〔2024〕46号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseCause, doc.CrimeDescription, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer, doc.DocumentNumber);
        }

        [Fact]
        public void DetentionOrderWriterSavesItsInputs()
        {
            // SealPath is given plain text here and is expected back in the saved text like any
            // other input.
            var doc = new DetentionOrderWriter
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Approver = "张丽娟",
                Handler = "刘德明",
                Issuer = "陈晓燕",
                IssueDate = "2024年6月15日",
                CaseContent = "内容06|内容07|内容08",
                SuspectContent = "内容09|内容10|内容11|内容12|内容13|内容14",
                SealPath = "章15",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.DocumentNumber, doc.Approver, doc.Handler, doc.Issuer, doc.IssueDate, doc.CaseContent, doc.SuspectContent, doc.SealPath);
        }

        /// <summary>
        /// CaseContent has two parts where the passing test above gives three. Approver, Handler,
        /// Issuer, IssueDate and SealPath are also left unset.
        /// </summary>
        [Fact]
        public void DetentionOrderWriterWithTooFewCaseFieldsReportsItsError()
        {
            var doc = new DetentionOrderWriter
            {
                DocumentNumber = "示检刑〔2024〕11号",
                CaseContent = "内容06|内容07",
                SuspectContent = "内容09|内容10|内容11|内容12|内容13|内容14",
            };
            // The value Failure returns is not examined here, unlike the meeting approval test
            // that looks for an exception name in it.
            DocumentRunner.Failure(doc);
        }

        /// <summary>
        /// The field names keep the mixed casing they are declared with, such as approver beside
        /// InvestigationContent.
        /// </summary>
        [Fact]
        public void DetentionPeriodDocumentSavesItsInputs()
        {
            var doc = new DetentionPeriodDocument
            {
                InvestigationContent = "内容01|内容02|内容03|内容04|内容05|内容06",
                DecisionContent = "内容07|张三|李四|内容10|内容11|女|内容13|内容14|内容15|王五|赵六|内容18|内容19|内容20",
                approver = "李志强",
                handler = "张丽娟",
                issueDate = "2024年12月14日",
                issuer = "陈晓燕",
                documentNumber = "示检刑〔2024〕35号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.InvestigationContent, doc.DecisionContent, doc.approver, doc.handler, doc.issueDate, doc.issuer, doc.documentNumber);
        }

        /// <summary>
        /// caseContent carries eleven parts and bodyContent six. All the field names of this type
        /// start in lower case.
        /// </summary>
        [Fact]
        public void DetentionReportWriterSavesItsInputs()
        {
            var doc = new DetentionReportWriter
            {
                caseContent = "内容01|内容02|女|内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11",
                bodyContent = "内容12|内容13|内容14|内容15|内容16|内容17",
                approverName = "高明亮",
                handlerName = "罗晓红",
                issueDate = "2024年9月11日",
                issuerName = "李志强",
                documentNumber = "示检刑〔2024〕32号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.caseContent, doc.bodyContent, doc.approverName, doc.handlerName, doc.issueDate, doc.issuerName, doc.documentNumber);
        }

        /// <summary>
        /// CaseText has five parts and SuspectText seventeen. These are the counts the failure test
        /// below departs from.
        /// </summary>
        [Fact]
        public void DetentionTransferFormSavesItsInputs()
        {
            var doc = new DetentionTransferForm
            {
                CaseText = "内容01|内容02|内容03|内容04|内容05",
                SuspectText = "内容06|女|张三|内容09|内容10|刘建国|内容12|李四|王五|内容15|内容16|内容17|内容18|内容19|内容20|内容21|内容22",
                Approver = "刘德明",
                Handler = "陈晓燕",
                IssueDate = "2024年2月16日",
                Issuer = "赵海涛",
                DocumentNumber = "示检刑〔2024〕37号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseText, doc.SuspectText, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer, doc.DocumentNumber);
        }

        /// <summary>
        /// CaseText is cut to a single part while SuspectText keeps all seventeen. Approver,
        /// Handler, IssueDate and Issuer are left unset.
        /// </summary>
        [Fact]
        public void DetentionTransferFormWithTooFewCaseFieldsReportsItsError()
        {
            var doc = new DetentionTransferForm
            {
                CaseText = "内容01",
                SuspectText = "内容06|女|张三|内容09|内容10|刘建国|内容12|李四|王五|内容15|内容16|内容17|内容18|内容19|内容20|内容21|内容22",
                DocumentNumber = "示检刑〔2024〕37号",
            };
            DocumentRunner.Failure(doc);
        }

        /// <summary>
        /// Thirteen single-value fields are set, including four separate dates and a two-line
        /// Content, and each is checked.
        /// </summary>
        [Fact]
        public void ExtendDetentionReportSavesItsInputs()
        {
            var doc = new ExtendDetentionReport
            {
                ProcuratorChiefOpinion = "意见01",
                DeputyLeaderOpinion = "意见02",
                BureauChiefOpinion = "意见03",
                Handler = "陈晓燕",
                HandlerDate = "2024年6月15日",
                ProcuratorChiefDate = "2024年7月16日",
                DeputyLeaderDate = "2024年8月17日",
                BureauChiefDate = "2024年9月18日",
                ProcuratorChiefSignature = "吴春梅",
                DeputyLeaderSignature = "徐立军",
                BureauChiefSignature = "孙玉珍",
                Content = "内容12\r\n内容13",
                DocumentNumber = "示检刑〔2024〕24号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.ProcuratorChiefOpinion, doc.DeputyLeaderOpinion, doc.BureauChiefOpinion, doc.Handler, doc.HandlerDate, doc.ProcuratorChiefDate, doc.DeputyLeaderDate, doc.BureauChiefDate, doc.ProcuratorChiefSignature, doc.DeputyLeaderSignature, doc.BureauChiefSignature, doc.Content, doc.DocumentNumber);
        }

        /// <summary>
        /// cgnr holds eight parts and zwnr eleven. The other five fields take single values.
        /// </summary>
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
            Inputs.AssertHeld(text, doc.cgnr, doc.zwnr, doc.pzr, doc.cbr, doc.tfsj, doc.tfr, doc.wh);
        }

        /// <summary>
        /// Only cgnr and zwnr differ from the passing test, each cut to one part, so the outcome
        /// comes from the short lists.
        /// </summary>
        [Fact]
        public void jltzshWithTooFewFieldsReportsItsError()
        {
            var doc = new jltzsh
            {
                cgnr = "存根01",
                zwnr = "正文09",
                pzr = "王建华",
                cbr = "李志强",
                tfsj = "2024年11月13日",
                tfr = "刘德明",
                wh = "示检刑〔2024〕34号",
            };
            DocumentRunner.Failure(doc);
        }

        /// <summary>
        /// causeText has three parts and suspectText eight.
        /// </summary>
        [Fact]
        public void juchuanzhengSavesItsInputs()
        {
            var doc = new juchuanzheng
            {
                causeText = "内容01|内容02|内容03",
                suspectText = "内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11",
                approver = "马永红",
                handler = "朱国庆",
                issuer = "胡建平",
                issueTime = "2024年4月25日",
                documentNumber = "示检刑〔2024〕26号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.causeText, doc.suspectText, doc.approver, doc.handler, doc.issuer, doc.issueTime, doc.documentNumber);
        }

        /// <summary>
        /// causeText and suspectText are each cut to one part. Every other field matches the
        /// passing test.
        /// </summary>
        [Fact]
        public void juchuanzhengWithTooFewFieldsReportsItsError()
        {
            var doc = new juchuanzheng
            {
                causeText = "内容01",
                suspectText = "内容04",
                approver = "马永红",
                handler = "朱国庆",
                issuer = "胡建平",
                issueTime = "2024年4月25日",
                documentNumber = "示检刑〔2024〕26号",
            };
            DocumentRunner.Failure(doc);
        }

        /// <summary>
        /// CaseReason has eight parts and BodyContent ten, numbered 01 to 18 across both fields.
        /// </summary>
        [Fact]
        public void GuaranteeDocumentSavesItsInputs()
        {
            var doc = new GuaranteeDocument
            {
                CaseReason = "理由01|理由02|理由03|女|理由05|理由06|理由07|理由08",
                BodyContent = "内容09|内容10|内容11|内容12|内容13|张三|李四|内容16|内容17|内容18",
                ApproverName = "罗晓红",
                HandlerName = "王建华",
                IssueDate = "2024年10月12日",
                IssuerName = "张丽娟",
                DocumentNumber = "示检刑〔2024〕33号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseReason, doc.BodyContent, doc.ApproverName, doc.HandlerName, doc.IssueDate, doc.IssuerName, doc.DocumentNumber);
        }

        /// <summary>
        /// This type is filled through the same field names as jltzsh but with four cgnr parts and
        /// six zwnr parts.
        /// </summary>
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
            Inputs.AssertHeld(text, doc.cgnr, doc.zwnr, doc.pzr, doc.cbr, doc.tfsj, doc.tfr, doc.wh);
        }
    }
}
