/*
 * Exports registry data to Excel workbooks, and every export follows the same steps. It builds a
 * default file name from the registration number, audit year and current time, then lets the user
 * pick a save path. It copies the matching template to that path, has ExcelService fill the copy,
 * and finally shows a completion message and opens the file. A cancelled dialog yields an empty
 * path, and the export then does nothing. Each call creates its own ExcelService and
 * FileDialogService, so no state is shared between exports beyond ApplicationDataDTO. Exceptions
 * go back to the caller, and only the file-opening helpers trace them first.
 */
using DevExpress.XtraEditors;
using OncoBoxBrust.BusinessLogic;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OncoBoxBrust
{
    class ExcelLayoutService
    {
        /// <summary>
        /// German certification export; the export type is passed unchanged to ExcelService, while
        /// the template and the "ds-A0" name part are the same for every type.
        /// </summary>
        public void ExportZertrelevanteDatenDE(ConstantsExcel.ZertExportType aZertExportType)
        {
            try
            {
                string newExcelFilename = GetFileNameFromDialog();
                if(!Utils.isValueEmpty(newExcelFilename))
                {
                    // Copying with overwrite set replaces any file already at the chosen path, so
                    // ExcelService always fills a fresh copy of the template rather than an older
                    // export, and it only ever receives the copy's path.
                    File.Copy(Paths.EB_brust_ZertgrundlageTemplate_DE, newExcelFilename, true);
                    ExcelService aExcelService = new ExcelService();
                    aExcelService.ExportZertgrundlageDE(newExcelFilename, aZertExportType);
                    OpenGeneratedFile(newExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// English counterpart of the method above, using the English template and no export type.
        /// </summary>
        public void ExportZertrelevanteDatenEN()
        {
            try
            {
                string newExcelFilename = GetFileNameFromDialog();
                if(!Utils.isValueEmpty(newExcelFilename))
                {
                    File.Copy(Paths.EB_brust_ZertgrundlageTemplate_EN, newExcelFilename, true);
                    ExcelService aExcelService = new ExcelService();
                    aExcelService.ExportZertgrundlageEN(newExcelFilename);
                    OpenGeneratedFile(newExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shared by both certification exports; returns the chosen path, or an empty string when
        /// the dialog is cancelled.
        /// </summary>
        private string GetFileNameFromDialog()
        {
            string aNewExcelFilename = SetDefaultFileName("ds-A0");
            FileDialogService filedialogService = new FileDialogService();
            aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
            return aNewExcelFilename;
        }

        /// <summary>
        /// Inlines the same dialog, copy, fill and open sequence as the certification exports; the
        /// KB and EQ variants below differ only in the name part, the template and the ExcelService
        /// method called.
        /// </summary>
        public void ExportBasisdatenFilteredKB()
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("basisdaten_kb");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    File.Copy(Paths.Basisdaten_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportBasisdatenKB(aNewExcelFilename);
                    OpenGeneratedFile(aNewExcelFilename);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        public void ExportAuffaelligkeitenFilteredKB()
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("auffaelligkeiten_kb");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    File.Copy(Paths.Auffaelligkeiten_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportAuffaeligkeitenKB(aNewExcelFilename);
                    OpenGeneratedFile(aNewExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ExportKennzahlenbogenFilteredKB()
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("kennzahlenbogen_kb");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    File.Copy(Paths.Kennzahlenbogen_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportKennzahlenbogenKB(aNewExcelFilename);
                    OpenGeneratedFile(aNewExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ExportBasisdatenFilteredEQ()
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("basisdaten_eq");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    // Uses the same Basisdaten template as the KB variant; only the filling method
                    // differs.
                    File.Copy(Paths.Basisdaten_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportBasisdatenEQ(aNewExcelFilename);
                    OpenGeneratedFile(aNewExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ExportAuffaelligkeitenFilteredEQ()
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("auffaelligkeiten_eq");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    // Shares the Auffaelligkeiten template with the KB variant.
                    File.Copy(Paths.Auffaelligkeiten_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportAuffaelligkeitenEQ(aNewExcelFilename);
                    OpenGeneratedFile(aNewExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ExportMatrixFilteredEQ()
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("matrix_eq");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    File.Copy(Paths.Matrix_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportMatrixEQ(aNewExcelFilename);
                    OpenGeneratedFile(aNewExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The two streams are not read here; they go straight to ExcelService together with the
        /// new path, and the caller keeps ownership of them.
        /// </summary>
        public void ExportKaplanMeier(MemoryStream memoryStreamDFS, MemoryStream memoryStreamOAS)
        {
            try
            {
                ExcelService aExcelService = new ExcelService();
                string aNewExcelFilename = SetDefaultFileName("kaplanMeier_estimator");
                FileDialogService filedialogService = new FileDialogService();
                aNewExcelFilename = filedialogService.SaveExcelFileDialog(aNewExcelFilename);
                if (!Utils.isValueEmpty(aNewExcelFilename))
                {
                    File.Copy(Paths.KaplanMeier_Filter_Template, aNewExcelFilename, true);
                    aExcelService.ExportKaplanMeier(aNewExcelFilename,memoryStreamDFS,memoryStreamOAS);
                    OpenGeneratedFile(aNewExcelFilename);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string SetDefaultFileName(string staticName)
        {
            // A RegNr containing "/" becomes the fixed text, which has no digits, so the regex
            // below finds nothing and the whole text is used, giving names like "bz-Nicht gelistet
            // Not listed-...". A null RegNr throws at Contains.
            string verifyTmpRegNr = VerifyRegNr(ApplicationDataDTO.GeneralInformation.RegNr);
            // The audit year in the name is the key-figure year plus one.
            int auditjahr = ApplicationDataDTO.GeneralInformation.Kennzahlenjahr + 1;
            string estimatedNumbersRegNr = GetNumbersFromRegNr(verifyTmpRegNr);
            // Falls back to the full registration text when no number pattern is found.
            string RegNr = estimatedNumbersRegNr != string.Empty ? estimatedNumbersRegNr : verifyTmpRegNr;
            string exportDate = DateTime.Now.Date.ToString("yyMMdd");
            // Hour, minute and second are not zero-padded, so 9:05:07 gives "957".
            string exportTime = string.Format("{0}{1}{2}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string exportDateTime = string.Format("({0})_{1}", exportDate, exportTime);
            // The check runs on the full registration text, not on the extracted digits, which
            // never contain letters.
            string prefixRegNr = verifyTmpRegNr.Contains("NRW") ? "nrw" : "bz";
            // Example: RegNr "NRW-123-4 ABC", key-figure year Y and name part "matrix_eq" give
            // "nrw-123-4-(Y+1)_matrix_eq (yyMMdd)_hms"; the dialog appends the .xlsx extension.
            string aNewExcelFilename = string.Format("{0}-{1}-{2}_{3} {4}", prefixRegNr, RegNr, auditjahr, staticName, exportDateTime);

            return aNewExcelFilename;
        }

        private string GetNumbersFromRegNr(string longRegNr)
        {
            String newRegNr = string.Empty;
            // Three digits starting at a word boundary, optionally followed by a hyphen and more
            // digits: "NRW-123-4" yields "123-4" and "12345" yields "123"; with no match, Value is
            // an empty string.
            string numberPattern = @"\b\d{3}(?:-\d+)?";
            newRegNr = Regex.Match(longRegNr, numberPattern).Value;
            
            return newRegNr;
        }

        private string VerifyRegNr(string regNr)
        {
            string aNewRegNr = regNr;
            // Any slash marks the number as unusable and replaces the whole value.
            if(regNr.Contains("/"))
            {
                aNewRegNr = "Nicht gelistet Not listed";
            }

            return aNewRegNr;
        }

        /// <summary>
        /// Returns true when the path is free afterwards, including when no file existed, and false
        /// only when deletion raises an IOException; other exceptions, such as missing access
        /// rights, propagate.
        /// </summary>
        private static bool DeleteFileIfItAlreadyExists(string newExcelFilename)
        {
            try
            {
                // Test if an existing file should be deleted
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

        private void OpenGeneratedFile(string newExcelFilename)
        {
            // Disposing the Process releases only its handle, not the application that was
            // started.
            using (Process myProcess = new Process())
            {
                try
                {
                    // Open the Excel file that we have created
                    if (File.Exists(newExcelFilename))
                    {
                        // The message box is modal, so the file opens only after the user closes
                        // it.
                        XtraMessageBox.Show("Der Export wurde erfolgreich abgeschlossen. Die Datei befindet sich unter folgendem Pfad: " + newExcelFilename, "Fertig!");
                        // The workbook path itself is given as the process file name, not an
                        // executable.
                        myProcess.StartInfo.FileName = @newExcelFilename;
                        myProcess.Start();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are traced before being rethrown to the export method, which rethrows
                    // them again.
                    RTUtils.TraceError(ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Alternative to OpenGeneratedFile that shows the file selected in Windows Explorer
        /// instead of opening it.
        /// </summary>
        private void OpenGeneratedFileLocation(string newExcelFilename)
        {
            try
            {
                // Open the File in the explorer
                if (File.Exists(newExcelFilename))
                {
                    XtraMessageBox.Show("Der Export wurde erfolgreich abgeschlossen. Die Datei befindet sich unter folgendem Pfad: " + newExcelFilename, "Fertig!");
                    // The path is quoted so that spaces, which the default file names always
                    // contain, stay inside a single argument.
                    Process.Start("explorer.exe", "/select,\"" + newExcelFilename + "\"");
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }
    }
}
