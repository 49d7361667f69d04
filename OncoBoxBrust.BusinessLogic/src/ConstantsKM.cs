/*
 * Collects the fixed values for the Kaplan-Meier survival tables. These are category keys, German
 * row labels carried in Description attributes, curve codes, censoring codes and day conversion
 * factors. The static string fields copy localized column and row labels from KaplanMeierResource.
 * C# runs those initializers once when the type initializes, so later changes to what the resource
 * returns do not reach these fields.
 */
using MyResources.KaplanMeierForm;


namespace OncoBoxBrust.BusinessLogic
{
    public class ConstantsKM
    {
        /// <summary>
        /// Code that reads the Description attribute gets "cat_A" and similar strings, not the enum
        /// member names, so changing an attribute string changes that key.
        /// </summary>
        public enum Categorie
        {
            [System.ComponentModel.Description("cat_A")]
            catA,
            [System.ComponentModel.Description("cat_B")]
            catB,
            [System.ComponentModel.Description("cat_C")]
            catC,
            [System.ComponentModel.Description("cat_Not")]
            catNotCategorized
        }

        /// <summary>
        /// Members are in table order, and each Description is the literal row text. The four
        /// leading spaces are part of the text and indent a row as a sub-item of the line above it,
        /// so trimming them flattens the layout.
        /// </summary>
        public enum KMRausgefallenText
        {
            [System.ComponentModel.Description("Anzahl Primärfälle")]
            AnzahlPrimaerfaelle,
            [System.ComponentModel.Description("Patienten mit mind. 1 der folgenden Eigenschaften")]
            PatMindestensEinDerFolgendenEigenschaften,
            [System.ComponentModel.Description("    postoperativ nicht tumorfrei (M1 und/oder R+)*")]
            PostoperativNichtTumorfrei,
            [System.ComponentModel.Description("    kein vollständiges TNM-Stadium")]
            KeinVollstaendigesTNM,
            [System.ComponentModel.Description("    Fall mit relevanter Krebsvorerkrankung")]
            FallMitRelKrebsvorerkrankung,
            [System.ComponentModel.Description("    keine gültige Follow-Up Meldung")]
            KeineGueltigeFollowUp,
            /// <summary>
            /// The leading "=" labels this row as the result of the rows above it.
            /// </summary>
            [System.ComponentModel.Description("= Anzahl Patienten unter Risiko zu Beginn der Kaplan-Meier-Kurve")]
            AnzahlPatientenUnterRisiko,
            [System.ComponentModel.Description("    Patienten mit keine Follow-Up Meldung")]
            KeineFollowUpMeldung
        }

        /// <summary>
        /// These two codes separate the disease-free survival table from the overall survival
        /// table, matching the two DTO classes.
        /// </summary>
        public const string DFS = "DFS";
        public const string OAS = "OAS";

        /// <summary>
        /// Status code for each observation: 0 marks a case followed without the event (censored),
        /// and 1 marks the event.
        /// </summary>
        public const int Zensiert = 0;
        public const int Ereignis = 1;

        /// <summary>
        /// These divisors turn day spans into years or months, and the month value is one twelfth
        /// of the year value. For example, 730 days / 365.242 ≈ 1.999 years, and 730 / 30.4368 ≈
        /// 23.98 months.
        /// </summary>
        public const double oneYearInDays = 365.242;
        public const double oneMonthInDays = 30.4368;

        /// <summary>
        /// Column headers of the population table: group, count and percentage.
        /// </summary>
        public static string GrundgesamtheitColumnName = KaplanMeierResource.col_GrundgesamtheitColumnName; 
        public static string AnzahlColumnName = KaplanMeierResource.col_AnzahlColumnName;
        public static string InProzentColumnName = KaplanMeierResource.col_InProzentColumnName;

        /// <summary>
        /// Headers for the follow-up duration table, which shows years, months and a total column.
        /// </summary>
        public static string NachbeobachtungsdauerColumnName = KaplanMeierResource.col_NachbeobachtungsdauerColumnName;
        public static string JahreColumnName = KaplanMeierResource.col_JahreColumnName;
        public static string MonateColumnName = KaplanMeierResource.col_MonateColumnName;
        public static string GesamtColumnName = KaplanMeierResource.col_GesamtColumnName;

        /// <summary>
        /// Labels for the summary rows: median, minimum and maximum follow-up, and the median time
        /// to event.
        /// </summary>
        public static string MedianeNachbeobachtungsdauer = KaplanMeierResource.MedianeNachbeobachtungsdauer;
        public static string MinimaleNachbeobachtungsdauer = KaplanMeierResource.MinimaleNachbeobachtungsdauer;
        public static string MaximaleNachbeobachtungsdauer = KaplanMeierResource.MaximaleNachbeobachtungsdauer;
        public static string MedianeZeitOhneEreignis = KaplanMeierResource.MedianeZeitOhneEreignis;
        public static string MedianeUeberlebenszeit = KaplanMeierResource.MedianeUeberlebenszeit;

        /// <summary>
        /// The Minus labels name exclusion rows that are shown below the count of primary cases.
        /// </summary>
        public static string AnzahlPrimaerfaelle = KaplanMeierResource.AnzahlPrimaerfaelle;
        public static string MinusPatMitMindEinDerFolgendenEigenschaften = KaplanMeierResource.MinusPatMitMindEinDerFolgendenEigenschaften;
        public static string MinusKeinUICCStadium = KaplanMeierResource.MinusKeinUICCStadium;
        public static string MinusUICC4 = KaplanMeierResource.MinusUICC4;
        public static string MinusPostoperativVerstorben = KaplanMeierResource.MinusPostoperativVerstorben;
        public static string MinusPatMitRelevanterKrebsvorerkrankung = KaplanMeierResource.MinusPatMitRelevanterKrebsvorerkrankung;
        public static string MinusPatMitSynchronerBehandlung = KaplanMeierResource.MinusPatMitSynchronerBehandlung;
        public static string MinusPatOhneFollowUpMeldungOderOhneLifeStatus = KaplanMeierResource.MinusPatOhneFollowUpMeldungOderOhneLifeStatus;
        public static string MinusPatOhneFollowUpMeldungBisCutOffDatumOderOhneLifeStatus = KaplanMeierResource.MinusPatOhneFollowUpMeldungBisCutOffDatumOderOhneLifeStatus;
        public static string MinusPatOhneFollowUpMeldung = KaplanMeierResource.MinusPatOhneFollowUpMeldung;
        public static string MinusPatOhneFollowUpMeldungBisCutOffDatum = KaplanMeierResource.MinusPatOhneFollowUpMeldungBisCutOffDatum;
        public static string MinusPatKeineVollremission = KaplanMeierResource.MinusPatKeineVollremission;

        /// <summary>
        /// Label of the final row, the number at risk at the start of the curve.
        /// </summary>
        public static string AnzahlPatientenUnterRisiko = KaplanMeierResource.AnzahlPatientenUnterRisiko;
    }
}
