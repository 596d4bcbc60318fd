/*
 * Builds a monthly business report as a Word document through Office COM interop. The document has
 * a bold title, a heading line with the reporting unit and the current year and month, three wide
 * six-row tables of figures, and a footer naming the preparer, filler, reviewer and period. A
 * caller constructs ReportWriter, which starts a visible Word instance with one blank document,
 * then assigns the public string fields and, if needed, filename. The caller then calls
 * liantoword, which lays out every paragraph and table and writes each field into its fixed cell.
 * The Word instance ends with savetofile, which saves under the name liantoword captured and quits
 * Word, or with Quit, which discards the document; printfile can run before either.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.IO;
 
 
namespace wordop
{
    /// <summary>
    /// 功能描述:    对word文件进行操作
    /// </summary>
    public class ReportWriter
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and only
        /// liantoword reads it, copying it into strFileName for savetofile.
        /// </summary>
        private string FileName;
        //word 对像申明
        private object strFileName;
        /// <summary>
        /// The one Word instance this object drives. The constructor starts it. Only savetofile and
        /// Quit shut it down, so every ReportWriter should end with one of those two calls, or the
        /// Word process keeps running.
        /// </summary>
        ApplicationClass wordApp;   //word应用程序
        /// <summary>
        /// The single document that liantoword fills. Every paragraph and table is added to it, and
        /// savetofile, printfile and Quit act on it or on its application.
        /// </summary>
        Microsoft.Office.Interop.Word.Document wordDoc;    //word文档

        Microsoft.Office.Interop.Word.Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        //其他参数

        object location;  
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// argument, so Word applies its own default for that parameter. It is a field because
        /// by-ref COM arguments need a variable. The constructor assigns it before the first Word
        /// call that uses it.
        /// </summary>
        object Nothing;




        #region word表格定义
        //表格的数据


        public string ReportingUnit; //制表单位
        

        /// <summary>
        /// Each field in this first group is written verbatim into the first table: the 本月数 fields
        /// go into row 5, cells 2 to 31, in the order they are declared here. Nothing is parsed or
        /// checked. A "同比" value lands in a merged two-column cell, so the caller supplies its sign
        /// and percent formatting.
        /// </summary>
        public string MonthCorruptionAccepted; //反贪---受理---本月数
        public string MonthCorruptionPreliminaryCases;//反贪---初查---本月数
        public string MonthCorruptionFiledCases; //反贪---立案情况---件数本月数
        public string t1by_ftlar; //反贪---立案情况---人数本月数
        public string t1by_ftlatb; //反贪---立案情况---同比本月数
        public string MonthCorruptionMajorCases; //反贪---立案情况---大案本月数
        public string MonthCorruptionSectionLevelPeople; //反贪---立案情况---科级本月数
        public string MonthCorruptionThreeOrgansCases; //反贪---立案情况---三机关本月数
        public string MonthCorruptionThreeOrgansPeople; //反贪---立案情况---三机关人数本月数
        public string MonthCorruptionInvestigationEndCases; //反贪---结案情况---侦查终结件数本月数
        public string MonthCorruptionInvestigationEndPeople; //反贪---结案情况---侦查终结人数本月数
        public string MonthCorruptionProsecutionReferredCases; //反贪---结案情况---移送审查起诉件数本月数
        public string t1by_ftysr; //反贪---结案情况---移送审查起诉人数本月数
        public string MonthCorruptionNoProsecutionCases; //反贪---结案情况---移送审查不起诉件数本月数
        public string t1by_ftysbr; //反贪---结案情况---移送审查不起诉人数本月数
        public string MonthCorruptionWithdrawnCases; //反贪---结案情况---撤案件数本月数
        public string MonthCorruptionPrisonPeople; //反贪---判决结果---实刑本月数
        public string MonthCorruptionSuspendedPeople; //反贪---判决结果---缓刑本月数
        public string MonthCorruptionExemptedPeople; //反贪---判决结果---免刑本月数
        public string MonthCorruptionAcquittedPeople; //反贪---判决结果---无罪数本月数
        /// <summary>
        /// The ten Month...Arrest and t1by_scl... values fill row 5 cells 22 to 31, under the
        /// 审查逮捕案件 header. The twenty corruption values before them fill cells 2 to 21.
        /// </summary>
        public string MonthArrestAccepted; //审查---受理---件数本月数
        public string MonthArrestArrestedPeople; //审查---受理---人数本月数
        public string MonthArrestYoY; //审查---受理---同比本月数
        public string MonthArrestNotArrestedCases; //审查---逮捕---件数本月数
        public string MonthArrestNotArrestedPeople; //审查---逮捕---人数本月数
        public string MonthArrestNotArrestYoY; //审查---逮捕---同比本月数
        public string MonthArrestRequestedPeople; //审查---不捕---人数本月数
        public string MonthArrestChasePeople; //审查---追捕---人数本月数
        public string t1by_sclaj; //审查---立案监督---件数本月数
        public string t1by_sclar; //审查---立案监督---人数本月数
        /// <summary>
        /// The 累计数 group mirrors the month group one for one and fills row 6 of the first table in
        /// the same column order. A field added to one group needs its partner in the other, plus a
        /// matching cell write and header column.
        /// </summary>
        public string TotalCorruptionAccepted; //反贪---受理---累计数
        public string TotalCorruptionPreliminaryCases;//反贪---初查---累计数
        public string TotalCorruptionFiledCases; //反贪---立案情况---件数累计数
        public string t1lj_ftlar; //反贪---立案情况---人数累计数
        public string t1lj_ftlatb; //反贪---立案情况---同比累计数
        public string TotalCorruptionMajorCases; //反贪---立案情况---大案累计数
        public string TotalCorruptionSectionLevelPeople; //反贪---立案情况---科级累计数
        public string TotalCorruptionThreeOrgansCases; //反贪---立案情况---三机关累计数
        public string TotalCorruptionThreeOrgansPeople; //反贪---立案情况---三机关人数累计数
        public string TotalCorruptionInvestigationEndCases; //反贪---结案情况---侦查终结件数累计数
        public string TotalCorruptionInvestigationEndPeople; //反贪---结案情况---侦查终结人数累计数
        public string TotalCorruptionProsecutionReferredCases; //反贪---结案情况---移送审查起诉件数累计数
        public string t1lj_ftysr; //反贪---结案情况---移送审查起诉人数累计数
        public string TotalCorruptionNoProsecutionCases; //反贪---结案情况---移送审查不起诉件数累计数
        public string t1lj_ftysbr; //反贪---结案情况---移送审查不起诉人数累计数
        public string TotalCorruptionWithdrawnCases; //反贪---结案情况---撤案件数累计数
        public string TotalCorruptionPrisonPeople; //反贪---判决结果---实刑累计数
        public string TotalCorruptionSuspendedPeople; //反贪---判决结果---缓刑累计数
        public string TotalCorruptionExemptedPeople; //反贪---判决结果---免刑累计数
        public string TotalCorruptionAcquittedPeople; //反贪---判决结果---无罪数累计数
        public string TotalArrestAccepted; //审查---受理---件数累计数
        public string TotalArrestArrestedPeople; //审查---受理---人数累计数
        public string TotalArrestYoY; //审查---受理---同比累计数
        public string TotalArrestNotArrestedCases; //审查---逮捕---件数累计数
        public string TotalArrestNotArrestedPeople; //审查---逮捕---人数累计数
        public string TotalArrestNotArrestYoY; //审查---逮捕---同比累计数
        public string TotalArrestRequestedPeople; //审查---不捕---人数累计数
        public string TotalArrestChasePeople; //审查---追捕---人数累计数
        public string t1lj_sclaj; //审查---立案监督---件数累计数
        public string t1lj_sclar; //审查---立案监督---人数累计数

        /// <summary>
        /// The fields from here to TotalDutyIndictAcquittalPeople feed the second table in
        /// declaration order. The nineteen MonthDuty values before MonthDutyIndictAccepted fill row
        /// 5 cells 2 to 20, under 反渎职侵权案件.
        /// </summary>
        public string MonthDutyAccepted;
        public string MonthDutyPreliminaryCases;
        public string MonthDutyFiledCases;
        public string t2by_fdlar;
        public string MonthDutyFiledYoY;
        public string MonthDutyProsecutedCases;
        public string MonthDutyProsecutedPeople;
        public string MonthDutySectionLevelPeople;
        public string MonthDutyInvestigationEndCases;
        public string MonthDutyInvestigationEndPeople;
        public string MonthDutyReferredCases;
        public string MonthDutyReferredPeople;
        public string MonthDutyNoProsecutionCases;
        public string MonthDutyNoProsecutionPeople;
        public string MonthDutyWithdrawnCases;
        public string MonthDutyPrisonPeople;
        public string MonthDutySuspendedPeople;
        public string MonthDutyExemptedPeople;
        public string MonthDutyAcquittedPeople;
        /// <summary>
        /// These thirteen Indict values fill row 5 cells 21 to 33 of the second table, under
        /// 审查起诉案件. MonthDutyIndictYoY and MonthDutyIndictNotArrestYoY land in merged two-column 同比
        /// cells.
        /// </summary>
        public string MonthDutyIndictAccepted;
        public string MonthDutyIndictArrestedPeople;
        public string MonthDutyIndictYoY;
        public string MonthDutyIndictNotArrestedCases;
        public string MonthDutyIndictNotArrestedPeople;
        public string MonthDutyIndictNotArrestYoY;
        public string MonthDutyIndictReportedPeople;
        public string MonthDutyIndictAppealCases;
        public string MonthDutyIndictAppealPeople;
        public string MonthDutyIndictPursuedPeople;
        public string MonthDutyIndictProtestCases;
        public string MonthDutyIndictProtestPeople;
        public string MonthDutyIndictAcquittalPeople;
        /// <summary>
        /// The Total counterparts of the second table's month fields, written into row 6 cells 2 to
        /// 33 in the same order.
        /// </summary>
        public string TotalDutyAccepted;
        public string TotalDutyPreliminaryCases;
        public string TotalDutyFiledCases;
        public string t2lj_fdlar;
        public string TotalDutyFiledYoY;
        public string TotalDutyProsecutedCases;
        public string TotalDutyProsecutedPeople;
        public string TotalDutySectionLevelPeople;
        public string TotalDutyInvestigationEndCases;
        public string TotalDutyInvestigationEndPeople;
        public string TotalDutyReferredCases;
        public string TotalDutyReferredPeople;
        public string TotalDutyNoProsecutionCases;
        public string TotalDutyNoProsecutionPeople;
        public string TotalDutyWithdrawnCases;
        public string TotalDutyPrisonPeople;
        public string TotalDutySuspendedPeople;
        public string TotalDutyExemptedPeople;
        public string TotalDutyAcquittedPeople;
        public string TotalDutyIndictAccepted;
        public string TotalDutyIndictArrestedPeople;
        public string TotalDutyIndictYoY;
        public string TotalDutyIndictNotArrestedCases;
        public string TotalDutyIndictNotArrestedPeople;
        public string TotalDutyIndictNotArrestYoY;
        public string TotalDutyIndictReportedPeople;
        public string TotalDutyIndictAppealCases;
        public string TotalDutyIndictAppealPeople;
        public string TotalDutyIndictPursuedPeople;
        public string TotalDutyIndictProtestCases;
        public string TotalDutyIndictProtestPeople;
        public string TotalDutyIndictAcquittalPeople;
        /// <summary>
        /// The third table's month row takes fourteen Supervision values in cells 2 to 15 under
        /// 民行检察, eight Custody values in cells 16 to 23 under 控告申诉检察, and fourteen Prison values
        /// (including t3by_jsshiyour) in cells 24 to 37 under 监所检察.
        /// </summary>
        public string MonthSupervisionAccepted;
        public string MonthSupervisionTransferredCases;
        public string MonthSupervisionTransferredPeople;
        public string MonthSupervisionRequestCases;
        public string MonthSupervisionRequestPeople;
        public string MonthSupervisionReviewCases;
        public string MonthSupervisionReviewPeople;
        public string MonthSupervisionRemandCases;
        public string MonthSupervisionRemandPeople;
        public string MonthSupervisionNonCustodialCases;
        public string MonthSupervisionNonCustodialPeople;
        public string MonthSupervisionDetainedCases;
        public string MonthSupervisionEnforcementCases;
        public string MonthSupervisionDeliveredCases;
        /// <summary>
        /// The eight Custody values run as case/person pairs and fill cells 16 to 23 of row 5 in
        /// the third table.
        /// </summary>
        public string MonthCustodyReleaseCases;
        public string MonthCustodyReleasePeople;
        public string MonthCustodyRightCases;
        public string MonthCustodyRightPeople;
        public string MonthCustodyPrisonCases;
        public string MonthCustodyPrisonPeople;
        public string MonthCustodyInspectCases;
        public string MonthCustodyInspectPeople;
        /// <summary>
        /// These fourteen values fill cells 24 to 37 of row 5 in the third table. That is the last
        /// data group, so row 5 there ends at cell 37.
        /// </summary>
        public string MonthPrisonEmploymentPeople;
        public string MonthPrisonEducationPeople;
        public string t3by_jsshiyour;
        public string MonthPrisonHearingPeople;
        public string MonthPrisonWarningPeople;
        public string MonthPrisonInspectionPeople;
        public string MonthPrisonNoticePeople;
        public string MonthPrisonInterviewPeople;
        public string MonthPrisonConsultationPeople;
        public string MonthPrisonCheckPeople;
        public string MonthPrisonPerformancePeople;
        public string MonthPrisonSelfCases;
        public string MonthPrisonTransferCases;
        public string MonthPrisonReviewCases;
        /// <summary>
        /// Row 6 of the third table takes these totals in the same order as the month fields above,
        /// cells 2 to 37.
        /// </summary>
        public string TotalSupervisionAccepted;
        public string TotalSupervisionTransferredCases;
        public string TotalSupervisionTransferredPeople;
        public string TotalSupervisionRequestCases;
        public string TotalSupervisionRequestPeople;
        public string TotalSupervisionReviewCases;
        public string TotalSupervisionReviewPeople;
        public string TotalSupervisionRemandCases;
        public string TotalSupervisionRemandPeople;
        public string TotalSupervisionNonCustodialCases;
        public string TotalSupervisionNonCustodialPeople;
        public string TotalSupervisionDetainedCases;
        public string TotalSupervisionEnforcementCases;
        public string TotalSupervisionDeliveredCases;
        public string TotalCustodyReleaseCases;
        public string TotalCustodyReleasePeople;
        public string TotalCustodyRightCases;
        public string TotalCustodyRightPeople;
        public string TotalCustodyPrisonCases;
        public string TotalCustodyPrisonPeople;
        public string TotalCustodyInspectCases;
        public string TotalCustodyInspectPeople;
        public string TotalPrisonEmploymentPeople;
        public string TotalPrisonEducationPeople;
        public string t3lj_jsshiyour;
        public string TotalPrisonHearingPeople;
        public string TotalPrisonWarningPeople;
        public string TotalPrisonInspectionPeople;
        public string TotalPrisonNoticePeople;
        public string TotalPrisonInterviewPeople;
        public string TotalPrisonConsultationPeople;
        public string TotalPrisonCheckPeople;
        public string TotalPrisonPerformancePeople;
        public string TotalPrisonSelfCases;
        public string TotalPrisonTransferCases;
        public string TotalPrisonReviewCases;

        /// <summary>
        /// These four strings are joined into the footer paragraph after the third table, each
        /// after its label, separated by fixed runs of spaces.
        /// </summary>
        public string Preparer; //制表人
        public string Filler; //填表人
        public string Reviewer; //审核人
        /// <summary>
        /// Free text copied as is. It has no link to the year and month in the heading, which come
        /// from the clock when liantoword runs.
        /// </summary>
        public string PeriodText; //起止时间
        #endregion
        


        /// <summary>
        /// Starts Word and opens a blank document as soon as the object is built, so construction
        /// can fail if Word cannot be started. Then it gives every report field an empty-string
        /// default.
        /// </summary>
        public ReportWriter()
        {

            // Set first, because the Documents.Add call below already passes it for its optional
            // arguments.
            Nothing = System.Reflection.Missing.Value;
            //创建word应用程序实例(建立新word文件)
            wordApp = new ApplicationClass();

            // Word stays on screen while liantoword builds the document, so the tables can be seen
            // being filled in.
            wordApp.Visible = true;

            // All four arguments are Missing, so Word creates a new blank document on its default
            // template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Assigned through the property, so FileName holds "test" until the caller changes it.
            // Only the value present when liantoword runs reaches savetofile.
            filename = "test";


            // Every report field starts as "", so any figure the caller never sets writes an empty
            // cell rather than leaving the cell's previous text.
            this.ReportingUnit = "";
            this.MonthCorruptionAccepted = "";
            this.MonthCorruptionPreliminaryCases = "";
            this.MonthCorruptionFiledCases = "";
            this.t1by_ftlar = "";
            this.t1by_ftlatb = "";
            this.MonthCorruptionMajorCases = "";
            this.MonthCorruptionSectionLevelPeople = "";
            this.MonthCorruptionThreeOrgansCases = "";
            this.MonthCorruptionThreeOrgansPeople = "";
            this.MonthCorruptionInvestigationEndCases = "";
            this.MonthCorruptionInvestigationEndPeople = "";
            this.MonthCorruptionProsecutionReferredCases = "";
            this.t1by_ftysr = "";
            this.MonthCorruptionNoProsecutionCases = "";
            this.t1by_ftysbr = "";
            this.MonthCorruptionWithdrawnCases = "";
            this.MonthCorruptionPrisonPeople = "";
            this.MonthCorruptionSuspendedPeople = "";
            this.MonthCorruptionExemptedPeople = "";
            this.MonthCorruptionAcquittedPeople = "";
            this.MonthArrestAccepted = "";
            this.MonthArrestArrestedPeople = "";
            this.MonthArrestYoY = "";
            this.MonthArrestNotArrestedCases = "";
            this.MonthArrestNotArrestedPeople = "";
            this.MonthArrestNotArrestYoY = "";
            this.MonthArrestRequestedPeople = "";
            this.MonthArrestChasePeople = "";
            this.t1by_sclaj = "";
            this.t1by_sclar = "";
            this.TotalCorruptionAccepted = "";
            this.TotalCorruptionPreliminaryCases = "";
            this.TotalCorruptionFiledCases = "";
            this.t1lj_ftlar = "";
            this.t1lj_ftlatb = "";
            this.TotalCorruptionMajorCases = "";
            this.TotalCorruptionSectionLevelPeople = "";
            this.TotalCorruptionThreeOrgansCases = "";
            this.TotalCorruptionThreeOrgansPeople = "";
            this.TotalCorruptionInvestigationEndCases = "";
            this.TotalCorruptionInvestigationEndPeople = "";
            this.TotalCorruptionProsecutionReferredCases = "";
            this.t1lj_ftysr = "";
            this.TotalCorruptionNoProsecutionCases = "";
            this.t1lj_ftysbr = "";
            this.TotalCorruptionWithdrawnCases = "";
            this.TotalCorruptionPrisonPeople = "";
            this.TotalCorruptionSuspendedPeople = "";
            this.TotalCorruptionExemptedPeople = "";
            this.TotalCorruptionAcquittedPeople = "";
            this.TotalArrestAccepted = "";
            this.TotalArrestArrestedPeople = "";
            this.TotalArrestYoY = "";
            this.TotalArrestNotArrestedCases = "";
            this.TotalArrestNotArrestedPeople = "";
            this.TotalArrestNotArrestYoY = "";
            this.TotalArrestRequestedPeople = "";
            this.TotalArrestChasePeople = "";
            this.t1lj_sclaj = "";
            this.t1lj_sclar = "";
            this.MonthDutyAccepted = "";
            this.MonthDutyPreliminaryCases = "";
            this.MonthDutyFiledCases = "";
            this.t2by_fdlar = "";
            this.MonthDutyFiledYoY = "";
            this.MonthDutyProsecutedCases = "";
            this.MonthDutyProsecutedPeople = "";
            this.MonthDutySectionLevelPeople = "";
            this.MonthDutyInvestigationEndCases = "";
            this.MonthDutyInvestigationEndPeople = "";
            this.MonthDutyReferredCases = "";
            this.MonthDutyReferredPeople = "";
            this.MonthDutyNoProsecutionCases = "";
            this.MonthDutyNoProsecutionPeople = "";
            this.MonthDutyWithdrawnCases = "";
            this.MonthDutyPrisonPeople = "";
            this.MonthDutySuspendedPeople = "";
            this.MonthDutyExemptedPeople = "";
            this.MonthDutyAcquittedPeople = "";
            this.MonthDutyIndictAccepted = "";
            this.MonthDutyIndictArrestedPeople = "";
            this.MonthDutyIndictYoY = "";
            this.MonthDutyIndictNotArrestedCases = "";
            this.MonthDutyIndictNotArrestedPeople = "";
            this.MonthDutyIndictNotArrestYoY = "";
            this.MonthDutyIndictReportedPeople = "";
            this.MonthDutyIndictAppealCases = "";
            this.MonthDutyIndictAppealPeople = "";
            this.MonthDutyIndictPursuedPeople = "";
            this.MonthDutyIndictProtestCases = "";
            this.MonthDutyIndictProtestPeople = "";
            this.MonthDutyIndictAcquittalPeople = "";
            this.TotalDutyAccepted = "";
            this.TotalDutyPreliminaryCases = "";
            this.TotalDutyFiledCases = "";
            this.t2lj_fdlar = "";
            this.TotalDutyFiledYoY = "";
            this.TotalDutyProsecutedCases = "";
            this.TotalDutyProsecutedPeople = "";
            this.TotalDutySectionLevelPeople = "";
            this.TotalDutyInvestigationEndCases = "";
            this.TotalDutyInvestigationEndPeople = "";
            this.TotalDutyReferredCases = "";
            this.TotalDutyReferredPeople = "";
            this.TotalDutyNoProsecutionCases = "";
            this.TotalDutyNoProsecutionPeople = "";
            this.TotalDutyWithdrawnCases = "";
            this.TotalDutyPrisonPeople = "";
            this.TotalDutySuspendedPeople = "";
            this.TotalDutyExemptedPeople = "";
            this.TotalDutyAcquittedPeople = "";
            this.TotalDutyIndictAccepted = "";
            this.TotalDutyIndictArrestedPeople = "";
            this.TotalDutyIndictYoY = "";
            this.TotalDutyIndictNotArrestedCases = "";
            this.TotalDutyIndictNotArrestedPeople = "";
            this.TotalDutyIndictNotArrestYoY = "";
            this.TotalDutyIndictReportedPeople = "";
            this.TotalDutyIndictAppealCases = "";
            this.TotalDutyIndictAppealPeople = "";
            this.TotalDutyIndictPursuedPeople = "";
            this.TotalDutyIndictProtestCases = "";
            this.TotalDutyIndictProtestPeople = "";
            this.TotalDutyIndictAcquittalPeople = "";
            this.MonthSupervisionAccepted = "";
            this.MonthSupervisionTransferredCases = "";
            this.MonthSupervisionTransferredPeople = "";
            this.MonthSupervisionRequestCases = "";
            this.MonthSupervisionRequestPeople = "";
            this.MonthSupervisionReviewCases = "";
            this.MonthSupervisionReviewPeople = "";
            this.MonthSupervisionRemandCases = "";
            this.MonthSupervisionRemandPeople = "";
            this.MonthSupervisionNonCustodialCases = "";
            this.MonthSupervisionNonCustodialPeople = "";
            this.MonthSupervisionDetainedCases = "";
            this.MonthSupervisionEnforcementCases = "";
            this.MonthSupervisionDeliveredCases = "";
            this.MonthCustodyReleaseCases = "";
            this.MonthCustodyReleasePeople = "";
            this.MonthCustodyRightCases = "";
            this.MonthCustodyRightPeople = "";
            this.MonthCustodyPrisonCases = "";
            this.MonthCustodyPrisonPeople = "";
            this.MonthCustodyInspectCases = "";
            this.MonthCustodyInspectPeople = "";
            this.MonthPrisonEmploymentPeople = "";
            this.MonthPrisonEducationPeople = "";
            this.t3by_jsshiyour = "";
            this.MonthPrisonHearingPeople = "";
            this.MonthPrisonWarningPeople = "";
            this.MonthPrisonInspectionPeople = "";
            this.MonthPrisonNoticePeople = "";
            this.MonthPrisonInterviewPeople = "";
            this.MonthPrisonConsultationPeople = "";
            this.MonthPrisonCheckPeople = "";
            this.MonthPrisonPerformancePeople = "";
            this.MonthPrisonSelfCases = "";
            this.MonthPrisonTransferCases = "";
            this.MonthPrisonReviewCases = "";
            this.TotalSupervisionAccepted = "";
            this.TotalSupervisionTransferredCases = "";
            this.TotalSupervisionTransferredPeople = "";
            this.TotalSupervisionRequestCases = "";
            this.TotalSupervisionRequestPeople = "";
            this.TotalSupervisionReviewCases = "";
            this.TotalSupervisionReviewPeople = "";
            this.TotalSupervisionRemandCases = "";
            this.TotalSupervisionRemandPeople = "";
            this.TotalSupervisionNonCustodialCases = "";
            this.TotalSupervisionNonCustodialPeople = "";
            this.TotalSupervisionDetainedCases = "";
            this.TotalSupervisionEnforcementCases = "";
            this.TotalSupervisionDeliveredCases = "";
            this.TotalCustodyReleaseCases = "";
            this.TotalCustodyReleasePeople = "";
            this.TotalCustodyRightCases = "";
            this.TotalCustodyRightPeople = "";
            this.TotalCustodyPrisonCases = "";
            this.TotalCustodyPrisonPeople = "";
            this.TotalCustodyInspectCases = "";
            this.TotalCustodyInspectPeople = "";
            this.TotalPrisonEmploymentPeople = "";
            this.TotalPrisonEducationPeople = "";
            this.t3lj_jsshiyour = "";
            this.TotalPrisonHearingPeople = "";
            this.TotalPrisonWarningPeople = "";
            this.TotalPrisonInspectionPeople = "";
            this.TotalPrisonNoticePeople = "";
            this.TotalPrisonInterviewPeople = "";
            this.TotalPrisonConsultationPeople = "";
            this.TotalPrisonCheckPeople = "";
            this.TotalPrisonPerformancePeople = "";
            this.TotalPrisonSelfCases = "";
            this.TotalPrisonTransferCases = "";
            this.TotalPrisonReviewCases = "";
            // With these defaults the footer still prints its four labels, with nothing after
            // them.
            this.Preparer= "";
            this.Filler = "";
            this.Reviewer = "";
            this.PeriodText = "";

        }
        /// <summary>
        /// Plain wrapper over FileName. liantoword copies the value into strFileName, so a change
        /// made after liantoword has no effect on where savetofile writes.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Builds the whole report in document order: page setup, title, heading, table1, table2,
        /// table3, footer. It also captures the save path. Each step places its content through
        /// Paragraphs.Last or Paragraphs.Add, so the steps must run in this order. It must run
        /// before savetofile, which reads the path set here.
        /// </summary>
        public void liantoword()
        {
            // Converts the string path to the object that SaveAs expects by ref. This is the only
            // place strFileName is assigned.
            this.strFileName = this.filename;

            // Both side margins become 2 cm. CentimetersToPoints turns 2 into about 56.7 points.
            // Parsing the literal "2" gives 2.0 in any culture, since it has no decimal separator.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            // Only scrolls the visible Word window sideways. It does not change the document.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A3 landscape gives the width needed for tables with up to 38 grid columns. It is set
            // through the selection's PageSetup, which covers the single section of the new
            // document.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA3; //纸张大小
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientLandscape;
            // A fixed 11-point line spacing on the selection's paragraph, where the title
            // paragraph is then added.
            wordApp.Selection.ParagraphFormat.LineSpacing = (float)11;
       


            Paragraph para1;
           
            // Paragraphs.Add with a Missing range appends a new paragraph at the end of the
            // document, so the title comes first in the blank document.
            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "示例单位主要业务数据月报表";
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 25;
            // Font.Bold is an int in the interop: nonzero sets bold and 0 clears it, as done for
            // the heading below.
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6;
            // Gives the title a following paragraph mark, so the next Paragraphs.Add starts a
            // separate paragraph instead of extending the title.
            para1.Range.InsertParagraphAfter();

            Paragraph para2;
            para2 = wordDoc.Paragraphs.Add(ref Nothing);
            // The clock is read here, so the heading shows the year and month in which liantoword
            // runs, not PeriodText. For example, a run in March prints 3月, because Month is not
            // zero-padded.
            DateTime dt = DateTime.Now;
            Range wdRang = para2.Range;

            // The long run of spaces keeps the unit label and the date apart. With distribute
            // alignment below, the text is spread across the full line width.
            wdRang.Text = "制表单位："+this.ReportingUnit+"                                                                                                "+dt.Year + "年" + dt.Month + "月";
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 12;
            para2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphDistribute;
            // Clears the bold that the new paragraph can carry over from the title paragraph
            // before it.
            para2.Range.Font.Bold = 0;
            para2.Format.SpaceAfter = 0;
            // This mark gives para2 a following paragraph. The table added next at that empty
            // last paragraph takes it over, so the heading text stays above the table.
            para2.Range.InsertParagraphAfter();


            //添加表格
            Microsoft.Office.Interop.Word.Table table1;
            // Six rows: rows 1 to 4 hold headers, row 5 the 本月数 figures and row 6 the 累计数 figures.
            // It starts with 35 equal columns, and the merges below reduce the number of cells per
            // row.
            table1 = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 6, 35, ref Nothing, ref Nothing);

            // Single lines for both outer and inner borders, so every merged cell keeps a visible
            // frame.
            table1.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            table1.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            table1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Sets a 30-point height for every row. The nested corner table below uses the same
            // height.
            table1.Range.Cells.Height = 30; //表格行高 

            table1.Range.Font.Name = "宋体";
            table1.Range.Font.Size = 11; //设置表格内文字字号 
            
            // Turns the 4-row by 2-column top-left area into one corner cell. From here on, rows 1
            // to 4 count that block as cell 1, which is why the header rows are addressed from
            // cell 2.
            table1.Cell(1, 1).Merge(table1.Cell(4, 2));
            // Worked count for row 1: after the corner merge it has 34 cells. Merging cells 2 to
            // 22 joins 21 cells (the 20 corruption columns plus one extra for the two-column 同比).
            // That leaves cells 1, 2 and 3 to 14. The next line joins those twelve, so row 1 ends
            // with three cells.
            table1.Cell(1, 2).Merge(table1.Cell(1, 22));
            table1.Cell(1, 3).Merge(table1.Cell(1, 14));
            // In row 2, cells 2 and 3 are merged down into row 3, because 受理 and 初查 have no row-3
            // subheading. Cell indices are counted after each earlier merge, so each Cell(r, c)
            // below refers to the row as it stands at that moment.
            table1.Cell(2, 2).Merge(table1.Cell(3, 2));
            table1.Cell(2, 3).Merge(table1.Cell(3, 3));
            // Cells 4 to 11 of row 2 become 立案情况 (8 grid columns). The old cells 12 onward shift
            // down, so the next line's cells 5 to 11 take the seven columns of 结案情况, and then
            // cells 6 to 9 take the four of 判决结果.
            table1.Cell(2, 4).Merge(table1.Cell(2, 11));
            table1.Cell(2, 5).Merge(table1.Cell(2, 11));
            table1.Cell(2, 6).Merge(table1.Cell(2, 9));
            // These merges span rows 2 and 3 to form the arrest-section group headers 受理, 逮捕, 不捕,
            // 追捕 and 立案监督. They have no separate row-3 label. Row 3's indices at each step differ
            // from row 2's because of the merges already done, so the two corners name different
            // numbers.
            table1.Cell(2, 7).Merge(table1.Cell(3, 26));
            table1.Cell(2, 8).Merge(table1.Cell(3, 27));
            table1.Cell(2, 9).Merge(table1.Cell(3, 25));
            table1.Cell(2, 10).Merge(table1.Cell(3, 26));
            table1.Cell(2, 11).Merge(table1.Cell(3, 28));
            // Row 3 inside 立案情况: cells 4 to 7 become 立案 (件, 人 and the two-column 同比). Then 大案 and
            // 科级 stay single, and each later merge pairs a 件 column with its 人 column for 三机关,
            // 侦查终结 and the two 移送审查 headers.
            table1.Cell(3, 4).Merge(table1.Cell(3, 7));
            table1.Cell(3, 7).Merge(table1.Cell(3, 8));
            table1.Cell(3, 8).Merge(table1.Cell(3, 9));
            table1.Cell(3, 9).Merge(table1.Cell(3, 10));
            table1.Cell(3, 10).Merge(table1.Cell(3, 11));
            // Worked count for row 4: after the corner merge it has 34 cells. Three pair merges
            // (6–7, then 24–25 and 27–28, counted after each earlier merge) remove three cells,
            // leaving cells 1 to 31, so the unit labels run from 2 to 31.
            table1.Cell(4, 6).Merge(table1.Cell(4, 7));
            table1.Cell(4, 24).Merge(table1.Cell(4, 25));
            table1.Cell(4, 27).Merge(table1.Cell(4, 28));
            // Rows 5 and 6 have no corner block, so their first two cells are joined for the row
            // label. Then they get the same three pair merges as row 4, giving 31 cells each. That
            // keeps every data cell under its unit label.
            table1.Cell(5, 1).Merge(table1.Cell(5, 2));
            table1.Cell(6, 1).Merge(table1.Cell(6, 2));
            table1.Cell(5, 6).Merge(table1.Cell(5, 7));
            table1.Cell(6, 6).Merge(table1.Cell(6, 7));
            table1.Cell(5,24).Merge(table1.Cell(5, 25));
            table1.Cell(5, 27).Merge(table1.Cell(5, 28));
            table1.Cell(6, 24).Merge(table1.Cell(6, 25));
            table1.Cell(6, 27).Merge(table1.Cell(6, 28));

           

            //加斜线

            table1.Cell(1, 1).TopPadding = 0f;
            // Zero padding and top alignment let the nested one-cell table below sit flush in the
            // corner, so its diagonal runs from corner to corner.
            table1.Cell(1, 1).BottomPadding = 0f;
            table1.Cell(1, 1).LeftPadding = 0f;
            table1.Cell(1, 1).RightPadding = 0f;
            table1.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // Adding a table at the corner cell's range nests a 1x1 table inside that cell. It
            // carries the 项目 label above the diagonal.
            Microsoft.Office.Interop.Word.Table tableLine1 = wordDoc.Tables.Add(table1.Cell(1, 1).Range, 1, 1, ref Nothing, ref Nothing);
            // Matching the outer cell's width makes the nested cell's diagonal line up with the
            // one drawn on the outer cell.
            tableLine1.Cell(1, 1).Width = table1.Cell(1, 1).Width;
            tableLine1.Cell(1, 1).Height = 30;
            tableLine1.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true; //设置对角线
            // The outer cell gets the same top-left to bottom-right diagonal, so the line
            // continues below the nested table's 30-point height.
            table1.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true; //设置对角线
            // Right-aligned, 项目 sits in the upper right, above the diagonal.
            tableLine1.Cell(1, 1).Range.Text = "项目";
            tableLine1.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            // Appended after the nested table inside the corner cell. The newlines and leading
            // spaces push 内容 and 数量 down and to the left, below the diagonal.
            table1.Cell(1, 1).Range.InsertAfter("\n    内容" + "\n\n\n\n数量");

            // Row 1 now has three cells: the corner, the 21-column corruption header and the
            // 12-column arrest header.
            table1.Cell(1, 2).Range.Text = "反贪污受贿案件";
            table1.Cell(1, 2).Range.Font.Bold = 1;
            table1.Cell(1, 3).Range.Text = "审查逮捕案件";
            table1.Cell(1, 3).Range.Font.Bold = 1;
            // Row 2 labels follow the indices left after the row-2 merges: 2 and 3 are the single
            // columns, 4 to 6 are the corruption groups, and 7 to 11 are the arrest groups.
            table1.Cell(2, 2).Range.Text = "受理";
            table1.Cell(2, 3).Range.Text = "初查";
            table1.Cell(2, 4).Range.Text = "立案情况";
            table1.Cell(2, 5).Range.Text = "结案情况";
            table1.Cell(2, 6).Range.Text = "判决结果";
            table1.Cell(2, 7).Range.Text = "受理";
            table1.Cell(2, 8).Range.Text = "逮捕";
            table1.Cell(2, 9).Range.Text = "不捕";
            table1.Cell(2, 10).Range.Text = "追捕";
            table1.Cell(2, 11).Range.Text = "立案监督";
            // Row 3 starts at cell 4 because cells 1 to 3 are the corner and the two cells merged
            // down from row 2.
            table1.Cell(3, 4).Range.Text = "立案";
            table1.Cell(3, 5).Range.Text = "大案";
            table1.Cell(3, 6).Range.Text = "科级";
            table1.Cell(3, 7).Range.Text = "三机关";
            table1.Cell(3, 8).Range.Text = "侦查终结";
            table1.Cell(3, 9).Range.Text = "移送审查\n起诉";
            table1.Cell(3, 10).Range.Text = "移送审查\n不起诉";
            table1.Cell(3, 11).Range.Text = "撤案";
            table1.Cell(3, 12).Range.Text = "实刑";
            table1.Cell(3, 13).Range.Text = "缓刑";
            table1.Cell(3, 14).Range.Text = "免刑";
            table1.Cell(3, 15).Range.Text = "无罪";
            // Unit labels for all 30 data columns of row 4: 件 for cases, 人 for people, and 同比±％ on
            // the three merged pairs. Each label sits directly above the row 5 and row 6 cell with
            // the same index.
            table1.Cell(4, 2).Range.Text = "件";
            table1.Cell(4, 3).Range.Text = "件";
            table1.Cell(4, 4).Range.Text = "件";
            table1.Cell(4, 5).Range.Text = "人";
            table1.Cell(4, 6).Range.Text = "同比\n±％";
            table1.Cell(4, 7).Range.Text = "件";
            table1.Cell(4, 8).Range.Text = "人";
            table1.Cell(4, 9).Range.Text = "件";
            table1.Cell(4, 10).Range.Text = "人";
            table1.Cell(4, 11).Range.Text = "件";
            table1.Cell(4, 12).Range.Text = "人";
            table1.Cell(4, 13).Range.Text = "件";
            table1.Cell(4, 14).Range.Text = "人";
            table1.Cell(4, 15).Range.Text = "件";
            table1.Cell(4, 16).Range.Text = "人";
            table1.Cell(4, 17).Range.Text = "件";
            table1.Cell(4, 18).Range.Text = "人";
            table1.Cell(4, 19).Range.Text = "人";
            table1.Cell(4, 20).Range.Text = "人";
            table1.Cell(4, 21).Range.Text = "人";
            table1.Cell(4, 22).Range.Text = "件";
            table1.Cell(4, 23).Range.Text = "人";
            table1.Cell(4, 24).Range.Text = "同比\n±％";
            table1.Cell(4, 25).Range.Text = "件";
            table1.Cell(4, 26).Range.Text = "人";
            table1.Cell(4, 27).Range.Text = "同比\n±％";
            table1.Cell(4, 28).Range.Text = "人";
            table1.Cell(4, 29).Range.Text = "人";
            table1.Cell(4, 30).Range.Text = "件";
            table1.Cell(4, 31).Range.Text = "人";
            // Cell 1 of rows 5 and 6 is the two-column label cell made by the row 5 and row 6
            // merges.
            table1.Cell(5, 1).Range.Text = "本月数";
            table1.Cell(6, 1).Range.Text = "累计数";

            // Two paragraph marks after the last paragraph give the next table, which is added at
            // the last paragraph, its own paragraph. Without them, Word places it directly against table1
            // and the two tables join into one.
            wordDoc.Paragraphs.Last.Range.InsertParagraphAfter();
            wordDoc.Paragraphs.Last.Range.InsertParagraphAfter();

            //填入数据（反贪）
            table1.Cell(5, 2).Range.Text = this.MonthCorruptionAccepted;
            // Fills row 5 cells 2 to 31 in field declaration order. Setting Range.Text replaces
            // the cell's whole content, so an empty field leaves a blank cell.
            table1.Cell(5, 3).Range.Text = this.MonthCorruptionPreliminaryCases;
            table1.Cell(5, 4).Range.Text = this.MonthCorruptionFiledCases;
            table1.Cell(5, 5).Range.Text = this.t1by_ftlar;
            table1.Cell(5, 6).Range.Text = this.t1by_ftlatb;
            table1.Cell(5, 7).Range.Text = this.MonthCorruptionMajorCases;
            table1.Cell(5, 8).Range.Text = this.MonthCorruptionSectionLevelPeople;
            table1.Cell(5, 9).Range.Text = this.MonthCorruptionThreeOrgansCases;
            table1.Cell(5, 10).Range.Text = this.MonthCorruptionThreeOrgansPeople;
            table1.Cell(5, 11).Range.Text = this.MonthCorruptionInvestigationEndCases;
            table1.Cell(5, 12).Range.Text = this.MonthCorruptionInvestigationEndPeople;
            table1.Cell(5, 13).Range.Text = this.MonthCorruptionProsecutionReferredCases;
            table1.Cell(5, 14).Range.Text = this.t1by_ftysr;
            table1.Cell(5, 15).Range.Text = this.MonthCorruptionNoProsecutionCases;
            table1.Cell(5, 16).Range.Text = this.t1by_ftysbr;
            table1.Cell(5, 17).Range.Text = this.MonthCorruptionWithdrawnCases;
            table1.Cell(5, 18).Range.Text = this.MonthCorruptionPrisonPeople;
            table1.Cell(5, 19).Range.Text = this.MonthCorruptionSuspendedPeople;
            table1.Cell(5, 20).Range.Text = this.MonthCorruptionExemptedPeople;
            table1.Cell(5, 21).Range.Text = this.MonthCorruptionAcquittedPeople;
            table1.Cell(5, 22).Range.Text = this.MonthArrestAccepted;
            table1.Cell(5, 23).Range.Text = this.MonthArrestArrestedPeople;
            // Cells 24 and 27 are the merged 同比 pairs, so these two fields land under the 同比±％
            // labels.
            table1.Cell(5, 24).Range.Text = this.MonthArrestYoY;
            table1.Cell(5, 25).Range.Text = this.MonthArrestNotArrestedCases;
            table1.Cell(5, 26).Range.Text = this.MonthArrestNotArrestedPeople;
            table1.Cell(5, 27).Range.Text = this.MonthArrestNotArrestYoY;
            table1.Cell(5, 28).Range.Text = this.MonthArrestRequestedPeople;
            table1.Cell(5, 29).Range.Text = this.MonthArrestChasePeople;
            table1.Cell(5, 30).Range.Text = this.t1by_sclaj;
            table1.Cell(5, 31).Range.Text = this.t1by_sclar;
            // Row 6 uses the same 31-cell layout as row 5, so each Total field sits under its
            // Month counterpart.
            table1.Cell(6, 2).Range.Text = this.TotalCorruptionAccepted;
            table1.Cell(6, 3).Range.Text = this.TotalCorruptionPreliminaryCases;
            table1.Cell(6, 4).Range.Text = this.TotalCorruptionFiledCases;
            table1.Cell(6, 5).Range.Text = this.t1lj_ftlar;
            table1.Cell(6, 6).Range.Text = this.t1lj_ftlatb;
            table1.Cell(6, 7).Range.Text = this.TotalCorruptionMajorCases;
            table1.Cell(6, 8).Range.Text = this.TotalCorruptionSectionLevelPeople;
            table1.Cell(6, 9).Range.Text = this.TotalCorruptionThreeOrgansCases;
            table1.Cell(6, 10).Range.Text = this.TotalCorruptionThreeOrgansPeople;
            table1.Cell(6, 11).Range.Text = this.TotalCorruptionInvestigationEndCases;
            table1.Cell(6, 12).Range.Text = this.TotalCorruptionInvestigationEndPeople;
            table1.Cell(6, 13).Range.Text = this.TotalCorruptionProsecutionReferredCases;
            table1.Cell(6, 14).Range.Text = this.t1lj_ftysr;
            table1.Cell(6, 15).Range.Text = this.TotalCorruptionNoProsecutionCases;
            table1.Cell(6, 16).Range.Text = this.t1lj_ftysbr;
            table1.Cell(6, 17).Range.Text = this.TotalCorruptionWithdrawnCases;
            table1.Cell(6, 18).Range.Text = this.TotalCorruptionPrisonPeople;
            table1.Cell(6, 19).Range.Text = this.TotalCorruptionSuspendedPeople;
            table1.Cell(6, 20).Range.Text = this.TotalCorruptionExemptedPeople;
            table1.Cell(6, 21).Range.Text = this.TotalCorruptionAcquittedPeople;
            table1.Cell(6, 22).Range.Text = this.TotalArrestAccepted;
            table1.Cell(6, 23).Range.Text = this.TotalArrestArrestedPeople;
            table1.Cell(6, 24).Range.Text = this.TotalArrestYoY;
            table1.Cell(6, 25).Range.Text = this.TotalArrestNotArrestedCases;
            table1.Cell(6, 26).Range.Text = this.TotalArrestNotArrestedPeople;
            table1.Cell(6, 27).Range.Text = this.TotalArrestNotArrestYoY;
            table1.Cell(6, 28).Range.Text = this.TotalArrestRequestedPeople;
            table1.Cell(6, 29).Range.Text = this.TotalArrestChasePeople;
            table1.Cell(6, 30).Range.Text = this.t1lj_sclaj;
            table1.Cell(6, 31).Range.Text = this.t1lj_sclar;


            Microsoft.Office.Interop.Word.Table table2;
            // The second table is inserted at the last paragraph. Its placement relative
            // to table1 depends on the paragraph marks added after table1. The 37-column grid is
            // reduced by the merges below.
            table2 = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 6, 37, ref Nothing, ref Nothing);

            // Same border, alignment, height and font settings as table1, so the three tables look
            // alike on the A3 page.
            table2.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            table2.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            table2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            table2.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table2.Range.Cells.Height = 30; //表格行高 

            table2.Range.Font.Name = "宋体";
            table2.Range.Font.Size = 11; //设置表格内文字字号 
            // As with table1, these two marks give the next table added at the last paragraph its own
            // paragraph, so it does not run into this table.
            wordDoc.Paragraphs.Last.Range.InsertParagraphAfter();
            wordDoc.Paragraphs.Last.Range.InsertParagraphAfter();
            // Worked count for row 1: after the corner merge it has 36 cells. Cells 2 to 21 join
            // into 20 columns (19 duty values plus one for the two-column 同比). The remaining cells
            // are renumbered 3 to 17, and the next line joins those 15 for the 审查起诉 header (13
            // values plus two 同比 pairs).
            table2.Cell(1, 1).Merge(table2.Cell(4, 2));
            table2.Cell(1, 2).Merge(table2.Cell(1, 21));
            table2.Cell(1, 3).Merge(table2.Cell(1, 17));
            // As in table1, 受理 and 初查 are merged down into row 3. Then 立案情况, 结案情况 and 判决结果 are
            // merged across row 2. The spans differ from table1 because this section has no 三机关
            // column.
            table2.Cell(2, 2).Merge(table2.Cell(3, 2));
            table2.Cell(2, 3).Merge(table2.Cell(3, 3));
            table2.Cell(2, 4).Merge(table2.Cell(2, 10));
            table2.Cell(2, 5).Merge(table2.Cell(2, 11));
            table2.Cell(2, 6).Merge(table2.Cell(2, 9));
            // These rectangles span rows 2 and 3 to form the seven 审查起诉 group headers. Indices in
            // each row are counted after the merges already applied, so the corners are not simple
            // column numbers.
            table2.Cell(2, 7).Merge(table2.Cell(3, 25));
            table2.Cell(2, 8).Merge(table2.Cell(3, 26));
            table2.Cell(2, 9).Merge(table2.Cell(3, 24));
            table2.Cell(2, 10).Merge(table2.Cell(3, 26));
            table2.Cell(2, 11).Merge(table2.Cell(3, 26));
            table2.Cell(2, 12).Merge(table2.Cell(3, 28));
            table2.Cell(2, 13).Merge(table2.Cell(3, 28));
            // Row 3 in 立案情况: 立案 takes four columns (件, 人 and the 同比 pair), and 重特大案件 becomes a
            // two-column 件/人 header. Then 侦查终结 and the two 移送审查 headers are paired.
            table2.Cell(3, 4).Merge(table2.Cell(3, 7));
            table2.Cell(3, 5).Merge(table2.Cell(3, 6));
            table2.Cell(3, 7).Merge(table2.Cell(3, 8));
            table2.Cell(3, 8).Merge(table2.Cell(3, 9));
            table2.Cell(3, 9).Merge(table2.Cell(3, 10));
            // Row 4: 36 cells after the corner merge. Pair merges at 6–7, 23–24 and 26–27 (counted
            // after each earlier merge) leave cells 1 to 33, matching the 32 values written to
            // rows 5 and 6.
            table2.Cell(4, 6).Merge(table2.Cell(4, 7));
            table2.Cell(4, 23).Merge(table2.Cell(4, 24));
            table2.Cell(4, 26).Merge(table2.Cell(4, 27));
            // Rows 5 and 6 get the label merge plus the same three pair merges as row 4, so each
            // row ends at cell 33 with 同比 in cells 6, 23 and 26.
            table2.Cell(5, 1).Merge(table2.Cell(5, 2));
            table2.Cell(6, 1).Merge(table2.Cell(6, 2));
            table2.Cell(5, 6).Merge(table2.Cell(5, 7));
            table2.Cell(6, 6).Merge(table2.Cell(6, 7));
            table2.Cell(5, 23).Merge(table2.Cell(5, 24));
            table2.Cell(5, 26).Merge(table2.Cell(5, 27));
            table2.Cell(6, 23).Merge(table2.Cell(6, 24));
            table2.Cell(6, 26).Merge(table2.Cell(6, 27));


            //加斜线

            table2.Cell(1, 1).TopPadding = 0f;
            // Same corner preparation as table1: zero padding and top alignment so the nested
            // one-cell table fills the corner.
            table2.Cell(1, 1).BottomPadding = 0f;
            table2.Cell(1, 1).LeftPadding = 0f;
            table2.Cell(1, 1).RightPadding = 0f;
            table2.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // Nested 1x1 table for the 项目 label. Width and height are copied from the outer cell
            // and its 30-point rows, so the two diagonals meet.
            Microsoft.Office.Interop.Word.Table tableLine2 = wordDoc.Tables.Add(table2.Cell(1, 1).Range, 1, 1, ref Nothing, ref Nothing);
            tableLine2.Cell(1, 1).Width = table2.Cell(1, 1).Width;
            tableLine2.Cell(1, 1).Height = 30;
            tableLine2.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true; //设置对角线
            table2.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true; //设置对角线
            tableLine2.Cell(1, 1).Range.Text = "项目";
            tableLine2.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            // The same newline and space layout as table1 places 内容 and 数量 below the diagonal.
            table2.Cell(1, 1).Range.InsertAfter("\n    内容" + "\n\n\n\n数量");
            // Row 1 now holds the corner, the 20-column 反渎职侵权案件 header and the 15-column 审查起诉案件
            // header.
            table2.Cell(1, 2).Range.Text = "反渎职侵权案件";
            table2.Cell(1, 2).Range.Font.Bold = 1;
            table2.Cell(1, 3).Range.Text = "审查起诉案件";
            table2.Cell(1, 3).Range.Font.Bold = 1;
            table2.Cell(2, 2).Range.Text = "受理";
            table2.Cell(2, 3).Range.Text = "初查";
            table2.Cell(2, 4).Range.Text = "立案情况";
            table2.Cell(2, 5).Range.Text = "结案情况";
            table2.Cell(2, 6).Range.Text = "判决结果";
            // Row 2 cells 7 to 13 are the seven 审查起诉 groups produced by the rectangle merges
            // above.
            table2.Cell(2, 7).Range.Text = "受理";
            table2.Cell(2, 8).Range.Text = "起诉";
            table2.Cell(2, 9).Range.Text = "不诉";
            table2.Cell(2, 10).Range.Text = "报送市院";
            table2.Cell(2, 11).Range.Text = "追诉";
            table2.Cell(2, 12).Range.Text = "提出抗诉";
            table2.Cell(2, 13).Range.Text = "无罪判决";
            table2.Cell(3, 4).Range.Text = "立案";
            table2.Cell(3, 5).Range.Text = "重特大\n案件";
            table2.Cell(3, 6).Range.Text = "科级";
            table2.Cell(3, 7).Range.Text = "侦查终结";
            table2.Cell(3, 8).Range.Text = "移送审查\n起诉";
            table2.Cell(3, 9).Range.Text = "移送审查\n不起诉";
            table2.Cell(3, 10).Range.Text = "撤案";
            table2.Cell(3, 11).Range.Text = "实刑";
            table2.Cell(3, 12).Range.Text = "缓刑";
            table2.Cell(3, 13).Range.Text = "免刑";
            table2.Cell(3, 14).Range.Text = "无罪";
            // 32 unit labels in cells 2 to 33. The 同比±％ labels are on cells 6, 23 and 26, the
            // merged pairs.
            table2.Cell(4, 2).Range.Text = "件";
            table2.Cell(4, 3).Range.Text = "件";
            table2.Cell(4, 4).Range.Text = "件";
            table2.Cell(4, 5).Range.Text = "人";
            table2.Cell(4, 6).Range.Text = "同比\n±％";
            table2.Cell(4, 7).Range.Text = "件";
            table2.Cell(4, 8).Range.Text = "人";
            table2.Cell(4, 9).Range.Text = "人";
            table2.Cell(4, 10).Range.Text = "件";
            table2.Cell(4, 11).Range.Text = "人";
            table2.Cell(4, 12).Range.Text = "件";
            table2.Cell(4, 13).Range.Text = "人";
            table2.Cell(4, 14).Range.Text = "件";
            table2.Cell(4, 15).Range.Text = "人";
            table2.Cell(4, 16).Range.Text = "件";
            table2.Cell(4, 17).Range.Text = "人";
            table2.Cell(4, 18).Range.Text = "人";
            table2.Cell(4, 19).Range.Text = "人";
            table2.Cell(4, 20).Range.Text = "人";
            table2.Cell(4, 21).Range.Text = "件";
            table2.Cell(4, 22).Range.Text = "人";
            table2.Cell(4, 23).Range.Text = "同比\n±％";
            table2.Cell(4, 24).Range.Text = "件";
            table2.Cell(4, 25).Range.Text = "人";
            table2.Cell(4, 26).Range.Text = "同比\n±％";
            table2.Cell(4, 27).Range.Text = "人";
            table2.Cell(4, 28).Range.Text = "件";
            table2.Cell(4, 29).Range.Text = "人";
            table2.Cell(4, 30).Range.Text = "人";
            table2.Cell(4, 31).Range.Text = "件";
            table2.Cell(4, 32).Range.Text = "人";
            table2.Cell(4, 33).Range.Text = "人";
            table2.Cell(5, 1).Range.Text = "本月数";
            table2.Cell(6, 1).Range.Text = "累计数";


            //填入数据
            table2.Cell(5, 2).Range.Text = this.MonthDutyAccepted;
            // Fills row 5 cells 2 to 33 in declaration order: cells 2 to 20 from the duty fields,
            // then 21 to 33 from the Indict fields.
            table2.Cell(5, 3).Range.Text = this.MonthDutyPreliminaryCases;
            table2.Cell(5, 4).Range.Text = this.MonthDutyFiledCases;
            table2.Cell(5, 5).Range.Text = this.t2by_fdlar;
            table2.Cell(5, 6).Range.Text = this.MonthDutyFiledYoY;
            table2.Cell(5, 7).Range.Text = this.MonthDutyProsecutedCases;
            table2.Cell(5, 8).Range.Text = this.MonthDutyProsecutedPeople;
            table2.Cell(5, 9).Range.Text = this.MonthDutySectionLevelPeople;
            table2.Cell(5, 10).Range.Text = this.MonthDutyInvestigationEndCases;
            table2.Cell(5, 11).Range.Text = this.MonthDutyInvestigationEndPeople;
            table2.Cell(5, 12).Range.Text = this.MonthDutyReferredCases;
            table2.Cell(5, 13).Range.Text = this.MonthDutyReferredPeople;
            table2.Cell(5, 14).Range.Text = this.MonthDutyNoProsecutionCases;
            table2.Cell(5, 15).Range.Text = this.MonthDutyNoProsecutionPeople;
            table2.Cell(5, 16).Range.Text = this.MonthDutyWithdrawnCases;
            table2.Cell(5, 17).Range.Text = this.MonthDutyPrisonPeople;
            table2.Cell(5, 18).Range.Text = this.MonthDutySuspendedPeople;
            table2.Cell(5, 19).Range.Text = this.MonthDutyExemptedPeople;
            table2.Cell(5, 20).Range.Text = this.MonthDutyAcquittedPeople;
            table2.Cell(5, 21).Range.Text = this.MonthDutyIndictAccepted;
            table2.Cell(5, 22).Range.Text = this.MonthDutyIndictArrestedPeople;
            // Cells 23 and 26 are merged 同比 pairs, so the two YoY fields go there.
            table2.Cell(5, 23).Range.Text = this.MonthDutyIndictYoY;
            table2.Cell(5, 24).Range.Text = this.MonthDutyIndictNotArrestedCases;
            table2.Cell(5, 25).Range.Text = this.MonthDutyIndictNotArrestedPeople;
            table2.Cell(5, 26).Range.Text = this.MonthDutyIndictNotArrestYoY;
            table2.Cell(5, 27).Range.Text = this.MonthDutyIndictReportedPeople;
            table2.Cell(5, 28).Range.Text = this.MonthDutyIndictAppealCases;
            table2.Cell(5, 29).Range.Text = this.MonthDutyIndictAppealPeople;
            table2.Cell(5, 30).Range.Text = this.MonthDutyIndictPursuedPeople;
            table2.Cell(5, 31).Range.Text = this.MonthDutyIndictProtestCases;
            table2.Cell(5, 32).Range.Text = this.MonthDutyIndictProtestPeople;
            table2.Cell(5, 33).Range.Text =this.MonthDutyIndictAcquittalPeople;
            // Row 6 mirrors row 5 with the Total fields, ending at cell 33.
            table2.Cell(6, 2).Range.Text = this.TotalDutyAccepted;
            table2.Cell(6, 3).Range.Text = this.TotalDutyPreliminaryCases;
            table2.Cell(6, 4).Range.Text = this.TotalDutyFiledCases;
            table2.Cell(6, 5).Range.Text = this.t2lj_fdlar;
            table2.Cell(6, 6).Range.Text = this.TotalDutyFiledYoY;
            table2.Cell(6, 7).Range.Text = this.TotalDutyProsecutedCases;
            table2.Cell(6, 8).Range.Text = this.TotalDutyProsecutedPeople;
            table2.Cell(6, 9).Range.Text = this.TotalDutySectionLevelPeople;
            table2.Cell(6, 10).Range.Text = this.TotalDutyInvestigationEndCases;
            table2.Cell(6, 11).Range.Text = this.TotalDutyInvestigationEndPeople;
            table2.Cell(6, 12).Range.Text = this.TotalDutyReferredCases;
            table2.Cell(6, 13).Range.Text = this.TotalDutyReferredPeople;
            table2.Cell(6, 14).Range.Text = this.TotalDutyNoProsecutionCases;
            table2.Cell(6, 15).Range.Text = this.TotalDutyNoProsecutionPeople;
            table2.Cell(6, 16).Range.Text = this.TotalDutyWithdrawnCases;
            table2.Cell(6, 17).Range.Text = this.TotalDutyPrisonPeople;
            table2.Cell(6, 18).Range.Text = this.TotalDutySuspendedPeople;
            table2.Cell(6, 19).Range.Text = this.TotalDutyExemptedPeople;
            table2.Cell(6, 20).Range.Text = this.TotalDutyAcquittedPeople;
            table2.Cell(6, 21).Range.Text = this.TotalDutyIndictAccepted;
            table2.Cell(6, 22).Range.Text = this.TotalDutyIndictArrestedPeople;
            table2.Cell(6, 23).Range.Text = this.TotalDutyIndictYoY;
            table2.Cell(6, 24).Range.Text = this.TotalDutyIndictNotArrestedCases;
            table2.Cell(6, 25).Range.Text = this.TotalDutyIndictNotArrestedPeople;
            table2.Cell(6, 26).Range.Text = this.TotalDutyIndictNotArrestYoY;
            table2.Cell(6, 27).Range.Text = this.TotalDutyIndictReportedPeople;
            table2.Cell(6, 28).Range.Text = this.TotalDutyIndictAppealCases;
            table2.Cell(6, 29).Range.Text = this.TotalDutyIndictAppealPeople;
            table2.Cell(6, 30).Range.Text = this.TotalDutyIndictPursuedPeople;
            table2.Cell(6, 31).Range.Text = this.TotalDutyIndictProtestCases;
            table2.Cell(6, 32).Range.Text = this.TotalDutyIndictProtestPeople;
            table2.Cell(6, 33).Range.Text = this.TotalDutyIndictAcquittalPeople;


            Microsoft.Office.Interop.Word.Table table3;
            // Added at the last paragraph, after the two marks inserted below table2. Its 38 grid
            // columns are the most of the three tables; with no 同比 pairs, each data value keeps
            // one grid column.
            table3 = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 6, 38, ref Nothing, ref Nothing);

            table3.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            table3.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            table3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            table3.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Rows are 25 points here instead of 30, and the nested corner table below is set to
            // the same 25.
            table3.Range.Cells.Height = 25; //表格行高 

            table3.Range.Font.Name = "宋体";
            table3.Range.Font.Size = 11; //设置表格内文字字号 
            // Worked count for row 1: after the corner merge it has 37 cells. Cells 2 to 15 join
            // 14 columns for 民行检察, leaving cells 3 to 24. Cells 3 to 10 join 8 for 控告申诉检察, leaving
            // 4 to 17. The last merge joins those 14 for 监所检察, matching the 14, 8 and 14 values
            // per group.
            table3.Cell(1, 1).Merge(table3.Cell(4, 2));
            table3.Cell(1, 2).Merge(table3.Cell(1, 15));
            table3.Cell(1, 3).Merge(table3.Cell(1, 10));
            table3.Cell(1, 4).Merge(table3.Cell(1, 17));
            // Cells 2 to 8 of row 2 become 申诉 (seven columns). The rectangles that follow span
            // rows 2 and 3 for groups with no row-3 subheading, and the later row-2 merges form
            // the 监所 groups.
            table3.Cell(2, 2).Merge(table3.Cell(2, 8));
            table3.Cell(2, 3).Merge(table3.Cell(3, 10));
            table3.Cell(2, 4).Merge(table3.Cell(3, 11));
            table3.Cell(2, 5).Merge(table3.Cell(3, 11));
            table3.Cell(2, 6).Merge(table3.Cell(3, 12));
            table3.Cell(2, 7).Merge(table3.Cell(3, 13));
            table3.Cell(2, 8).Merge(table3.Cell(3, 15));
            table3.Cell(2, 9).Merge(table3.Cell(3, 16));
            table3.Cell(2, 10).Merge(table3.Cell(3, 17));
            table3.Cell(2, 11).Merge(table3.Cell(3, 18));
            // These row-2 merges are counted after the rectangles above, so cells 12 to 15 become
            // the four 监所检察 groups 收押、出所, 羁押期限, 监管活动 and 执行刑罚活动.
            table3.Cell(2, 12).Merge(table3.Cell(2, 14));
            table3.Cell(2, 13).Merge(table3.Cell(2, 14));
            table3.Cell(2, 14).Merge(table3.Cell(2, 17));
            table3.Cell(2, 15).Merge(table3.Cell(2, 16));
            // Inside 申诉, the row-3 pairs form the two-column 再审建议, 提请抗诉 and 息诉 headers, leaving 受理
            // as a single column.
            table3.Cell(3, 3).Merge(table3.Cell(3, 4));
            table3.Cell(3, 4).Merge(table3.Cell(3, 5));
            table3.Cell(3, 5).Merge(table3.Cell(3, 6));
            // The last three groups span rows 2 and 3, because 受理控告举报和申诉, 纠正违法通知书 and 检察建议书 have
            // no row-3 subheading.
            table3.Cell(2, 16).Merge(table3.Cell(3, 26));
            table3.Cell(2, 17).Merge(table3.Cell(3, 27));
            table3.Cell(2, 18).Merge(table3.Cell(3, 28));
            // Only the row-label merge is applied to rows 5 and 6. With no pair merges they keep
            // 37 cells, the same as row 4.
            table3.Cell(5, 1).Merge(table3.Cell(5, 2));
            table3.Cell(6, 1).Merge(table3.Cell(6, 2));

            //加斜线

            table3.Cell(1, 1).TopPadding = 0f;
            // Same corner preparation as the other tables, before the nested label table is added.
            table3.Cell(1, 1).BottomPadding = 0f;
            table3.Cell(1, 1).LeftPadding = 0f;
            table3.Cell(1, 1).RightPadding = 0f;
            table3.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // Nested 1x1 table holding 项目. Its height matches this table's 25-point rows.
            Microsoft.Office.Interop.Word.Table tableLine3 = wordDoc.Tables.Add(table3.Cell(1, 1).Range, 1, 1, ref Nothing, ref Nothing);
            tableLine3.Cell(1, 1).Width = table3.Cell(1, 1).Width;
            tableLine3.Cell(1, 1).Height = 25;
            tableLine3.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true; //设置对角线
            table3.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true; //设置对角线
            tableLine3.Cell(1, 1).Range.Text = "项目";
            tableLine3.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            // One more newline before 内容 and before 数量 than in the other tables, to place the
            // labels in this table's corner block.
            table3.Cell(1, 1).Range.InsertAfter("\n\n    内容" + "\n\n\n\n\n数量");
            // Row 1 ends with four cells: the corner and the three section headers of 14, 8 and 14
            // columns.
            table3.Cell(1, 2).Range.Text = "民行检察";
            table3.Cell(1, 2).Range.Font.Bold = 1;
            table3.Cell(1, 3).Range.Text = "控告申诉检察";
            table3.Cell(1, 3).Range.Font.Bold = 1;
            table3.Cell(1, 4).Range.Text = "监所检察";
            table3.Cell(1, 4).Range.Font.Bold = 1;
            table3.Cell(2, 2).Range.Text = "申诉";
            table3.Cell(2, 3).Range.Text = "支持\n起诉";
            table3.Cell(2, 4).Range.Text = "刑事\n附带\n民事";
            table3.Cell(2, 5).Range.Text = "督促\n起诉";
            table3.Cell(2, 6).Range.Text = "执行\n监督";
            table3.Cell(2, 7).Range.Text = "移送职务犯罪线索";
            // Long labels in narrow merged cells get a 10-point font and an exact 11-point line
            // spacing, so they wrap without making the row taller. The same is done for cells 16
            // and 17.
            table3.Cell(2, 7).Range.Font.Size = 10f;
            table3.Cell(2, 7).Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            table3.Cell(2, 7).Range.ParagraphFormat.LineSpacing = 11f;
            table3.Cell(2, 8).Range.Text = "信访\n接待";
            table3.Cell(2, 9).Range.Text = "控告\n举报";
            table3.Cell(2, 10).Range.Text = "刑事\n申诉";
            table3.Cell(2, 11).Range.Text = "息诉\n罢访";
            table3.Cell(2, 12).Range.Text = "收押、出所";
            table3.Cell(2, 13).Range.Text = "羁押期限";
            table3.Cell(2, 14).Range.Text = "监管活动";
            table3.Cell(2, 15).Range.Text = "执行刑罚活动";
            table3.Cell(2, 16).Range.Text = "受理控告举报和申诉";
            table3.Cell(2, 16).Range.Font.Size = 10f;
            table3.Cell(2, 16).Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            table3.Cell(2, 16).Range.ParagraphFormat.LineSpacing = 11f;
            table3.Cell(2, 17).Range.Text = "纠正违法通知书";
            table3.Cell(2, 17).Range.Font.Size = 10f;
            table3.Cell(2, 17).Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            table3.Cell(2, 17).Range.ParagraphFormat.LineSpacing = 11f;
            table3.Cell(2, 18).Range.Text = "检察建议书";
            // Row 3 labels start at cell 2 under 申诉. Cells 15 to 25 sit under the 监所检察 groups,
            // after the cells taken up by the rectangles that span rows 2 and 3.
            table3.Cell(3, 2).Range.Text = "受理";
            table3.Cell(3, 3).Range.Text = "再审建议";
            table3.Cell(3, 4).Range.Text = "提请抗诉";
            table3.Cell(3, 5).Range.Text = "息诉";
            table3.Cell(3, 15).Range.Text = "收押";
            table3.Cell(3, 16).Range.Text = "出所";
            table3.Cell(3, 17).Range.Text = "实有";
            table3.Cell(3, 18).Range.Text = "超期";
            table3.Cell(3, 19).Range.Text = "已经纠正";
            table3.Cell(3, 20).Range.Text = "实地巡视";
            table3.Cell(3, 21).Range.Text = "个别谈话";
            table3.Cell(3, 22).Range.Text = "要约谈话";
            table3.Cell(3, 23).Range.Text = "联席会议";
            table3.Cell(3, 24).Range.Text = "留所服刑";
            table3.Cell(3, 25).Range.Text = "巡视检察";
            // 36 unit labels in cells 2 to 37: 件 and 人 as before, 次 for counts of occasions and 份
            // for the three document columns at the end.
            table3.Cell(4, 2).Range.Text = "件";
            table3.Cell(4, 3).Range.Text = "件";
            table3.Cell(4, 4).Range.Text = "人";
            table3.Cell(4, 5).Range.Text = "件";
            table3.Cell(4, 6).Range.Text = "人";
            table3.Cell(4, 7).Range.Text = "件";
            table3.Cell(4, 8).Range.Text = "人";
            table3.Cell(4, 9).Range.Text = "件";
            table3.Cell(4, 10).Range.Text = "人";
            table3.Cell(4, 11).Range.Text = "件";
            table3.Cell(4, 12).Range.Text = "人";
            table3.Cell(4, 13).Range.Text = "件";
            table3.Cell(4, 14).Range.Text = "件";
            table3.Cell(4, 15).Range.Text = "件";
            table3.Cell(4, 16).Range.Text = "件";
            table3.Cell(4, 17).Range.Text = "人";
            table3.Cell(4, 18).Range.Text = "件";
            table3.Cell(4, 19).Range.Text = "人";
            table3.Cell(4, 20).Range.Text = "件";
            table3.Cell(4, 21).Range.Text = "人";
            table3.Cell(4, 22).Range.Text = "件";
            table3.Cell(4, 23).Range.Text = "人";
            table3.Cell(4, 24).Range.Text = "人";
            table3.Cell(4, 25).Range.Text = "人";
            table3.Cell(4, 26).Range.Text = "人";
            table3.Cell(4, 27).Range.Text = "人";
            table3.Cell(4, 28).Range.Text = "人";
            table3.Cell(4, 29).Range.Text = "次";
            table3.Cell(4, 30).Range.Text = "人";
            table3.Cell(4, 31).Range.Text = "人";
            table3.Cell(4, 32).Range.Text = "次";
            table3.Cell(4, 33).Range.Text = "人";
            table3.Cell(4, 34).Range.Text = "次";
            table3.Cell(4, 35).Range.Text = "份";
            table3.Cell(4, 36).Range.Text = "份";
            table3.Cell(4, 37).Range.Text = "份";
            table3.Cell(5, 1).Range.Text = "本月数";
            table3.Cell(6, 1).Range.Text = "累计数";

            //填入数据
            table3.Cell(5, 2).Range.Text = this.MonthSupervisionAccepted;
            // Fills row 5 cells 2 to 37 in declaration order: Supervision values in 2 to 15,
            // Custody in 16 to 23, Prison in 24 to 37.
            table3.Cell(5, 3).Range.Text = this.MonthSupervisionTransferredCases;
            table3.Cell(5, 4).Range.Text = this.MonthSupervisionTransferredPeople;
            table3.Cell(5, 5).Range.Text = this.MonthSupervisionRequestCases;
            table3.Cell(5, 6).Range.Text = this.MonthSupervisionRequestPeople;
            table3.Cell(5, 7).Range.Text = this.MonthSupervisionReviewCases;
            table3.Cell(5, 8).Range.Text = this.MonthSupervisionReviewPeople;
            table3.Cell(5, 9).Range.Text = this.MonthSupervisionRemandCases;
            table3.Cell(5, 10).Range.Text = this.MonthSupervisionRemandPeople;
            table3.Cell(5, 11).Range.Text = this.MonthSupervisionNonCustodialCases;
            table3.Cell(5, 12).Range.Text = this.MonthSupervisionNonCustodialPeople;
            table3.Cell(5, 13).Range.Text = this.MonthSupervisionDetainedCases;
            table3.Cell(5, 14).Range.Text = this.MonthSupervisionEnforcementCases;
            table3.Cell(5, 15).Range.Text = this.MonthSupervisionDeliveredCases;
            table3.Cell(5, 16).Range.Text = this.MonthCustodyReleaseCases;
            table3.Cell(5, 17).Range.Text = this.MonthCustodyReleasePeople;
            table3.Cell(5, 18).Range.Text = this.MonthCustodyRightCases;
            table3.Cell(5, 19).Range.Text = this.MonthCustodyRightPeople;
            table3.Cell(5, 20).Range.Text = this.MonthCustodyPrisonCases;
            table3.Cell(5, 21).Range.Text = this.MonthCustodyPrisonPeople;
            table3.Cell(5, 22).Range.Text = this.MonthCustodyInspectCases;
            table3.Cell(5, 23).Range.Text = this.MonthCustodyInspectPeople;
            // From here the Prison values fill cells 24 to 37, ending at the last 份 column.
            table3.Cell(5, 24).Range.Text = this.MonthPrisonEmploymentPeople;
            table3.Cell(5, 25).Range.Text = this.MonthPrisonEducationPeople;
            table3.Cell(5, 26).Range.Text = this.t3by_jsshiyour;
            table3.Cell(5, 27).Range.Text = this.MonthPrisonHearingPeople;
            table3.Cell(5, 28).Range.Text = this.MonthPrisonWarningPeople;
            table3.Cell(5, 29).Range.Text = this.MonthPrisonInspectionPeople;
            table3.Cell(5, 30).Range.Text = this.MonthPrisonNoticePeople;
            table3.Cell(5, 31).Range.Text = this.MonthPrisonInterviewPeople;
            table3.Cell(5, 32).Range.Text = this.MonthPrisonConsultationPeople;
            table3.Cell(5, 33).Range.Text = this.MonthPrisonCheckPeople;
            table3.Cell(5, 34).Range.Text = this.MonthPrisonPerformancePeople;
            table3.Cell(5, 35).Range.Text = this.MonthPrisonSelfCases;
            table3.Cell(5, 36).Range.Text = this.MonthPrisonTransferCases;
            table3.Cell(5, 37).Range.Text = this.MonthPrisonReviewCases;
            // Row 6 takes the Total fields in the same order, cells 2 to 37.
            table3.Cell(6, 2).Range.Text = this.TotalSupervisionAccepted;
            table3.Cell(6, 3).Range.Text = this.TotalSupervisionTransferredCases;
            table3.Cell(6, 4).Range.Text = this.TotalSupervisionTransferredPeople;
            table3.Cell(6, 5).Range.Text = this.TotalSupervisionRequestCases;
            table3.Cell(6, 6).Range.Text = this.TotalSupervisionRequestPeople;
            table3.Cell(6, 7).Range.Text = this.TotalSupervisionReviewCases;
            table3.Cell(6, 8).Range.Text = this.TotalSupervisionReviewPeople;
            table3.Cell(6, 9).Range.Text = this.TotalSupervisionRemandCases;
            table3.Cell(6, 10).Range.Text = this.TotalSupervisionRemandPeople;
            table3.Cell(6, 11).Range.Text = this.TotalSupervisionNonCustodialCases;
            table3.Cell(6, 12).Range.Text = this.TotalSupervisionNonCustodialPeople;
            table3.Cell(6, 13).Range.Text = this.TotalSupervisionDetainedCases;
            table3.Cell(6, 14).Range.Text = this.TotalSupervisionEnforcementCases;
            table3.Cell(6, 15).Range.Text = this.TotalSupervisionDeliveredCases;
            table3.Cell(6, 16).Range.Text = this.TotalCustodyReleaseCases;
            table3.Cell(6, 17).Range.Text = this.TotalCustodyReleasePeople;
            table3.Cell(6, 18).Range.Text = this.TotalCustodyRightCases;
            table3.Cell(6, 19).Range.Text = this.TotalCustodyRightPeople;
            table3.Cell(6, 20).Range.Text = this.TotalCustodyPrisonCases;
            table3.Cell(6, 21).Range.Text = this.TotalCustodyPrisonPeople;
            table3.Cell(6, 22).Range.Text = this.TotalCustodyInspectCases;
            table3.Cell(6, 23).Range.Text = this.TotalCustodyInspectPeople;
            table3.Cell(6, 24).Range.Text = this.TotalPrisonEmploymentPeople;
            table3.Cell(6, 25).Range.Text = this.TotalPrisonEducationPeople;
            table3.Cell(6, 26).Range.Text = this.t3lj_jsshiyour;
            table3.Cell(6, 27).Range.Text = this.TotalPrisonHearingPeople;
            table3.Cell(6, 28).Range.Text = this.TotalPrisonWarningPeople;
            table3.Cell(6, 29).Range.Text = this.TotalPrisonInspectionPeople;
            table3.Cell(6, 30).Range.Text = this.TotalPrisonNoticePeople;
            table3.Cell(6, 31).Range.Text = this.TotalPrisonInterviewPeople;
            table3.Cell(6, 32).Range.Text = this.TotalPrisonConsultationPeople;
            table3.Cell(6, 33).Range.Text = this.TotalPrisonCheckPeople;
            table3.Cell(6, 34).Range.Text = this.TotalPrisonPerformancePeople;
            table3.Cell(6, 35).Range.Text = this.TotalPrisonSelfCases;
            table3.Cell(6, 36).Range.Text = this.TotalPrisonTransferCases;
            table3.Cell(6, 37).Range.Text = this.TotalPrisonReviewCases;

            Paragraph para3;
            // Appended at the end of the document, after table3.
            para3 = wordDoc.Paragraphs.Add(ref Nothing);
            Range wdRang3 = para3.Range;
          
            // The four footer values are written verbatim after their labels. Each fixed run of
            // spaces separates one label from the previous value.
            wdRang3.Text = "制表人："+this.Preparer +
                "                          填表人："+this.Filler +
                "                          审核人："+this.Reviewer +
                "                           起止时间："+this.PeriodText;
            // Left alignment, black, regular 12-point 宋体 set explicitly, so the footer does not
            // pick up the centered table formatting.
            para3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para3.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para3.Range.Font.Name = "宋体";
            para3.Range.Font.Size = 12;
            para3.Range.Font.Bold = 0;

        }
        /// <summary>
        /// 打印
        /// </summary>
        public void printfile()
        {
            // Passed as PrintOut's Background argument. false means Word prints in the foreground,
            // so the call returns only after Word has finished handling the print job.
            object background = false;
            // Prints through the application object, so it prints Word's active document, which is
            // wordDoc. Every other argument is Missing, so Word's print defaults apply. It does
            // not close anything, so savetofile or Quit can follow.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,ref Nothing, ref Nothing, ref Nothing);
           
        }
        /// <summary>
        /// 保存word文件
        /// </summary>
        public void savetofile()
        {
            //保存 
            if (System.IO.File.Exists((string)(strFileName)))
                System.IO.File.Delete((string)(strFileName));
            // An existing file at strFileName is deleted first, so SaveAs writes a fresh file.
            // With every other argument Missing, SaveAs uses Word's default format. After the
            // close and quit below, wordDoc and wordApp are finished, so printfile or Quit must
            // not be called after this method.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            //关闭
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //退出word
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public void Quit()
        {
            

            //关闭
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges closes the document without saving and without asking. Then Word
            // is quit. This is the alternative to savetofile, not a step after it.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            //退出word
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
