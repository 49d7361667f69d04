/*
 * Shows a save dialog preset with a suggested name and an .xlsx filter, and returns the chosen
 * path, or an empty string that callers treat as cancelled.
 */
using System;
using System.Windows.Forms;

namespace OncoBoxBrust
{
    public class FileDialogService
    {
        public string SaveExcelFileDialog(string aFileName)
        {
            string aPath = string.Empty;
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = aFileName;
                saveFileDialog.DefaultExt = ".xlsx";
                saveFileDialog.Filter = "Excel Files (.xlsx)|*.xlsx";
                DialogResult result = saveFileDialog.ShowDialog();

                // Any result other than OK, such as Cancel, leaves aPath empty.
                if (result == DialogResult.OK)
                {
                    aPath = saveFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return aPath;
        }
    }
}
