/*
 * Turns the evaluation results held in the static ApplicationDataDTO into BindingLists of display
 * models for a patient view: the usable cases, all verification findings, and, for one selected
 * case number, its Kennzahl rows and its yearly matrix rows. The class keeps no state of its own;
 * every call reads the DTO afresh and returns a new list, so the DTO must be filled before any
 * method runs. Kennzahl and matrix cells get "X" when the selected FallNummer appears in the
 * matching case list. The static import brings the nested row types FallRow and
 * VerifizierungErrorsRow into scope.
 */
using static OncoBoxBrust.Entities.DSPatientBrust;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    public class PatientenService
    {
        /// <summary>
        /// Lists every usable case, one entry per case rather than per patient, so a patient with
        /// two case numbers appears twice.
        /// </summary>
        public BindingList<PatientIDFallnummerModel> GetAllPatientsList()
        {
            BindingList<PatientIDFallnummerModel> res = new BindingList<PatientIDFallnummerModel>();

            // The query is deferred and runs only when ForEach enumerates it; OrderBy is stable,
            // so the cases of one patient keep their source order.
            var faelle = from row in ApplicationDataDTO.Gesamtbetrachtung.AnzahlVerwertbareFaelle
                         orderby row.PatientRow.PatientID 
                         select row;
            
            // ForEach here is the IEnumerable extension from Extensions, not List.ForEach.
            faelle.ForEach(f =>
            {
                PatientIDFallnummerModel model = new PatientIDFallnummerModel();
                model.PatientID = f.PatientRow.PatientID;
                model.Fallnummer = f.FallNummer;
                res.Add(model);
            });

            return res;
        }

        /// <summary>
        /// Merges the findings of both checks into one flat list, the KB errors first and then the
        /// EQ errors, each in its stored order; every finding becomes one model, duplicates
        /// included.
        /// </summary>
        public BindingList<AuffaeligkeitenModel> GetAllAuffaelligkeitenList()
        {
            BindingList<AuffaeligkeitenModel> res = new BindingList<AuffaeligkeitenModel>();

            List<VerifizierungErrorsRow> allErrorsList = new List<VerifizierungErrorsRow>();
            allErrorsList.AddRange(ApplicationDataDTO.AuffaeligkeitenKBStandardDTO.KBErrorsList);
            allErrorsList.AddRange(ApplicationDataDTO.AuffaeligkeitenEQStandardDTO.EQErrorsList);
            
            foreach (VerifizierungErrorsRow row in allErrorsList)
            {
                AuffaeligkeitenModel kBAuffaelligkeitenModel = new AuffaeligkeitenModel()
                {
                    PatientID = row.PatientID,
                    Fallnummer = row.FallNummer,
                    FeldName = row.FeldName,
                    EintragImXML = row.EintragImXML,
                    Kommentar = row.Kommentar
                };
                res.Add(kBAuffaelligkeitenModel);
            }

            return res;
        }

        /// <summary>
        /// Builds one row for each Kennzahl in which the selected case is counted, then keeps only
        /// the rows of the requested category. Each call below looks up its template with its own
        /// fixed category, so aKennzahlCategory acts only as the final filter: asking for
        /// BeschranktAufPrimaerfaelle yields at most the rows for 10b, 11b and 18b.
        /// </summary>
        public BindingList<KennzahlenbogenModel> GetKBAtPatientBindingList(
            string selectedFallnummer, 
            ConstantsKB.KennzahlCategory aKennzahlCategory)
        {
            KennzahlenDTO kennzahlDTO = ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO;

            BindingList<KennzahlenbogenModel> list = new BindingList<KennzahlenbogenModel>();

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl01Zaehler, kennzahlDTO.Kennzahl01Nenner, ConstantsKB.KennzahlNr.Nr01.ToDescription(), 
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl02Zaehler, kennzahlDTO.Kennzahl02Nenner, ConstantsKB.KennzahlNr.Nr02.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl04Zaehler, kennzahlDTO.Kennzahl04Nenner, ConstantsKB.KennzahlNr.Nr04.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl05Zaehler, kennzahlDTO.Kennzahl05Nenner, ConstantsKB.KennzahlNr.Nr05.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl06Zaehler, kennzahlDTO.Kennzahl06Nenner, ConstantsKB.KennzahlNr.Nr06.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            
            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl07Zaehler, kennzahlDTO.Kennzahl07Nenner, ConstantsKB.KennzahlNr.Nr07.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl12Zaehler, kennzahlDTO.Kennzahl12Nenner, ConstantsKB.KennzahlNr.Nr12.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            // Kennzahl 13a passes an empty Nenner list, not null, so the helper takes its first
            // branch: the case is listed only when it is in the Zaehler list, and its Nenner cell
            // never gets an "X".
            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl13aZaehler, new List<FallRow>(), ConstantsKB.KennzahlNr.Nr13a.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl15Zaehler, kennzahlDTO.Kennzahl15Nenner, ConstantsKB.KennzahlNr.Nr15.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl16Zaehler, kennzahlDTO.Kennzahl16Nenner, ConstantsKB.KennzahlNr.Nr16.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl17Zaehler, kennzahlDTO.Kennzahl17Nenner, ConstantsKB.KennzahlNr.Nr17.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl19Zaehler, kennzahlDTO.Kennzahl19Nenner, ConstantsKB.KennzahlNr.Nr19.ToDescription(),
                ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl10BZaehler, kennzahlDTO.Kennzahl10bNenner, ConstantsKB.KennzahlNr.Nr10B.ToDescription(),
                ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl11BZaehler, kennzahlDTO.Kennzahl11bNenner, ConstantsKB.KennzahlNr.Nr11B.ToDescription(),
                ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);

            AddKennzahlToListIfPatientIsInCertainKennzahl(list, selectedFallnummer, kennzahlDTO.Kennzahl18BZaehler, kennzahlDTO.Kennzahl18bNenner, ConstantsKB.KennzahlNr.Nr18B.ToDescription(),
                ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);

            // Categories are matched by their description strings, the same form stored in
            // KennzahlCategory.
            List<KennzahlenbogenModel> rowsOfCategory = list.Where(r => r.KennzahlCategory == aKennzahlCategory.ToDescription()).ToList();
            // Only the rows of the requested category reach the caller; the full list is dropped.
            BindingList<KennzahlenbogenModel> res = new BindingList<KennzahlenbogenModel>(rowsOfCategory);
            
            return res;
        }

        /// <summary>
        /// Adds a copy of the template row for kennzahlNr when the selected case is counted in it,
        /// marking Zaehler and Nenner with "X" for each list that holds the case. Example: a case
        /// found only in nennerFaelle gives a row with Nenner "X" and Zaehler left unset; a case in
        /// neither list adds nothing.
        /// </summary>
        private void AddKennzahlToListIfPatientIsInCertainKennzahl(
            BindingList<KennzahlenbogenModel> list, 
            string selectedFallnummer, 
            List<FallRow> zaehlerFaelle, 
            List<FallRow> nennerFaelle, 
            string kennzahlNr, 
            ConstantsKB.KennzahlCategory aKennzahlCategory)
        {
            // Expects KennzahlenbogenDataSource to hold a row for every Nr and category pair
            // passed in, since the result is read below without a null check.
            KennzahlenbogenModel kennzahlKB = ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenbogenDataSource.FirstOrDefault(
                r => r.Nr == kennzahlNr && r.KennzahlCategory == aKennzahlCategory.ToDescription());

            // Copying into a new model keeps the X marks off the template rows in
            // KennzahlenbogenDataSource, which every call reuses.
            KennzahlenbogenModel kennzahl = new KennzahlenbogenModel();
            kennzahl.Nr = kennzahlKB.Nr;
            kennzahl.Kennzahldefinition = kennzahlKB.Kennzahldefinition;
            kennzahl.KennzahlCategory = kennzahlKB.KennzahlCategory;

            // With a null Zaehler list no row is added at all; with a null Nenner list only the
            // Zaehler side is checked in the branch below.
            if (zaehlerFaelle != null && nennerFaelle != null)
            {
                if (isFallInKB(selectedFallnummer, nennerFaelle) || isFallInKB(selectedFallnummer, zaehlerFaelle))
                {
                    if (isFallInKB(selectedFallnummer, zaehlerFaelle))
                        kennzahl.Zaehler = "X";
                    if (isFallInKB(selectedFallnummer, nennerFaelle))
                        kennzahl.Nenner = "X";

                    list.Add(kennzahl);
                }
            }
            else if (zaehlerFaelle != null && nennerFaelle == null)
            {
                if (isFallInKB(selectedFallnummer, zaehlerFaelle))
                {
                    if (isFallInKB(selectedFallnummer, zaehlerFaelle))
                        kennzahl.Zaehler = "X";

                    list.Add(kennzahl);
                }
            }
        }

        /// <summary>
        /// True when at least one row carries exactly this case number; an empty list gives false.
        /// </summary>
        private static bool isFallInKB(string selectedFallnummer, List<FallRow> faelleList)
        {
            return faelleList.Where(f => f.FallNummer == selectedFallnummer).Count() > 0;
        }

        /// <summary>
        /// Builds one matrix row per year from the start year to the end year, both included, and
        /// returns only the years in which the selected case is listed among the primary cases; a
        /// start year after the end year gives an empty list.
        /// </summary>
        public BindingList<MatrixModel> GetMatrixAtPatientenBindingList(string selectedFallnummer)
        {
            BindingList<MatrixModel> matrixAtPatientenBindingList = new BindingList<MatrixModel>();

            int startYear = ApplicationDataDTO.GeneralInformation.StartYear2000;
            int endYear = ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage;

            MatrixService service = new MatrixService();

            for (int i = startYear; i <= endYear; i++)
            {
                MatrixModel matrix = new MatrixModel();
                matrix.RelevanteNachsorgejahre = service.SetRelevanteNachsorgejahre(i);
                matrix.JahrErstdiagnose = i.ToString();
                matrix.AnzahlPrimaerfaelle = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.AnzahlPrimaerFaelle, selectedFallnummer, i);
                matrix.Tis = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.TisFaelle, selectedFallnummer, i);
                matrix.T1 = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.T1Faelle, selectedFallnummer, i);
                matrix.T2 = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.T2Faelle, selectedFallnummer, i);
                matrix.T3 = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.T3Faelle, selectedFallnummer, i);
                matrix.T4 = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.T4Faelle, selectedFallnummer, i);
                matrix.Nplus = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.NplusFaelle, selectedFallnummer, i);
                matrix.M1 = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.M1Faelle, selectedFallnummer, i);
                matrix.NichtZuzuordnen = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.NichtZuzuordnenFaelle, selectedFallnummer, i);

                // The follow-up and event columns are filled only up to endYear minus two; in the
                // last two years they stay unset. Example: with endYear 2022, the rows for 2021
                // and 2022 show only the count and TNM columns.
                if (i != endYear && i != endYear - 1)
                {
                    matrix.PosttherapeutischNichtTumorfrei = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.PosttherapeutischNichtTumorfreiFaelle, selectedFallnummer, i);
                    matrix.GrundgesamtheitFollowUp = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.GrundgesamtheitFollowUpFaelle, selectedFallnummer, i);
                    matrix.FollowUpVomKrebsregister = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.FollowUpVomKrebsregisterFaelle, selectedFallnummer, i);
                    matrix.FollowUpVomZentrum = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.FollowUpVomZentrumFaelle, selectedFallnummer, i);
                    matrix.FollowUpKeineRueckmeldung = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.FollowUpKeineRueckmeldungFaelle, selectedFallnummer, i);
                    matrix.KeinEreignisProFall = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.KeinEreignisProFallFaelle, selectedFallnummer, i);
                    matrix.EinEregnisInSpaltenLebend = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.EinEregnisInSpaltenLebendFaelle, selectedFallnummer, i);
                    matrix.LokalrezidivLebend = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.LokalrezidivLebendFaelle, selectedFallnummer, i);
                    matrix.LymphknotenrezidivLebend = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.LymphknotenrezidivLebendFaelle, selectedFallnummer, i);
                    matrix.FernmetastasenLebend = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.FernmetastasenLebendFaelle, selectedFallnummer, i);
                    matrix.DiagnoseZweitmalignomLebend = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.DiagnoseZweitmalignomLebendFaelle, selectedFallnummer, i);
                    matrix.EinEregnisInSpaltenVerstorben = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.EinEregnisInSpaltenVerstorbenFaelle, selectedFallnummer, i);
                    matrix.LokalrezidivVerstorben = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.LokalrezidivVerstorbenFaelle, selectedFallnummer, i);
                    matrix.LymphknotenrezidivVerstorben = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.LymphknotenrezidivVerstorbenFaelle, selectedFallnummer, i);
                    matrix.FernmetastasenVerstorben = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.FernmetastasenVerstorbenFaelle, selectedFallnummer, i);
                    matrix.DiagnoseZweitmalignomVerstorben = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.DiagnoseZweitmalignomVerstorbenFaelle, selectedFallnummer, i);
                    matrix.VerstorbenOhneEreignisFollowUp = GetXorEmptySpace(ApplicationDataDTO.MatrixStandardDTO.VerstorbenOhneEreignisFollowUpFaelle, selectedFallnummer, i);
                }

                // GetXorEmptySpace returns only "X" or string.Empty, so this keeps just the years
                // in which the case is a primary case of that year; marks in other columns of
                // dropped years are discarded.
                if (matrix.AnzahlPrimaerfaelle != string.Empty)
                    matrixAtPatientenBindingList.Add(matrix);
            }

            return matrixAtPatientenBindingList;
        }

        /// <summary>
        /// Returns "X" when faelleList holds a row with the selected case number whose diagnosis
        /// date falls in aYear, else an empty string. Example: case "17" diagnosed in 2019 and
        /// listed in T1Faelle gives T1 "X" in the 2019 row and empty in every other year.
        /// </summary>
        private static string GetXorEmptySpace(List<FallRow> faelleList, string selectedFallnummer, int aYear)
        {
            string res = string.Empty;

            Func<FallRow, bool> isSelectedFallThere = (FallRow r) => r.DatumDiagnose.Year == aYear && r.FallNummer == selectedFallnummer;

            bool isFallInKB = faelleList.Where(f => isSelectedFallThere.Invoke(f)).Count() > 0;
            if (isFallInKB)
            {
                res = "X";
            }

            return res;
        }
    }
}
