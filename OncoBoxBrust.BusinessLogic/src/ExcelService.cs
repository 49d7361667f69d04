/*
 * Fills pre-built Excel workbooks with counts and case lists read from the static
 * ApplicationDataDTO, then saves them back to the same file. Each public Export method opens the
 * given path with EPPlus and calls a fixed sequence of private Fill methods. Each Fill method
 * looks up one template sheet by name and writes values into hard-coded cells. The only sheets
 * created here are the per-year case sheets, which are copied from a template sheet, so the file
 * must already contain every other sheet the chosen export names. This code only reads
 * ApplicationDataDTO, so the data must be computed into it before any export is called. Any
 * failure is traced and rethrown.
 */
using MyResources.ExcelExport;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using static OncoBoxBrust.Entities.DSPatientBrust;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using static OncoBoxBrust.BusinessLogic.ConstantsExcel;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Has no fields. Every method reads shared static data from ApplicationDataDTO and its
    /// GeneralInformation, so one instance can run any number of exports, and each result reflects
    /// whatever that static data holds at call time.
    /// </summary>
    public class ExcelService
    {
        /// <summary>
        /// Builds the German certification workbook: base data, indicator sheet and the two deficit
        /// headings, with the Matrix sheet depending on aZertExportType. MatrixEQExportieren writes
        /// the Matrix heading plus yearly counts. MatrixEQNichtExportieren writes only the heading.
        /// Any other value leaves the Matrix sheet as it is in the template.
        /// </summary>
        public void ExportZertgrundlageDE(string newExcelFilename, ZertExportType aZertExportType)
        {
            try
            {
                // FileInfo only wraps the path, and EPPlus opens whatever file is already there.
                // Sheets are looked up by name and never created for these fills, so the caller
                // has to place a copy of the template at this path first.
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    // The data source is chosen by passing the ToDescription() text of the enum
                    // value. FillBasisdaten compares strings, so both sides must produce the same
                    // description text.
                    FillBasisdaten(package, "Basisdaten", ExportType.KBOfficial.ToDescription());
                    FillKennzahlenbogen(package, "Kennzahlenbogen_(KB)", KennzahlenExportType.Standard);
                    // The two deficit sheets receive only their year heading; the rest of each
                    // sheet keeps the template's content.
                    FillDatendefizite_KB(package, "Datendefizite_KB");
                    FillDatendefizite_Matrix(package, "Datendefizite_Matrix");

                    // EQOfficial makes FillMatrix read MatrixStandardDTO and leave the year labels
                    // of the two most recent rows blank.
                    if (aZertExportType == ZertExportType.MatrixEQExportieren)
                        FillMatrix(package, "Matrix", ExportType.EQOfficial.ToDescription(), isDataExported: true);
                    else if (aZertExportType == ZertExportType.MatrixEQNichtExportieren)
                        FillMatrix(package, "Matrix", ExportType.EQOfficial.ToDescription(), isDataExported: false);

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // If a fill step throws, Save is never reached. The exception is traced through
                // RTUtils and then rethrown to the caller.
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// English variant that writes only the base data and the indicator sheet, both from the
        /// unfiltered KB data, under English sheet names. The deficit and matrix sheets of the
        /// German export are not filled here.
        /// </summary>
        public void ExportZertgrundlageEN(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    // Takes the same KBOfficial path as the German export, so the distinct-patient
                    // rows 39 and 40 are written here as well.
                    FillBasisdaten(package, "Basic data", ExportType.KBOfficial.ToDescription());
                    // FillKennzahlenbogenEN uses the same cell map as the German sheet, so the
                    // English template must keep its indicator rows in the same positions.
                    FillKennzahlenbogenEN(package, "Indicator sheet", KennzahlenExportType.Standard);

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes the base-data sheet: the header block, a grid of case counts per category and TNM
        /// group, and, for the official KB export only, patient counts by side and sex. exportType
        /// is the description string of an ExportType, and KBOfficial, KBFiltered and EQFiltered
        /// each select a different DTO.
        /// </summary>
        private void FillBasisdaten(ExcelPackage package, string sheetName, string exportType)
        {
            // For a sheet name not found in the workbook, Worksheets[sheetName] yields null, and
            // the first cell write in FillBasisdatenTopRegion then throws; the exception surfaces
            // through the caller's catch.
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            FillBasisdatenTopRegion(worksheet);

            // This freshly constructed DTO is used only when exportType matches none of the three
            // branches below; the counts then come from it.
            var basisdaten = new BasisdatenDTO();

            // Cell A2 gets the same annex/audit-year heading line that the indicator and matrix
            // sheets use.
            worksheet.Cells[2, 1].Value = GetAnlageKennzahlenJahrAuditJahrText();

            // The comparison is made on ToDescription() strings rather than on the enum, so an
            // exportType whose text differs from all three descriptions falls through to the empty
            // DTO.
            if (exportType == ExportType.KBOfficial.ToDescription())
                basisdaten = ApplicationDataDTO.BasisdatenKBStandardDTO;
            else if (exportType == ExportType.KBFiltered.ToDescription())
                basisdaten = ApplicationDataDTO.BasisdatenKBFilteredDTO;
            else if (exportType == ExportType.EQFiltered.ToDescription())
                basisdaten = ApplicationDataDTO.BasisdatenEQFilteredDTO;

            // Rows 30, 31 and 34 to 36 share one column layout. Columns 4 to 11 hold Tis, T1, T2,
            // T3, T4, Nplus, M1 and NichtZuzuordnen in that order, and each cell is the Count of
            // the matching list.
            worksheet.Cells[30, 4].Value = basisdaten.PrimaerfaelleTis.Count;
            worksheet.Cells[30, 5].Value = basisdaten.PrimaerfaelleT1.Count;
            worksheet.Cells[30, 6].Value = basisdaten.PrimaerfaelleT2.Count;
            worksheet.Cells[30, 7].Value = basisdaten.PrimaerfaelleT3.Count;
            worksheet.Cells[30, 8].Value = basisdaten.PrimaerfaelleT4.Count;
            worksheet.Cells[30, 9].Value = basisdaten.PrimaerfaelleNplus.Count;
            worksheet.Cells[30, 10].Value = basisdaten.PrimaerfaelleM1.Count;
            worksheet.Cells[30, 11].Value = basisdaten.PrimaerfaelleNichtZuzuordnen.Count;

            // Row 31 repeats the row-30 column layout for the PrimaerfaelleMitNeoadj lists.
            worksheet.Cells[31, 4].Value = basisdaten.PrimaerfaelleMitNeoadjTis.Count;
            worksheet.Cells[31, 5].Value = basisdaten.PrimaerfaelleMitNeoadjT1.Count;
            worksheet.Cells[31, 6].Value = basisdaten.PrimaerfaelleMitNeoadjT2.Count;
            worksheet.Cells[31, 7].Value = basisdaten.PrimaerfaelleMitNeoadjT3.Count;
            worksheet.Cells[31, 8].Value = basisdaten.PrimaerfaelleMitNeoadjT4.Count;
            worksheet.Cells[31, 9].Value = basisdaten.PrimaerfaelleMitNeoadjNplus.Count;
            worksheet.Cells[31, 10].Value = basisdaten.PrimaerfaelleMitNeoadjM1.Count;
            worksheet.Cells[31, 11].Value = basisdaten.PrimaerfaelleMitNeoadjNichtZuzuordnen.Count;

            // Rows 32 and 33 are not written and keep the template's content. Rows 34, 35 and 36
            // take the BETfaelle, Mastetoktemienfaelle and Neoadjuvantefaelle lists in the same
            // eight columns.
            worksheet.Cells[34, 4].Value = basisdaten.BETfaelleTis.Count;
            worksheet.Cells[34, 5].Value = basisdaten.BETfaelleT1.Count;
            worksheet.Cells[34, 6].Value = basisdaten.BETfaelleT2.Count;
            worksheet.Cells[34, 7].Value = basisdaten.BETfaelleT3.Count;
            worksheet.Cells[34, 8].Value = basisdaten.BETfaelleT4.Count;
            worksheet.Cells[34, 9].Value = basisdaten.BETfaelleNplus.Count;
            worksheet.Cells[34, 10].Value = basisdaten.BETfaelleM1.Count;
            worksheet.Cells[34, 11].Value = basisdaten.BETfaelleNichtZuzuordnen.Count;

            worksheet.Cells[35, 4].Value = basisdaten.MastetoktemienfaelleTis.Count;
            worksheet.Cells[35, 5].Value = basisdaten.MastetoktemienfaelleT1.Count;
            worksheet.Cells[35, 6].Value = basisdaten.MastetoktemienfaelleT2.Count;
            worksheet.Cells[35, 7].Value = basisdaten.MastetoktemienfaelleT3.Count;
            worksheet.Cells[35, 8].Value = basisdaten.MastetoktemienfaelleT4.Count;
            worksheet.Cells[35, 9].Value = basisdaten.MastetoktemienfaelleNplus.Count;
            worksheet.Cells[35, 10].Value = basisdaten.MastetoktemienfaelleM1.Count;
            worksheet.Cells[35, 11].Value = basisdaten.MastetoktemienfaelleNichtZuzuordnen.Count;

            worksheet.Cells[36, 4].Value = basisdaten.NeoadjuvantefaelleTis.Count;
            worksheet.Cells[36, 5].Value = basisdaten.NeoadjuvantefaelleT1.Count;
            worksheet.Cells[36, 6].Value = basisdaten.NeoadjuvantefaelleT2.Count;
            worksheet.Cells[36, 7].Value = basisdaten.NeoadjuvantefaelleT3.Count;
            worksheet.Cells[36, 8].Value = basisdaten.NeoadjuvantefaelleT4.Count;
            worksheet.Cells[36, 9].Value = basisdaten.NeoadjuvantefaelleNplus.Count;
            worksheet.Cells[36, 10].Value = basisdaten.NeoadjuvantefaelleM1.Count;
            worksheet.Cells[36, 11].Value = basisdaten.NeoadjuvantefaelleNichtZuzuordnen.Count;

            // Only the official KB export writes rows 39 and 40; for the filtered exports these
            // cells keep whatever the template holds.
            if (exportType == ExportType.KBOfficial.ToDescription())
            {
                // DistinctBy on PatientID counts patients rather than rows. For example, rows for
                // patients A, A and B write 2. Columns 4 and 8 take the Frauen and Maenner lists,
                // and rows 39 and 40 take the Einseitig and Beidseitig lists.
                worksheet.Cells[39, 4].Value = basisdaten.EinseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count;
                worksheet.Cells[39, 8].Value = basisdaten.EinseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count;
                worksheet.Cells[40, 4].Value = basisdaten.BeidseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count;
                worksheet.Cells[40, 8].Value = basisdaten.BeidseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count;
            }
        }

        /// <summary>
        /// Header block of the base-data sheet. It writes the registration number in C6, the
        /// Kennzahlenjahr in K16, the resource text "yes" in A25, and in A26 a bracketed line
        /// holding the version and the XML generation date.
        /// </summary>
        private static void FillBasisdatenTopRegion(ExcelWorksheet worksheet)
        {
            worksheet.Cells[6, 3].Value = GetRegNr();
            worksheet.Cells[16, 11].Value = GetKennzahlenjahr();
            worksheet.Cells[25, 1].Value = ExcelExportResource.yes;
            var version = GetVersion();
            var dateGeneration = GetDatumXML();
            // For an ApplicationVersion of 7, the text reads "(<version label> N1.1.7; <date
            // label> dd.MM.yyyy)", with both labels taken from ExcelExportResource.
            worksheet.Cells[26, 1].Value = $@"({ExcelExportResource.version} {version}; {ExcelExportResource.dateGenerationXML} {dateGeneration})";
        }

        /// <summary>
        /// Writes numerator and denominator counts of selected indicators into column O_COL of the
        /// indicator sheet. FilteredWithBottomTable reads the filtered indicator data and Standard
        /// the unfiltered data. Any other value keeps the freshly constructed KennzahlenDTO.
        /// </summary>
        private void FillKennzahlenbogen(ExcelPackage package, string sheetName, KennzahlenExportType aKNExportType = KennzahlenExportType.Standard)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            var kennzahl = new KennzahlenDTO();

            if (aKNExportType == KennzahlenExportType.FilteredWithBottomTable)
            {
                kennzahl = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO;
            }
            else if (aKNExportType == KennzahlenExportType.Standard)
            {
                kennzahl = ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO;
            }

            worksheet.Cells[2, 1].Value = GetAnlageKennzahlenJahrAuditJahrText();

            // O_COL comes from the statically imported ConstantsExcel. Every indicator value goes
            // into this single column, one row per numerator or denominator.
            var col = O_COL;

            // Only these rows are written. For indicators 01, 02, 12 and 19 only the numerator
            // appears, and every other row of the sheet keeps the template's content.
            worksheet.Cells[9, col].Value = kennzahl.Kennzahl01Zaehler.Count;
            worksheet.Cells[12, col].Value = kennzahl.Kennzahl02Zaehler.Count;
            worksheet.Cells[18, col].Value = kennzahl.Kennzahl04Zaehler.Count;
            worksheet.Cells[19, col].Value = kennzahl.Kennzahl04Nenner.Count;
            worksheet.Cells[21, col].Value = kennzahl.Kennzahl05Zaehler.Count;
            worksheet.Cells[22, col].Value = kennzahl.Kennzahl05Nenner.Count;
            worksheet.Cells[24, col].Value = kennzahl.Kennzahl06Zaehler.Count;
            worksheet.Cells[25, col].Value = kennzahl.Kennzahl06Nenner.Count;
            worksheet.Cells[27, col].Value = kennzahl.Kennzahl07Zaehler.Count;
            worksheet.Cells[28, col].Value = kennzahl.Kennzahl07Nenner.Count;
            worksheet.Cells[42, col].Value = kennzahl.Kennzahl12Zaehler.Count;
            worksheet.Cells[54, col].Value = kennzahl.Kennzahl15Zaehler.Count;
            worksheet.Cells[55, col].Value = kennzahl.Kennzahl15Nenner.Count;
            worksheet.Cells[60, col].Value = kennzahl.Kennzahl17Zaehler.Count;
            worksheet.Cells[61, col].Value = kennzahl.Kennzahl17Nenner.Count;
            worksheet.Cells[66, col].Value = kennzahl.Kennzahl19Zaehler.Count;
        }

        /// <summary>
        /// Same data selection and cell map as FillKennzahlenbogen, applied to the English sheet. A
        /// change to either cell map has to be repeated in the other to keep the two exports
        /// consistent.
        /// </summary>
        private void FillKennzahlenbogenEN(ExcelPackage package, string sheetName, KennzahlenExportType aKNExportType = KennzahlenExportType.Standard)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            var kennzahl = new KennzahlenDTO();

            if (aKNExportType == KennzahlenExportType.FilteredWithBottomTable)
            {
                kennzahl = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO;
            }
            else if (aKNExportType == KennzahlenExportType.Standard)
            {
                kennzahl = ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO;
            }

            // The heading is built from ExcelExportResource strings, so the English sheet gets the
            // same layout with whatever wording that resource class supplies.
            worksheet.Cells[2, 1].Value = GetAnlageKennzahlenJahrAuditJahrText();

            var col = O_COL;

            worksheet.Cells[9, col].Value = kennzahl.Kennzahl01Zaehler.Count;
            worksheet.Cells[12, col].Value = kennzahl.Kennzahl02Zaehler.Count;
            worksheet.Cells[18, col].Value = kennzahl.Kennzahl04Zaehler.Count;
            worksheet.Cells[19, col].Value = kennzahl.Kennzahl04Nenner.Count;
            worksheet.Cells[21, col].Value = kennzahl.Kennzahl05Zaehler.Count;
            worksheet.Cells[22, col].Value = kennzahl.Kennzahl05Nenner.Count;
            worksheet.Cells[24, col].Value = kennzahl.Kennzahl06Zaehler.Count;
            worksheet.Cells[25, col].Value = kennzahl.Kennzahl06Nenner.Count;
            worksheet.Cells[27, col].Value = kennzahl.Kennzahl07Zaehler.Count;
            worksheet.Cells[28, col].Value = kennzahl.Kennzahl07Nenner.Count;
            worksheet.Cells[42, col].Value = kennzahl.Kennzahl12Zaehler.Count;
            worksheet.Cells[54, col].Value = kennzahl.Kennzahl15Zaehler.Count;
            worksheet.Cells[55, col].Value = kennzahl.Kennzahl15Nenner.Count;
            worksheet.Cells[60, col].Value = kennzahl.Kennzahl17Zaehler.Count;
            worksheet.Cells[61, col].Value = kennzahl.Kennzahl17Nenner.Count;
            worksheet.Cells[66, col].Value = kennzahl.Kennzahl19Zaehler.Count;
        }

        /// <summary>
        /// Writes only the audit/indicator-year line into A2 of the given sheet;
        /// FillDatendefizite_Matrix below does the same for its own sheet.
        /// </summary>
        private void FillDatendefizite_KB(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            worksheet.Cells[2, 1].Value = GetAuditjahrKennzahlenjahr();
        }
        private void FillDatendefizite_Matrix(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            worksheet.Cells[2, 1].Value = GetAuditjahrKennzahlenjahr();
        }

        /// <summary>
        /// Writes the Matrix sheet. The heading always goes into A2. If isDataExported is true, one
        /// row per diagnosis year follows from row 18, holding case counts by TNM group and, for
        /// the older years, follow-up and event counts.
        /// </summary>
        private void FillMatrix(ExcelPackage package, string sheetName, string exportType, bool isDataExported)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            worksheet.Cells[2, 1].Value = GetAnlageKennzahlenJahrAuditJahrText();

            if (isDataExported)
            {
                // This empty matrix stays in use when exportType is neither EQOfficial nor
                // EQFiltered.
                var matrix = new MatrixDTO();

                // EQOfficial reads the standard matrix data and EQFiltered the filtered data. The
                // two tests are separate ifs, so if both matched, the second assignment would win.
                if (exportType == ExportType.EQOfficial.ToDescription())
                    matrix = ApplicationDataDTO.MatrixStandardDTO;
                if (exportType == ExportType.EQFiltered.ToDescription())
                    matrix = ApplicationDataDTO.MatrixFilteredDTO;

                // Both year bounds come from GeneralInformation and are inclusive. If startYear is
                // greater than endYear, the loop body never runs and only the heading is written.
                var startYear = ApplicationDataDTO.GeneralInformation.StartYearZertgrundlage;
                var endYear = ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage;

                // Year rows start at 18 and advance by one per year, so a range of six years fills
                // rows 18 to 23.
                var row = 18;

                for (var aYear = startYear; aYear <= endYear; aYear++)
                {
                    // Matches a case by the calendar year of its DatumDiagnose. The lambda
                    // captures the loop variable aYear, which works here because every use below
                    // is evaluated at once by Count() within the same iteration.
                    Func<FallRow, bool> isFallInSelectedYear = f => f.DatumDiagnose.Year == aYear;

                    // The two most recent years, endYear and endYear − 1, are handled differently.
                    // For EQOfficial their year label in column 2 stays blank, while every other
                    // export type writes it. For a range ending at year E, only the rows for E − 1
                    // and E are affected.
                    if (aYear != endYear && aYear != endYear - 1)
                        worksheet.Cells[row, 2].Value = aYear;
                    else
                    {
                        if (exportType != ExportType.EQOfficial.ToDescription())
                        {
                            worksheet.Cells[row, 2].Value = aYear;
                        }
                    }

                    // Columns 3 to 11 are written for every year: AnzahlPrimaerFaelle in column 3,
                    // then Tis, T1, T2, T3, T4, Nplus, M1 and NichtZuzuordnen in 4 to 11, each
                    // filtered to the row's year.
                    worksheet.Cells[row, 3].Value = matrix.AnzahlPrimaerFaelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 4].Value = matrix.TisFaelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 5].Value = matrix.T1Faelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 6].Value = matrix.T2Faelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 7].Value = matrix.T3Faelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 8].Value = matrix.T4Faelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 9].Value = matrix.NplusFaelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 10].Value = matrix.M1Faelle.Where(isFallInSelectedYear).Count();
                    worksheet.Cells[row, 11].Value = matrix.NichtZuzuordnenFaelle.Where(isFallInSelectedYear).Count();

                    // Follow-up and event columns 13 to 17 and 20 to 31 are filled only for years
                    // before endYear − 1, and stay as in the template for the two latest years.
                    // Columns 12, 18 and 19 are never written.
                    if (aYear != endYear && aYear != endYear - 1)
                    {
                        worksheet.Cells[row, 13].Value = matrix.PosttherapeutischNichtTumorfreiFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 14].Value = matrix.GrundgesamtheitFollowUpFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 15].Value = matrix.FollowUpVomKrebsregisterFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 16].Value = matrix.FollowUpVomZentrumFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 17].Value = matrix.FollowUpKeineRueckmeldungFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 20].Value = matrix.KeinEreignisProFallFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 21].Value = matrix.EinEregnisInSpaltenLebendFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 22].Value = matrix.LokalrezidivLebendFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 23].Value = matrix.LymphknotenrezidivLebendFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 24].Value = matrix.FernmetastasenLebendFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 25].Value = matrix.DiagnoseZweitmalignomLebendFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 26].Value = matrix.EinEregnisInSpaltenVerstorbenFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 27].Value = matrix.LokalrezidivVerstorbenFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 28].Value = matrix.LymphknotenrezidivVerstorbenFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 29].Value = matrix.FernmetastasenVerstorbenFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 30].Value = matrix.DiagnoseZweitmalignomVerstorbenFaelle.Where(isFallInSelectedYear).Count();
                        worksheet.Cells[row, 31].Value = matrix.VerstorbenOhneEreignisFollowUpFaelle.Where(isFallInSelectedYear).Count();
                    }

                    row++;
                }
            }
        }

        /// <summary>
        /// Filtered KB base-data export: the filter-settings sheet, base data from
        /// BasisdatenKBFilteredDTO, and the primary-case lists of that same filtered data.
        /// </summary>
        public void ExportBasisdatenKB(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillFilterKB(package, "Filter");
                    FillBasisdaten(package, "Basisdaten", ExportType.KBFiltered.ToDescription());
                    FillPrimaerfaelle(package, "Primärfälle", ExportType.KBFiltered.ToDescription());

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Filtered KB anomaly export: the filter sheet plus one row per entry that
        /// AuffaelligkeitenKBService returns.
        /// </summary>
        public void ExportAuffaeligkeitenKB(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillFilterKB(package, "Filter");
                    FillFilteredAuffaeligkeiten(package, "Liste Auffälligkeiten", ExportType.KBFiltered.ToDescription());

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Filtered KB indicator export: the filter sheet, base data, the indicator sheet from the
        /// filtered data, and then one sheet per indicator listing the underlying cases.
        /// </summary>
        public void ExportKennzahlenbogenKB(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillFilterKB(package, "Filter");
                    FillBasisdaten(package, "Basisdaten", ExportType.KBFiltered.ToDescription());
                    FillKennzahlenbogen(package, "Kennzahlenbogen_(KB)", KennzahlenExportType.FilteredWithBottomTable);
                    // Both this call and the indicator sheet above read
                    // KennzahlenbogenFilteredDTO, so the summary counts and the listed cases come
                    // from the same data.
                    FillFilteredKennzahl(package);

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes the KB filter sheet: header texts in columns 20 and 27 of rows 1 to 3, the centre
        /// name in B6, then the selected filter values. Each checkbox becomes "X" or an empty cell
        /// through SetXorEmptySpace.
        /// </summary>
        private void FillFilterKB(ExcelPackage package, string sheetName)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            // The new object is replaced right away by the shared FilterKBSelectionDTO, so the
            // values written are those last stored there.
            var selection = new FilterKBEQSelectionDTO();

            selection = ApplicationDataDTO.FilterKBSelectionDTO;

            worksheet.Cells[1, 20].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 20].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 20].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 27].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = ApplicationDataDTO.GeneralInformation.NameZentrum;
            // ToShortDateString formats with the current culture, so the date text in H11 and L11
            // depends on the machine's regional settings.
            worksheet.Cells[11, 8].Value = selection.SelectedKennzahlenJahrVon.ToShortDateString();
            worksheet.Cells[11, 12].Value = selection.SelectedKennzahlenJahrBis.ToShortDateString();
            // Rows 13 to 25 pair each filter option with a fixed cell: age bounds in row 13, sex
            // in 15, prior cancer in 17, laterality in 19, T categories in 21, N in 23 and M in
            // 25. The option columns step through 9, 13, 16, 19, 22, 25 and 28.
            worksheet.Cells[13, 8].Value = selection.SelectedAlterVon;
            worksheet.Cells[13, 12].Value = selection.SelectedAlterBis;
            worksheet.Cells[15, 9].Value = SetXorEmptySpace(selection.isMaennlichchecked);
            worksheet.Cells[15, 13].Value = SetXorEmptySpace(selection.isWeiblichchecked);
            worksheet.Cells[17, 9].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungJachecked);
            worksheet.Cells[17, 13].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungNeinchecked);
            worksheet.Cells[19, 9].Value = SetXorEmptySpace(selection.isLokalisationEinseitigchecked);
            worksheet.Cells[19, 13].Value = SetXorEmptySpace(selection.isLokalisationBeidseitigchecked);
            worksheet.Cells[21, 9].Value = SetXorEmptySpace(selection.isTXchecked);
            worksheet.Cells[21, 13].Value = SetXorEmptySpace(selection.isTischecked);
            worksheet.Cells[21, 16].Value = SetXorEmptySpace(selection.isT0checked);
            worksheet.Cells[21, 19].Value = SetXorEmptySpace(selection.isT1checked);
            worksheet.Cells[21, 22].Value = SetXorEmptySpace(selection.isT2checked);
            worksheet.Cells[21, 25].Value = SetXorEmptySpace(selection.isT3checked);
            worksheet.Cells[21, 28].Value = SetXorEmptySpace(selection.isT4checked);
            worksheet.Cells[23, 9].Value = SetXorEmptySpace(selection.isNXchecked);
            worksheet.Cells[23, 13].Value = SetXorEmptySpace(selection.isN0checked);
            worksheet.Cells[23, 16].Value = SetXorEmptySpace(selection.isNPluschecked);
            worksheet.Cells[25, 9].Value = SetXorEmptySpace(selection.isMXchecked);
            worksheet.Cells[25, 13].Value = SetXorEmptySpace(selection.isM0checked);
            worksheet.Cells[25, 16].Value = SetXorEmptySpace(selection.isM1checked);
        }

        /// <summary>
        /// Lists the primary cases of the filtered KB or EQ base data in three column pairs of
        /// PatientID and Fallnummer: ONN cases in columns 2 and 3, ONV in 5 and 6, and NO in 8 and
        /// 9, each list starting at row 10.
        /// </summary>
        private void FillPrimaerfaelle(ExcelPackage package, string sheetName, string exportType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // FillCommonHeader looks the sheet up again by name and returns without writing when
            // it is missing, unlike the cell writes below.
            FillCommonHeader(package, sheetName);

            var onnFaelleList = new BindingList<PatientIDFallnummerModel>();
            var onvFaelleList = new BindingList<PatientIDFallnummerModel>();
            var nonFaelleList = new BindingList<PatientIDFallnummerModel>();

            var primaerfaelleGesamtList = new List<FallRow>();

            // With an exportType other than KBFiltered or EQFiltered the list stays empty, so only
            // the header is written.
            if (exportType == ExportType.KBFiltered.ToDescription())
                primaerfaelleGesamtList = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleGesamt;

            if (exportType == ExportType.EQFiltered.ToDescription())
                primaerfaelleGesamtList = ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleGesamt;


            // GetPatientsWithONN, GetPatientsWithONV and GetPatientsWithNO each select from the
            // total list, and AddSelectedFaelleToBindingList turns each result into
            // PatientID/Fallnummer rows that the loops below write out.
            var onnFaelle = CommonService.AddSelectedFaelleToBindingList(onnFaelleList, CommonService.GetPatientsWithONN(primaerfaelleGesamtList));
            var onvFaelle = CommonService.AddSelectedFaelleToBindingList(onvFaelleList, CommonService.GetPatientsWithONV(primaerfaelleGesamtList));
            var noFaelle = CommonService.AddSelectedFaelleToBindingList(nonFaelleList, CommonService.GetPatientsWithNO(primaerfaelleGesamtList));

            // Each of the three loops restarts at row 10, so the lists run side by side and a
            // shorter list leaves blank rows below its last entry.
            var row = 10;

            foreach (var aPatient in onnFaelle)
            {
                // The range call outlines the two-cell pair, and the two per-cell calls add the
                // line between the cells. All three calls also set 8-point font, wrapping and top
                // alignment.
                SetBlackBorderForRange(worksheet, row, 2, row, 3);
                SetBlackBorderForCell(worksheet, row, 2);
                SetBlackBorderForCell(worksheet, row, 3);

                worksheet.Cells[row, 2].Value = aPatient.PatientID;
                worksheet.Cells[row, 3].Value = aPatient.Fallnummer;

                row++;
            }

            row = 10;

            foreach (var aPatient in onvFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 5, row, 6);
                SetBlackBorderForCell(worksheet, row, 5);
                SetBlackBorderForCell(worksheet, row, 6);

                worksheet.Cells[row, 5].Value = aPatient.PatientID;
                worksheet.Cells[row, 6].Value = aPatient.Fallnummer;

                row++;
            }

            row = 10;

            foreach (var aPatient in noFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 8, row, 9);
                SetBlackBorderForCell(worksheet, row, 8);
                SetBlackBorderForCell(worksheet, row, 9);

                worksheet.Cells[row, 8].Value = aPatient.PatientID;
                worksheet.Cells[row, 9].Value = aPatient.Fallnummer;

                row++;
            }
        }

        /// <summary>
        /// Writes the anomaly list. The header goes into columns 9 and 10 of rows 1 to 3, and the
        /// centre name with its registration number into B6. From row 10 on, each anomaly takes one
        /// row with PatientID, Fallnummer, field name, XML entry and comment in columns 2 to 6.
        /// </summary>
        private void FillFilteredAuffaeligkeiten(ExcelPackage package, string sheetName, string exportType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            worksheet.Cells[1, 9].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 9].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 9].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 10].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = GetZentrumName();

            // Stays empty unless exportType is KBFiltered or EQFiltered. Each branch creates its
            // own service and takes the list that service returns.
            var auffaeligkeitenList = new BindingList<AuffaeligkeitenModel>();


            if (exportType == ExportType.KBFiltered.ToDescription())
            {
                var auffaelligkeitenKBService = new AuffaelligkeitenKBService();
                auffaeligkeitenList = auffaelligkeitenKBService.GetAuffaelligkeitenKBDataSource();
            }

            if (exportType == ExportType.EQFiltered.ToDescription())
            {
                var auffaelligkeitenEQService = new AuffaelligkeitenEQService();
                auffaeligkeitenList = auffaelligkeitenEQService.GetAuffaelligkeitenEQDataSource();
            }

            var row = 10;

            foreach (var auffaelligkeit in auffaeligkeitenList)
            {
                // The outline spans columns 2 to 8, while the values and per-cell borders cover
                // only columns 2 to 6.
                SetBlackBorderForRange(worksheet, row, 2, row, 8);
                SetBlackBorderForCell(worksheet, row, 2);
                SetBlackBorderForCell(worksheet, row, 3);
                SetBlackBorderForCell(worksheet, row, 4);
                SetBlackBorderForCell(worksheet, row, 5);
                SetBlackBorderForCell(worksheet, row, 6);

                worksheet.Cells[row, 2].Value = auffaelligkeit.PatientID;
                worksheet.Cells[row, 3].Value = auffaelligkeit.Fallnummer;
                worksheet.Cells[row, 4].Value = auffaelligkeit.FeldName;
                worksheet.Cells[row, 5].Value = auffaelligkeit.EintragImXML;
                worksheet.Cells[row, 6].Value = auffaelligkeit.Kommentar;

                row++;
            }
        }

        /// <summary>
        /// Fills one sheet per indicator from the filtered indicator data; indicator 13 a) has no
        /// denominator list and goes through FillKennzahlWithoutNenner. Each sheet name must match
        /// a template sheet exactly, because FillKennzahl silently skips any sheet it cannot find.
        /// </summary>
        private void FillFilteredKennzahl(ExcelPackage package)
        {
            var kennzahlenbogen = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO;

            FillKennzahl(package, "Kennzahl Nr. 1", kennzahlenbogen.Kennzahl01Zaehler, kennzahlenbogen.Kennzahl01Nenner);
            FillKennzahl(package, "Kennzahl Nr. 2", kennzahlenbogen.Kennzahl02Zaehler, kennzahlenbogen.Kennzahl02Nenner);
            FillKennzahl(package, "Kennzahl Nr. 4", kennzahlenbogen.Kennzahl04Zaehler, kennzahlenbogen.Kennzahl04Nenner);
            FillKennzahl(package, "Kennzahl Nr. 5", kennzahlenbogen.Kennzahl05Zaehler, kennzahlenbogen.Kennzahl05Nenner);
            FillKennzahl(package, "Kennzahl Nr. 6", kennzahlenbogen.Kennzahl06Zaehler, kennzahlenbogen.Kennzahl06Nenner);
            FillKennzahl(package, "Kennzahl Nr. 7", kennzahlenbogen.Kennzahl07Zaehler, kennzahlenbogen.Kennzahl07Nenner);
            FillKennzahl(package, "Kennzahl Nr. 10 b)", kennzahlenbogen.Kennzahl10BZaehler, kennzahlenbogen.Kennzahl10bNenner);
            FillKennzahl(package, "Kennzahl Nr. 11 b)", kennzahlenbogen.Kennzahl11BZaehler, kennzahlenbogen.Kennzahl11bNenner);
            FillKennzahl(package, "Kennzahl Nr. 12", kennzahlenbogen.Kennzahl12Zaehler, kennzahlenbogen.Kennzahl12Nenner);
            FillKennzahlWithoutNenner(package, "Kennzahl Nr. 13 a)", kennzahlenbogen.Kennzahl13aZaehler);
            FillKennzahl(package, "Kennzahl Nr. 15", kennzahlenbogen.Kennzahl15Zaehler, kennzahlenbogen.Kennzahl15Nenner);
            FillKennzahl(package, "Kennzahl Nr. 16", kennzahlenbogen.Kennzahl16Zaehler, kennzahlenbogen.Kennzahl16Nenner);
            FillKennzahl(package, "Kennzahl Nr. 17", kennzahlenbogen.Kennzahl17Zaehler, kennzahlenbogen.Kennzahl17Nenner);
            FillKennzahl(package, "Kennzahl Nr. 18", kennzahlenbogen.Kennzahl18Zaehler, kennzahlenbogen.Kennzahl18Nenner);
            FillKennzahl(package, "Kennzahl Nr. 18 b)", kennzahlenbogen.Kennzahl18BZaehler, kennzahlenbogen.Kennzahl18bNenner);
            FillKennzahl(package, "Kennzahl Nr. 19", kennzahlenbogen.Kennzahl19Zaehler, kennzahlenbogen.Kennzahl19Nenner);
        }

        /// <summary>
        /// Lists the cases of one indicator on that indicator's own sheet, with all three lists
        /// starting at row 10. Numerator cases go into columns 2 and 3, denominator cases into 4
        /// and 5, and the result of comparing the denominator against the numerator into 8 and 9.
        /// </summary>
        private static void FillKennzahl(ExcelPackage package, string sheetName, List<FallRow> zaehlerFaelleList, List<FallRow> nennerFaelleList)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            // A sheet not found in the workbook is skipped without error, so the template may
            // leave out an indicator's sheet.
            if (worksheet == null)
                return;

            var zaehlerFaelleBindingList = new BindingList<PatientIDFallnummerModel>();
            var nennerFaelleBindingList = new BindingList<PatientIDFallnummerModel>();

            var zaehlerFaelle = CommonService.AddSelectedFaelleToBindingList(zaehlerFaelleBindingList, zaehlerFaelleList).ToList();
            var nennerFaelle = CommonService.AddSelectedFaelleToBindingList(nennerFaelleBindingList, nennerFaelleList).ToList();

            // Both key selectors take Fallnummer, so the denominator and numerator rows are
            // compared by case number only, and PatientID plays no part.
            var faelleNichtImZaehlerList = nennerFaelle.ExceptCustom(zaehlerFaelle, a => a.Fallnummer, b => b.Fallnummer).ToList();

            // The header lookup uses the same sheet name, so its own null check cannot skip a
            // sheet that was found above.
            FillCommonHeader(package, sheetName);

            var row = 10;

            foreach (var aPatient in zaehlerFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 2, row, 3);
                SetBlackBorderForCell(worksheet, row, 2);
                SetBlackBorderForCell(worksheet, row, 3);

                worksheet.Cells[row, 2].Value = aPatient.PatientID;
                worksheet.Cells[row, 3].Value = aPatient.Fallnummer;

                row++;
            }

            row = 10;

            foreach (var aPatient in nennerFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 4, row, 5);
                SetBlackBorderForCell(worksheet, row, 4);
                SetBlackBorderForCell(worksheet, row, 5);

                worksheet.Cells[row, 4].Value = aPatient.PatientID;
                worksheet.Cells[row, 5].Value = aPatient.Fallnummer;

                row++;
            }

            row = 10;

            foreach (var aPatient in faelleNichtImZaehlerList)
            {
                SetBlackBorderForRange(worksheet, row, 8, row, 9);
                SetBlackBorderForCell(worksheet, row, 8);
                SetBlackBorderForCell(worksheet, row, 9);

                worksheet.Cells[row, 8].Value = aPatient.PatientID;
                worksheet.Cells[row, 9].Value = aPatient.Fallnummer;

                row++;
            }
        }

        /// <summary>
        /// Single-list variant for an indicator without a denominator: numerator cases go into
        /// columns 2 and 3 from row 10. The sheet must exist once the list has entries, because the
        /// border helpers return early on null but the value writes then throw.
        /// </summary>
        private static void FillKennzahlWithoutNenner(ExcelPackage package, string sheetName, List<FallRow> zaehlerFaelleList)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            var zaehlerFaelleBindingList = new BindingList<PatientIDFallnummerModel>();
            var zaehlerFaelle = CommonService.AddSelectedFaelleToBindingList(zaehlerFaelleBindingList, zaehlerFaelleList).ToList();

            FillCommonHeader(package, sheetName);

            var row = 10;

            foreach (var aPatient in zaehlerFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 2, row, 3);
                SetBlackBorderForCell(worksheet, row, 2);
                SetBlackBorderForCell(worksheet, row, 3);

                worksheet.Cells[row, 2].Value = aPatient.PatientID;
                worksheet.Cells[row, 3].Value = aPatient.Fallnummer;

                row++;
            }
        }


        /// <summary>
        /// Filtered EQ base-data export, with the same sheet set as the KB version but fed from
        /// FilterEQSelectionDTO and BasisdatenEQFilteredDTO.
        /// </summary>
        public void ExportBasisdatenEQ(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillFilterEQ(package, "Filter");
                    FillBasisdaten(package, "Basisdaten", ExportType.EQFiltered.ToDescription());
                    FillPrimaerfaelle(package, "Primärfälle", ExportType.EQFiltered.ToDescription());

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Filtered EQ anomaly export, which takes its list from AuffaelligkeitenEQService.
        /// </summary>
        public void ExportAuffaelligkeitenEQ(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillFilterEQ(package, "Filter");
                    FillFilteredAuffaeligkeiten(package, "Liste Auffälligkeiten", ExportType.EQFiltered.ToDescription());

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Filtered EQ matrix export: the filter sheet, yearly matrix counts from MatrixFilteredDTO
        /// with every year labelled, the base data, and one primary-case sheet per diagnosis year.
        /// </summary>
        public void ExportMatrixEQ(string newExcelFilename)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillFilterEQ(package, "Filter");
                    FillMatrix(package, "Matrix", ExportType.EQFiltered.ToDescription(), isDataExported: true);
                    FillBasisdaten(package, "Basisdaten", ExportType.EQFiltered.ToDescription());
                    // Adds one sheet per year to the workbook by copying the hidden template
                    // sheet, and fills each copy as soon as it is created.
                    FillPrimaerfaelleBasedOnYearsEQ(package);

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same cell map as FillFilterKB but reads FilterEQSelectionDTO, so a layout change in one
        /// has to be repeated in the other.
        /// </summary>
        private void FillFilterEQ(ExcelPackage package, string sheetName)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            var selection = new FilterKBEQSelectionDTO();

            selection = ApplicationDataDTO.FilterEQSelectionDTO;

            worksheet.Cells[1, 20].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 20].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 20].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 27].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = ApplicationDataDTO.GeneralInformation.NameZentrum;
            worksheet.Cells[11, 8].Value = selection.SelectedKennzahlenJahrVon.ToShortDateString();
            worksheet.Cells[11, 12].Value = selection.SelectedKennzahlenJahrBis.ToShortDateString();
            worksheet.Cells[13, 8].Value = selection.SelectedAlterVon;
            worksheet.Cells[13, 12].Value = selection.SelectedAlterBis;
            worksheet.Cells[15, 9].Value = SetXorEmptySpace(selection.isMaennlichchecked);
            worksheet.Cells[15, 13].Value = SetXorEmptySpace(selection.isWeiblichchecked);
            worksheet.Cells[17, 9].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungJachecked);
            worksheet.Cells[17, 13].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungNeinchecked);
            worksheet.Cells[19, 9].Value = SetXorEmptySpace(selection.isLokalisationEinseitigchecked);
            worksheet.Cells[19, 13].Value = SetXorEmptySpace(selection.isLokalisationBeidseitigchecked);
            worksheet.Cells[21, 9].Value = SetXorEmptySpace(selection.isTXchecked);
            worksheet.Cells[21, 13].Value = SetXorEmptySpace(selection.isTischecked);
            worksheet.Cells[21, 16].Value = SetXorEmptySpace(selection.isT0checked);
            worksheet.Cells[21, 19].Value = SetXorEmptySpace(selection.isT1checked);
            worksheet.Cells[21, 22].Value = SetXorEmptySpace(selection.isT2checked);
            worksheet.Cells[21, 25].Value = SetXorEmptySpace(selection.isT3checked);
            worksheet.Cells[21, 28].Value = SetXorEmptySpace(selection.isT4checked);
            worksheet.Cells[23, 9].Value = SetXorEmptySpace(selection.isNXchecked);
            worksheet.Cells[23, 13].Value = SetXorEmptySpace(selection.isN0checked);
            worksheet.Cells[23, 16].Value = SetXorEmptySpace(selection.isNPluschecked);
            worksheet.Cells[25, 9].Value = SetXorEmptySpace(selection.isMXchecked);
            worksheet.Cells[25, 13].Value = SetXorEmptySpace(selection.isM0checked);
            worksheet.Cells[25, 16].Value = SetXorEmptySpace(selection.isM1checked);
        }

        /// <summary>
        /// Creates one primary-case sheet per diagnosis year, from endYear down to StartYear2000,
        /// by copying the "Primärfälle JJJJ" template. Each copy is filled with that year's cases
        /// from the filtered matrix data.
        /// </summary>
        private void FillPrimaerfaelleBasedOnYearsEQ(ExcelPackage package)
        {
            var startYear = ApplicationDataDTO.GeneralInformation.StartYear2000;
            var endYear = ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage;

            var templateWorksheet = package.Workbook.Worksheets["Primärfälle JJJJ"];
            // VeryHidden keeps the template out of Excel's normal unhide dialog, while it stays in
            // the file as the source for the copies.
            templateWorksheet.Hidden = eWorkSheetHidden.VeryHidden;

            // Counting down creates the newest year's sheet first. EPPlus rejects a worksheet name
            // already present in the workbook, so no year's sheet name may already exist in the
            // template.
            for (var aYear = endYear; aYear >= startYear; aYear--)
            {
                var worksheetName = $"Primärfälle {aYear}";

                package.Workbook.Worksheets.Add(worksheetName, templateWorksheet);

                // Same year test as in FillMatrix. ToList below evaluates it at once, before aYear
                // changes.
                Func<FallRow, bool> isFallInSelectedYear = f => f.DatumDiagnose.Year == aYear;

                // The source is always AnzahlPrimaerFaelle of MatrixFilteredDTO, so these year
                // sheets show filtered data only.
                var primaerfaelleGesamtList = ApplicationDataDTO.MatrixFilteredDTO.AnzahlPrimaerFaelle.Where(f => isFallInSelectedYear(f)).ToList();

                FillPrimaerfaelleEQ(package, worksheetName, primaerfaelleGesamtList);
            }
        }

        /// <summary>
        /// Fills one copied year sheet with the ONN, ONV and NO case lists of the given cases. They
        /// go into column pairs 2–3, 5–6 and 9–10 from row 10, along with the common header and the
        /// sheet's own name in B2.
        /// </summary>
        private void FillPrimaerfaelleEQ(ExcelPackage package, string sheetName, List<FallRow> faelleList)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            var onnFaelleList = new BindingList<PatientIDFallnummerModel>();
            var onvFaelleList = new BindingList<PatientIDFallnummerModel>();
            var nonFaelleList = new BindingList<PatientIDFallnummerModel>();

            var onnFaelle = CommonService.AddSelectedFaelleToBindingList(onnFaelleList, CommonService.GetPatientsWithONN(faelleList)).ToList();
            var onvFaelle = CommonService.AddSelectedFaelleToBindingList(onvFaelleList, CommonService.GetPatientsWithONV(faelleList)).ToList();
            var noFaelle = CommonService.AddSelectedFaelleToBindingList(nonFaelleList, CommonService.GetPatientsWithNO(faelleList)).ToList();

            FillCommonHeader(package, sheetName);
            // Writing sheetName into B2 labels each copy with "Primärfälle" followed by its year.
            worksheet.Cells[2, 2].Value = sheetName;

            var row = 10;

            foreach (var aPatient in onnFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 2, row, 3);
                SetBlackBorderForCell(worksheet, row, 2);
                SetBlackBorderForCell(worksheet, row, 3);

                worksheet.Cells[row, 2].Value = aPatient.PatientID;
                worksheet.Cells[row, 3].Value = aPatient.Fallnummer;

                row++;
            }

            row = 10;

            foreach (var aPatient in onvFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 5, row, 6);
                // For the ONV pair an extra outline is drawn around columns 6 and 7, in addition
                // to the pair outline on columns 5 and 6.
                SetBlackBorder(worksheet, row, 6, row, 7);
                SetBlackBorderForCell(worksheet, row, 5);
                SetBlackBorderForCell(worksheet, row, 6);

                worksheet.Cells[row, 5].Value = aPatient.PatientID;
                worksheet.Cells[row, 6].Value = aPatient.Fallnummer;

                row++;
            }

            row = 10;

            foreach (var aPatient in noFaelle)
            {
                SetBlackBorderForRange(worksheet, row, 9, row, 10);
                SetBlackBorderForCell(worksheet, row, 9);
                SetBlackBorderForCell(worksheet, row, 10);

                worksheet.Cells[row, 9].Value = aPatient.PatientID;
                worksheet.Cells[row, 10].Value = aPatient.Fallnummer;

                row++;
            }
        }

        /// <summary>
        /// Kaplan-Meier export: places the DFS and OAS curve images with their patient-count tables
        /// on two sheets, then writes both filter selections onto the shared "Filter" sheet.
        /// </summary>
        public void ExportKaplanMeier(string newExcelFilename, MemoryStream memoryStreamDFS, MemoryStream memoryStreamOAS)
        {
            try
            {
                FileInfo newExcelFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newExcelFile))
                {
                    FillKaplanMeierDFS(package, "Kaplan Meier DFS", memoryStreamDFS);
                    FillKaplanMeierOAS(package, "Kaplan Meier OAS", memoryStreamOAS);
                    // Both filter methods write to the same sheet, but to disjoint rows (11–25 and
                    // 33–47), so their order does not affect the result.
                    FillFilter1KM(package, "Filter");
                    FillFilter2KM(package, "Filter");

                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Places the DFS image and fills two count/percentage tables in rows 28 to 33: filter 1 in
        /// columns 4 and 6, filter 2 in columns 8 and 10.
        /// </summary>
        private void FillKaplanMeierDFS(ExcelPackage package, string sheetName, MemoryStream memoryStream)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            // Image.FromStream decodes from the stream's current position, so memoryStream has to
            // be positioned at the start of a complete image.
            Image image = Image.FromStream(memoryStream);
            ExcelPicture pic = worksheet.Drawings.AddPicture("DFS", image);
            // EPPlus anchor indices are zero-based, so row 2, column 0 is cell A3. SetSize then
            // fixes the picture at 1024 by 439 pixels.
            pic.From.Column = 0;
            pic.From.Row = 2;
            pic.To.Column = 0;
            pic.To.Row = 5;
            pic.SetSize(1024, 439);

            // The new instance is replaced at once by the shared KaplanMeierDTO and is never read.
            var kaplanMeierSelection = new KaplanMeierDTO();
            kaplanMeierSelection = ApplicationDataDTO.KaplanMeierDTO;

            // Filter 1 counts are written as text via ToString(), while the filter 2 counts in
            // column 8 below are written as numbers.
            worksheet.Cells[28, 4].Value = kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count.ToString();
            worksheet.Cells[29, 4].Value = kaplanMeierSelection.KMPatientsDFSFilter1.PatMitMindestensEineEigenschaftDFS.Count.ToString();
            worksheet.Cells[30, 4].Value = kaplanMeierSelection.KMPatientsDFSFilter1.PatPostoperativNichtTumorfrei.Count.ToString();
            worksheet.Cells[31, 4].Value = kaplanMeierSelection.KMPatientsDFSFilter1.PatFallMitRelevanterKrebsvorerkrankung.Count.ToString();
            worksheet.Cells[32, 4].Value = kaplanMeierSelection.KMPatientsDFSFilter1.PatKeineGueltigeFollowupDFS.Count.ToString();
            worksheet.Cells[33, 4].Value = kaplanMeierSelection.KMPatientsDFSFilter1.PatientsKaplanMeierKurveDFS.Count.ToString();

            // Each percentage is ComputeProzentWithProzentZeichen(total, part, "-"), with
            // PrimaerfaelleGesamt.Count as the total. Row 28 passes the total as both arguments.
            worksheet.Cells[28, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, "-");
            worksheet.Cells[29, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter1.PatMitMindestensEineEigenschaftDFS.Count, "-");
            worksheet.Cells[30, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter1.PatPostoperativNichtTumorfrei.Count, "-");
            worksheet.Cells[31, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter1.PatFallMitRelevanterKrebsvorerkrankung.Count, "-");
            worksheet.Cells[32, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter1.PatKeineGueltigeFollowupDFS.Count, "-");
            worksheet.Cells[33, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter1.PatientsKaplanMeierKurveDFS.Count, "-");

            worksheet.Cells[28, 8].Value = kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count;
            worksheet.Cells[29, 8].Value = kaplanMeierSelection.KMPatientsDFSFilter2.PatMitMindestensEineEigenschaftDFS.Count;
            worksheet.Cells[30, 8].Value = kaplanMeierSelection.KMPatientsDFSFilter2.PatPostoperativNichtTumorfrei.Count;
            worksheet.Cells[31, 8].Value = kaplanMeierSelection.KMPatientsDFSFilter2.PatFallMitRelevanterKrebsvorerkrankung.Count;
            worksheet.Cells[32, 8].Value = kaplanMeierSelection.KMPatientsDFSFilter2.PatKeineGueltigeFollowupDFS.Count;
            worksheet.Cells[33, 8].Value = kaplanMeierSelection.KMPatientsDFSFilter2.PatientsKaplanMeierKurveDFS.Count;

            worksheet.Cells[28, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, "-");
            worksheet.Cells[29, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter2.PatMitMindestensEineEigenschaftDFS.Count, "-");
            worksheet.Cells[30, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter2.PatPostoperativNichtTumorfrei.Count, "-");
            worksheet.Cells[31, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter2.PatFallMitRelevanterKrebsvorerkrankung.Count, "-");
            worksheet.Cells[32, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter2.PatKeineGueltigeFollowupDFS.Count, "-");
            worksheet.Cells[33, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsDFSFilter2.PatientsKaplanMeierKurveDFS.Count, "-");
        }

        /// <summary>
        /// Same layout as FillKaplanMeierDFS for the OAS curve but with three rows (28 to 30),
        /// holding the PrimaerfaelleGesamt, PatKeineFollowupOAS and PatientsKaplanMeierKurveOAS
        /// counts. Here both filters' counts are written as text.
        /// </summary>
        private void FillKaplanMeierOAS(ExcelPackage package, string sheetName, MemoryStream memoryStream)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            Image image = Image.FromStream(memoryStream);
            // The drawing is named "OAS" and sits on its own sheet, separate from the "DFS"
            // picture.
            ExcelPicture pic = worksheet.Drawings.AddPicture("OAS", image);
            pic.From.Column = 0;
            pic.From.Row = 2;
            pic.To.Column = 0;
            pic.To.Row = 5;
            pic.SetSize(1024, 439);

            var kaplanMeierSelection = new KaplanMeierDTO();
            kaplanMeierSelection = ApplicationDataDTO.KaplanMeierDTO;

            worksheet.Cells[28, 4].Value = kaplanMeierSelection.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count.ToString();
            worksheet.Cells[29, 4].Value = kaplanMeierSelection.KMPatientsOASFilter1.PatKeineFollowupOAS.Count.ToString();
            worksheet.Cells[30, 4].Value = kaplanMeierSelection.KMPatientsOASFilter1.PatientsKaplanMeierKurveOAS.Count.ToString();

            worksheet.Cells[28, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, "-");
            worksheet.Cells[29, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsOASFilter1.PatKeineFollowupOAS.Count, "-");
            worksheet.Cells[30, 6].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsOASFilter1.PatientsKaplanMeierKurveOAS.Count, "-");

            worksheet.Cells[28, 8].Value = kaplanMeierSelection.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count.ToString();
            worksheet.Cells[29, 8].Value = kaplanMeierSelection.KMPatientsOASFilter2.PatKeineFollowupOAS.Count.ToString();
            worksheet.Cells[30, 8].Value = kaplanMeierSelection.KMPatientsOASFilter2.PatientsKaplanMeierKurveOAS.Count.ToString();
            worksheet.Cells[28, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, "-");
            worksheet.Cells[29, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsOASFilter2.PatKeineFollowupOAS.Count, "-");
            worksheet.Cells[30, 10].Value = Utils.ComputeProzentWithProzentZeichen(kaplanMeierSelection.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, kaplanMeierSelection.KMPatientsOASFilter2.PatientsKaplanMeierKurveOAS.Count, "-");
        }

        /// <summary>
        /// Writes the header and the first filter's selection to the "Filter" sheet in the same
        /// cell layout as FillFilterKB, with the centre name and registration number in B6.
        /// </summary>
        private void FillFilter1KM(ExcelPackage package, string sheetName)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            worksheet.Cells[1, 20].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 20].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 20].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 27].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = GetZentrumName();


            var selection = new FilterKMSelectionDTO();
            selection = ApplicationDataDTO.Filter1KMSelectionDTO;

            // The year bounds are written as stored, without the ToShortDateString formatting the
            // KB and EQ filter sheets use.
            worksheet.Cells[11, 8].Value = selection.SelectedKennzahlenJahrVon;
            worksheet.Cells[11, 12].Value = selection.SelectedKennzahlenJahrBis;
            worksheet.Cells[13, 8].Value = selection.SelectedAlterVon;
            worksheet.Cells[13, 12].Value = selection.SelectedAlterBis;
            worksheet.Cells[15, 9].Value = SetXorEmptySpace(selection.isMaennlichchecked);
            worksheet.Cells[15, 13].Value = SetXorEmptySpace(selection.isWeiblichchecked);
            worksheet.Cells[17, 9].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungJachecked);
            worksheet.Cells[17, 13].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungNeinchecked);
            worksheet.Cells[19, 9].Value = SetXorEmptySpace(selection.isLokalisationEinseitigchecked);
            worksheet.Cells[19, 13].Value = SetXorEmptySpace(selection.isLokalisationBeidseitigchecked);
            worksheet.Cells[21, 9].Value = SetXorEmptySpace(selection.isTXchecked);
            worksheet.Cells[21, 13].Value = SetXorEmptySpace(selection.isTischecked);
            worksheet.Cells[21, 16].Value = SetXorEmptySpace(selection.isT0checked);
            worksheet.Cells[21, 19].Value = SetXorEmptySpace(selection.isT1checked);
            worksheet.Cells[21, 22].Value = SetXorEmptySpace(selection.isT2checked);
            worksheet.Cells[21, 25].Value = SetXorEmptySpace(selection.isT3checked);
            worksheet.Cells[21, 28].Value = SetXorEmptySpace(selection.isT4checked);
            worksheet.Cells[23, 9].Value = SetXorEmptySpace(selection.isNXchecked);
            worksheet.Cells[23, 13].Value = SetXorEmptySpace(selection.isN0checked);
            worksheet.Cells[23, 16].Value = SetXorEmptySpace(selection.isNPluschecked);
            worksheet.Cells[25, 9].Value = SetXorEmptySpace(selection.isMXchecked);
            worksheet.Cells[25, 13].Value = SetXorEmptySpace(selection.isM0checked);
            worksheet.Cells[25, 16].Value = SetXorEmptySpace(selection.isM1checked);
        }

        /// <summary>
        /// Writes the second filter's selection to the same sheet, 22 rows below the first: row 11
        /// becomes 33 and row 25 becomes 47, with the columns unchanged. No header is written here
        /// because FillFilter1KM supplies it.
        /// </summary>
        private void FillFilter2KM(ExcelPackage package, string sheetName)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            var selection = new FilterKMSelectionDTO();
            selection = ApplicationDataDTO.Filter2KMSelectionDTO;

            worksheet.Cells[33, 8].Value = selection.SelectedKennzahlenJahrVon;
            worksheet.Cells[33, 12].Value = selection.SelectedKennzahlenJahrBis;
            worksheet.Cells[35, 8].Value = selection.SelectedAlterVon;
            worksheet.Cells[35, 12].Value = selection.SelectedAlterBis;
            worksheet.Cells[37, 9].Value = SetXorEmptySpace(selection.isMaennlichchecked);
            worksheet.Cells[37, 13].Value = SetXorEmptySpace(selection.isWeiblichchecked);
            worksheet.Cells[39, 9].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungJachecked);
            worksheet.Cells[39, 13].Value = SetXorEmptySpace(selection.isKrebsvorerkrankungNeinchecked);
            worksheet.Cells[41, 9].Value = SetXorEmptySpace(selection.isLokalisationEinseitigchecked);
            worksheet.Cells[41, 13].Value = SetXorEmptySpace(selection.isLokalisationBeidseitigchecked);
            worksheet.Cells[43, 9].Value = SetXorEmptySpace(selection.isTXchecked);
            worksheet.Cells[43, 13].Value = SetXorEmptySpace(selection.isTischecked);
            worksheet.Cells[43, 16].Value = SetXorEmptySpace(selection.isT0checked);
            worksheet.Cells[43, 19].Value = SetXorEmptySpace(selection.isT1checked);
            worksheet.Cells[43, 22].Value = SetXorEmptySpace(selection.isT2checked);
            worksheet.Cells[43, 25].Value = SetXorEmptySpace(selection.isT3checked);
            worksheet.Cells[43, 28].Value = SetXorEmptySpace(selection.isT4checked);
            worksheet.Cells[45, 9].Value = SetXorEmptySpace(selection.isNXchecked);
            worksheet.Cells[45, 13].Value = SetXorEmptySpace(selection.isN0checked);
            worksheet.Cells[45, 16].Value = SetXorEmptySpace(selection.isNPluschecked);
            worksheet.Cells[47, 9].Value = SetXorEmptySpace(selection.isMXchecked);
            worksheet.Cells[47, 13].Value = SetXorEmptySpace(selection.isM0checked);
            worksheet.Cells[47, 16].Value = SetXorEmptySpace(selection.isM1checked);
        }

        #region Basic Excel Formatting

        /// <summary>
        /// Maps a checkbox state to a cell value: true gives "X" and false gives an empty string,
        /// so the cell shows nothing.
        /// </summary>
        private string SetXorEmptySpace(bool value)
        {
            var result = string.Empty;

            if (value)
                result = "X";

            return result;
        }

        /// <summary>
        /// Draws a thin black outline around the whole range, not around each inner cell, and sets
        /// 8-point font, text wrapping and top vertical alignment. A null worksheet is ignored.
        /// </summary>
        private static void SetBlackBorderForRange(ExcelWorksheet worksheet, int from_row, int from_col, int to_row, int to_col)
        {
            if (worksheet == null)
                return;

            worksheet.Cells[from_row, from_col, to_row, to_col].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.Black);
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.Font.Size = 8;
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.WrapText = true;
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Top;
        }

        /// <summary>
        /// Single-cell counterpart of SetBlackBorderForRange with the same styling. The list loops
        /// call it once per cell to draw the dividers inside a row's range.
        /// </summary>
        private static void SetBlackBorderForCell(ExcelWorksheet worksheet, int row, int col)
        {
            if (worksheet == null)
                return;

            worksheet.Cells[row, col].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.Black);
            worksheet.Cells[row, col].Style.Font.Size = 8;
            worksheet.Cells[row, col].Style.WrapText = true;
            worksheet.Cells[row, col].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Top;
        }

        /// <summary>
        /// For a Kennzahlenjahr of 2022 this gives "Auditjahr 2023 / Kennzahlenjahr 2022"; the
        /// audit year is the indicator year plus one.
        /// </summary>
        private static string GetAuditjahrKennzahlenjahr()
        {
            return $"Auditjahr {ApplicationDataDTO.GeneralInformation.Kennzahlenjahr + 1} / Kennzahlenjahr {ApplicationDataDTO.GeneralInformation.Kennzahlenjahr}";
        }

        /// <summary>
        /// Uses the date part of DatumXML with the fixed pattern dd.MM.yyyy.
        /// </summary>
        private static string GetFormattedDatumGenerierungXMLausTDS()
        {
            return string.Format("Generierung XML: {0}", ApplicationDataDTO.GeneralInformation.DatumXML.Date.ToString("dd.MM.yyyy"));
        }

        /// <summary>
        /// The date shown is today's date at export time, taken from DateTime.Now, not a stored
        /// value.
        /// </summary>
        private static string GetFormattedDatumImportXMLinOncobox()
        {
            return string.Format("Import XML: {0}", DateTime.Now.Date.ToString("dd.MM.yyyy"));
        }

        /// <summary>
        /// Gives the same audit/indicator-year pair as GetAuditjahrKennzahlenjahr, but with labels
        /// from ExcelExportResource and the fixed text "N1.1" after the annex label, so the German
        /// and English sheets share it.
        /// </summary>
        private static string GetAnlageKennzahlenJahrAuditJahrText()
        {
            var result = string.Empty;

            result = $"{ExcelExportResource.annexVersion} {"N1.1"} ({ExcelExportResource.auditYear} {ApplicationDataDTO.GeneralInformation.Kennzahlenjahr + 1} / {ExcelExportResource.indicatorYear} {ApplicationDataDTO.GeneralInformation.Kennzahlenjahr})";

            return result;
        }

        /// <summary>
        /// Produces "Version N1.1." followed by ApplicationVersion; GetVersion returns the same
        /// text without the "Version " prefix.
        /// </summary>
        private static string GetFormattedVersion()
        {
            return $"Version {"N1.1"}.{ApplicationDataDTO.GeneralInformation.ApplicationVersion}";
        }

        /// <summary>
        /// Returns the centre name followed by the registration number in parentheses, for headers
        /// that show both.
        /// </summary>
        private static string GetZentrumName()
        {
            return $"{ApplicationDataDTO.GeneralInformation.NameZentrum} ({ApplicationDataDTO.GeneralInformation.RegNr})";
        }

        /// <summary>
        /// The interpolation turns RegNr into its string form for the cell.
        /// </summary>
        private static string GetRegNr()
        {
            return $"{ApplicationDataDTO.GeneralInformation.RegNr}";
        }

        private static string GetKennzahlenjahr()
        {
            return $"{ApplicationDataDTO.GeneralInformation.Kennzahlenjahr}";
        }

        /// <summary>
        /// Returns the same date text as GetFormattedDatumGenerierungXMLausTDS, without the label.
        /// </summary>
        private static string GetDatumXML()
        {
            return $"{ApplicationDataDTO.GeneralInformation.DatumXML.Date.ToString("dd.MM.yyyy")}";
        }

        private static string GetVersion()
        {
            return $"{"N1.1"}.{ApplicationDataDTO.GeneralInformation.ApplicationVersion}";
        }

        /// <summary>
        /// Returns today's date in dd.MM.yyyy, the same as GetFormattedDatumImportXMLinOncobox
        /// without its label.
        /// </summary>
        private static string GetImportXML()
        {
            return $"{DateTime.Now.Date.ToString("dd.MM.yyyy")}";
        }

        /// <summary>
        /// Header shared by the case-list sheets: columns 7 and 9 of rows 1 to 3, and the centre
        /// name alone in B6. A sheet not found in the workbook is skipped.
        /// </summary>
        private static void FillCommonHeader(ExcelPackage package, string sheetName)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            if (worksheet == null)
                return;

            worksheet.Cells[1, 7].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 7].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 7].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 9].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = ApplicationDataDTO.GeneralInformation.NameZentrum;
        }

        /// <summary>
        /// Merges the range into one cell and then outlines it through SetBlackBorderForRange,
        /// which also applies the font, wrap and alignment settings.
        /// </summary>
        private static void MergeCellsAndSetBlackBorder(ExcelWorksheet worksheet, int from_row, int from_col, int to_row, int to_col)
        {
            worksheet.Cells[from_row, from_col, to_row, to_col].Merge = true;

            SetBlackBorderForRange(worksheet, from_row, from_col, to_row, to_col);
        }

        /// <summary>
        /// Forwards directly to SetBlackBorderForRange with the same arguments, so the styling and
        /// the null check are the same.
        /// </summary>
        private static void SetBlackBorder(ExcelWorksheet worksheet, int from_row, int from_col, int to_row, int to_col)
        {
            SetBlackBorderForRange(worksheet, from_row, from_col, to_row, to_col);
        }

        #endregion
    }
}
