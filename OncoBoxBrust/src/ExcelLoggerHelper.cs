/*
 * Exports four Kaplan-Meier value lists to an Excel file that the user picks in a save dialog,
 * then confirms the result and shows the file in Explorer. The dialog opens with a default name
 * from ExcelLogger.SetDefaultFileName. Any exception in the export or in the confirmation step is
 * traced and rethrown to the caller.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust
{
    public static class ExcelLoggerHelper
    {
        /// <summary>
        /// The DFS and OAS lists, two of each, are passed through unchanged to
        /// ExcelLogger.ExportKMValueList.
        /// </summary>
        public static void ExportKMValueListForTestReasons
            (
            List<KMValues> _kmValueListDFSFilter1,
            List<KMValues> _kmValueListDFSFilter2,
            List<KMValues> _kmValueListOASFilter1,
            List<KMValues> _kmValueListOASFilter2
            )
        {
            try
            {
                var probabilityExporter = new ExcelLogger();

                var newExcelFilenameWithPath = probabilityExporter.SetDefaultFileName("KMTestWerte");

                var fileDialog = new SaveFileDialog()
                {
                    DefaultExt = ".xlsx",
                    Filter = @"Excel Files (.xlsx)|*.xlsx",
                    FileName = newExcelFilenameWithPath
                };

                var saveFileDialogResult = fileDialog.ShowDialog();
                // If the user cancels the dialog, nothing is exported and the method returns
                // quietly.
                if (saveFileDialogResult == DialogResult.OK)
                {
                    // The path chosen by the user replaces the suggested default name.
                    newExcelFilenameWithPath = fileDialog.FileName;

                    try
                    {
                        probabilityExporter.ExportKMValueList(
                            newExcelFilenameWithPath,
                            _kmValueListDFSFilter1,
                            _kmValueListDFSFilter2,
                            _kmValueListOASFilter1,
                            _kmValueListOASFilter2
                            );

                        OpenGeneratedFileLocation(newExcelFilenameWithPath);
                    }
                    finally
                    {
                    }

                }

            }
            catch (Exception exc)
            {
                // The error is traced and then rethrown, so the caller still sees the failure.
                RTUtils.TraceError(exc);
                throw;
            }
        }

        /// <summary>
        /// Confirms success and opens Explorer only when the export file actually exists; otherwise
        /// it does nothing.
        /// </summary>
        private static void OpenGeneratedFileLocation(string newExcelFilename)
        {
            try
            {
                if (File.Exists(newExcelFilename))
                {
                    _ = XtraMessageBox.Show($"Der Export wurde erfolgreich abgeschlossen. Die Datei befindet sich unter folgendem Pfad: "
                        + newExcelFilename, "Fertig!");

                    // The /select switch opens the containing folder with the file highlighted.
                    // The quotes keep paths with spaces intact.
                    _ = Process.Start("explorer.exe", $"/select,\"{newExcelFilename}\"");
                }
            }
            catch (Exception exc)
            {
                RTUtils.TraceError(exc);
                throw;
            }
        }
    }
}
