/*
 * Plain holder of one case's values for display, one settable string per shown item, running from
 * identification through diagnosis, operations and therapies to follow-up events; it holds no
 * logic and makes no checks.
 */
namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Display texts of one case for the patient information panel; rows bind by property name.
    /// </summary>
    public class PatientInfoModel
    {
        public string PatientID { get; set; }
        public string Fallnummer { get; set; }
        public string Fallart { get; set; }
        /// <summary>
        /// Age and every date below are held as text, so the code that fills the model decides
        /// their format and the model never parses them.
        /// </summary>
        public string Age { get; set; }
        public string Geschlecht { get; set; }
        public string DatumErstdiagnose { get; set; }
        public string SynchroneBehandlung { get; set; }
        public string Seitenlokalisation { get; set; }
        public string Studienpatientin { get; set; }
        public string PraeTNM { get; set; }
        public string HormonrezeptorStatus { get; set; }
        public string Her2Status { get; set; }
        public string OperationsdatumBET { get; set; }
        public string OperationsdatumAblatio { get; set; }
        public string Revisionsoperation { get; set; }
        public string Brustrekonstruktion { get; set; }
        public string SentinellymphknotenEntfernung { get; set; }
        public string Axilladissektion { get; set; }
        public string PathologischesTNM { get; set; }
        public string Resektionsrand { get; set; }
        /// <summary>
        /// The therapy and follow-up items are single strings, so several therapy or follow-up rows
        /// of a case must be reduced to one text before assignment.
        /// </summary>
        public string Strahlentherapie { get; set; }
        public string Chemotherapie { get; set; }
        public string EndokrineThreapie { get; set; }
        public string Trastuzumabtherapie { get; set; }
        public string Lokalrezidiv { get; set; }
        public string Lymphknotenrezidiv { get; set; }
        public string Fernmetastasen { get; set; }
        public string Zweittumor { get; set; }
        public string Todesdatum { get; set; }
    }
}
