/*
 * Writes four lists of KMValues records into a new Excel workbook through EPPlus, one worksheet
 * per list. ExportKMValueList first removes any existing file at the target path, then opens a
 * package on it, fills the sheets through ExportKMValueLists and saves once at the end. Any
 * failure is traced and rethrown. SetDefaultFileName only builds a timestamped name and touches no
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace OncoBoxBrust.BusinessLogic
{
    public class ExcelLogger
    {
        public void ExportKMValueList(string newExcelFilename, List<KMValues> _kmValueListDFSFilter1, List<KMValues> _kmValueListDFSFilter2, List<KMValues> _kmValueListOASFilter1, List<KMValues> _kmValueListOASFilter2)
        {
            try
            {
                // Deleting first means the package starts from an empty workbook instead of
                // loading the old file's sheets; the boolean result is not checked here.
                DeleteFileIfItAlreadyExists(newExcelFilename);
                FileInfo newFile = new FileInfo(newExcelFilename);

                using (ExcelPackage package = new ExcelPackage(newFile))
                {
                    // Each list gets its own sheet name, and the order of these calls sets the
                    // order of the sheet tabs.
                    ExportKMValueLists(package, _kmValueListDFSFilter1, "DFS_Filter1_test_werte");
                    ExportKMValueLists(package, _kmValueListDFSFilter2, "DFS_Filter2_test_werte");
                    ExportKMValueLists(package, _kmValueListOASFilter1, "OAS_Filter1_test_werte");
                    ExportKMValueLists(package, _kmValueListOASFilter2, "OAS_Filter2_test_werte");
                    package.Save();
                }
            }
            catch (Exception e)
            {
                // The error is logged before being rethrown, so callers still receive the failure.
                RTUtils.TraceError(e);
                throw e;
            }
        }

        private static void ExportKMValueLists(ExcelPackage package, List<KMValues> kaplanMeierValueList, string sheetName)
        {
            // Row 1 holds nine header labels in columns 1 to 9, and data starts at row 2 with one
            // row per entry in list order; an empty list leaves only the header row.
            ExcelWorksheet ws1 = package.Workbook.Worksheets.Add(sheetName);
            ws1.Cells[1, 1].Value = "PatID";
            ws1.Cells[1, 2].Value = "Fallnummer";
            ws1.Cells[1, 3].Value = "Kategorie";
            ws1.Cells[1, 4].Value = "Zeitpunkt";
            ws1.Cells[1, 5].Value = "TageBisZensierungOderErignis";
            ws1.Cells[1, 6].Value = "ZenzierungOderEreignis";
            ws1.Cells[1, 7].Value = "Ri";
            ws1.Cells[1, 8].Value = "Li";
            ws1.Cells[1, 9].Value = "Pi";

            int row = 2;
            kaplanMeierValueList.ForEach(f =>
            {
                ws1.Cells[row, 1].Value = f.PatID;
                ws1.Cells[row, 2].Value = f.Fallnummer;
                ws1.Cells[row, 3].Value = f.Categorie;
                ws1.Cells[row, 4].Value = f.Zeitpunkt;
                ws1.Cells[row, 5].Value = f.TageBisZensierungOderErignis;
                ws1.Cells[row, 6].Value = f.ZenzierungOderEreignis;
                ws1.Cells[row, 7].Value = f.Ri;
                ws1.Cells[row, 8].Value = f.Li;
                ws1.Cells[row, 9].Value = f.Pi;
                // The lambda captures row and advances it, so the third entry lands on row 4.
                row++;
            });
        }

        /// <summary>
        /// Returns false only when deleting throws an IOException; other exceptions reach the
        /// caller's catch.
        /// </summary>
        private static bool DeleteFileIfItAlreadyExists(string newExcelFilename)
        {
            try
            {
                if (File.Exists(newExcelFilename))
                {
                    File.Delete(newExcelFilename);
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public string SetDefaultFileName(string staticName)
        {
            string fileName = "";
            string date;
            string time;
            string TimeDate;
            date = DateTime.Now.Date.ToString("yyMMdd");
            // Hour, minute and second are not zero-padded, so 9:05:07 becomes "957".
            time = string.Format("{0}{1}{2}", (object)DateTime.Now.Hour, (object)DateTime.Now.Minute, (object)DateTime.Now.Second);
            TimeDate = string.Format("({0})_{1}", (object)date, (object)time);
            // The result is "bz_", the name, a space, then the six-digit date in parentheses, an
            // underscore and the time, with no file extension added.
            fileName = string.Format("bz_{0} {1}", (object)staticName, (object)TimeDate);
            return fileName;
        }


    }
}
