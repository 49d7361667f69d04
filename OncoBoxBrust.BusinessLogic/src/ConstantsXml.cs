/*
 * Names the XML elements read or written for patient data, grouped by blank lines into blocks such
 * as master data, case info, staging, operation, therapies, process, follow-up and closing. Each
 * member is a const string, so it is compiled into every caller and read through the type name
 * without an instance. XML element names are case-sensitive, so each value must match the markup
 * exactly, character for character. In most entries the value equals the member name, but some
 * differ, so the member name cannot be taken as the tag.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class ConstantsXml
    {
        /// <summary>
        /// Only this member carries a ROOT suffix; its value is just the element name.
        /// </summary>
        public const string Patienten_ROOT_XmlTag = @"Patienten";
        public const string InfoXML = "InfoXML";
        public const string DatumXML = "DatumXML";
        public const string NameTudokusys = "NameTudokusys";
        public const string VersionTudokusys = "VersionTudokusys";

        public const string Patient = "Patient";
        public const string Stammdaten = "Stammdaten";
        public const string PatientID = "PatientID";
        public const string PatientLand = "PatientLand";
        public const string PatientPLZ = "PatientPLZ";
        public const string Alter = "Alter";
        public const string Geschlecht = "Geschlecht";
        public const string Synchron = "Synchron";

        public const string Fall = "Fall";
        public const string Fallinfos = "Fallinfos";
        public const string Zentrumsfall = "Zentrumsfall";
        /// <summary>
        /// The value holds a non-ASCII umlaut, so matching it needs an exact ordinal comparison and
        /// input decoded with an encoding that keeps that character.
        /// </summary>
        public const string Primaertumor = "Primärtumor";
        public const string Vorerkrankungen = "Vorerkrankungen";

        public const string Organ = "Organ";
        public const string RegNr = "RegNr";
        public const string HauptNebenStandort = "HauptNebenStandort";
        public const string FallNummer = "FallNummer";
        public const string Diagnose = "Diagnose";
        public const string DatumDiagnose = "DatumDiagnose";
        public const string Seitenlokalisation = "Seitenlokalisation";
        public const string Diagnosesicherheit = "Diagnosesicherheit";
        public const string TumordiagnoseICD10 = "TumordiagnoseICD10";
        public const string Histologie = "Histologie";

        /// <summary>
        /// The cp entries are separate from the plain ones, so each prefix has two distinct tags,
        /// for example praeT and praeTcp.
        /// </summary>
        public const string praeTcp = "praeTcp";
        public const string praeT = "praeT";
        public const string praeNcp = "praeNcp";
        public const string praeN = "praeN";
        public const string praeMcp = "praeMcp";
        public const string praeM = "praeM";
        public const string praeGrading = "praeGrading";
        public const string RezeptorStatus = "RezeptorStatus";
        public const string Her2Status = "Her2Status";

        public const string Tumorkonferenz = "Tumorkonferenz";
        public const string TKDatum = "TKDatum";
        public const string TKZeitpunkt = "TKZeitpunkt";

        public const string Operation = "Operation";
        public const string OPArt = "OPArt";
        public const string DatumBET = "DatumBET";
        public const string DatumMas = "DatumMas";
        public const string Operationsverlauf = "Operationsverlauf";
        public const string DrathmarkierungPrae = "DrathmarkierungPrae";
        public const string DrathmarkierungIntra = "DrathmarkierungIntra";
        public const string Komplikationen = "Komplikationen";
        public const string Revisionseingriff = "Revisionseingriff";
        public const string Rekonstruktion = "Rekonstruktion";
        public const string Sentinel = "Sentinel";
        public const string Axilla = "Axilla";

        /// <summary>
        /// The staging values are short and case-sensitive, so pT and pN must keep their lowercase
        /// first letter.
        /// </summary>
        public const string PostoperativeHistologieStaging = "PostoperativeHistologieStaging";
        public const string yTNM = "yTNM";
        public const string pT = "pT";
        public const string pN = "pN";
        public const string pM = "pM";
        public const string Grading = "Grading";
        public const string Histologiepost = "Histologiepost";
        public const string PSRLokalNachAllenOPs = "PSRLokalNachAllenOPs";
        public const string AbstandResektionsrand = "AbstandResektionsrand";
        public const string Sicherheitsabstand = "Sicherheitsabstand";

        /// <summary>
        /// Here the child values repeat the section word, for example
        /// TherapiezeitpunktStrahlentherapie, whereas the systemic therapy block below uses shorter
        /// values.
        /// </summary>
        public const string Strahlentherapie = "Strahlentherapie";
        public const string EmpfehlungStrahlentherapie = "EmpfehlungStrahlentherapie";
        public const string TherapiezeitpunktStrahlentherapie = "TherapiezeitpunktStrahlentherapie";
        public const string DatumBeginnStrahlentherapie = "DatumBeginnStrahlentherapie";
        public const string DatumEndeStrahlentherapie = "DatumEndeStrahlentherapie";

        public const string SystemischeTherapie = "SystemischeTherapie";
        /// <summary>
        /// In this block the value omits the section word: EmpfehlungSystemischeTherapie resolves
        /// to EmpfehlungTherapie and TherapiezeitpunktSystemischeTherapie to Therapiezeitpunkt, so
        /// the member name keeps the context that the tag itself lacks.
        /// </summary>
        public const string EmpfehlungSystemischeTherapie = "EmpfehlungTherapie";
        public const string TherapieArtSystemischeTherapie = "TherapieArt";
        public const string TherapiezeitpunktSystemischeTherapie = "Therapiezeitpunkt";
        public const string DatumBeginnSystemischeTherapie = "DatumBeginnTherapie";
        public const string DatumEndeSystemischeTherapie = "DatumEndeTherapie";

        public const string Prozess = "Prozess";
        public const string DatumStudie = "DatumStudie";
        public const string PsychoonkologischeBetreuung = "PsychoonkologischeBetreuung";
        public const string BeratungSozialdienst = "BeratungSozialdienst";
        public const string MeldungKrebsregister = "MeldungKrebsregister";

        public const string FollowUp = "FollowUp";
        public const string DatumFollowUp = "DatumFollowUp";
        public const string Vitalstatus = "Vitalstatus";
        public const string TumorstatusLokal = "TumorstatusLokal";
        public const string LymphknotenRezidiv = "LymphknotenRezidiv";
        public const string Fernmetastasen = "Fernmetastasen";
        public const string TumorstatusGesamt = "TumorstatusGesamt";
        public const string Zweittumor = "Zweittumor";
        public const string QuelleFollowUp = "QuelleFollowUp";

        public const string Abschluss = "Abschluss";
        public const string Sterbedatum = "Sterbedatum";
        public const string Research = "Research";
        public const string AnzahlFaelle = "AnzahlFaelle";
        public const string Fallart = "Fallart";
        public const string PFFallart = "PFFallart";
        public const string PosttherapeutischTumorfrei = "PosttherapeutischTumorfrei";
        public const string T = "T";
        public const string N = "N";
        public const string M = "M";
    }
}
