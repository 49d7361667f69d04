/*
 * Turns the XML strings built by XMLBuilder into files chosen by the user. Each export method
 * first builds the string. CreateXmlFile then asks for a target path in a save dialog, re-parses
 * the string into an XmlDocument through an in-memory UTF-8 stream, saves it and reveals the file
 * in Explorer. Errors are logged through RTUtils and rethrown to the caller.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic.XML
{
    public class XMLServiceBrust
    {
        public void ExportAnonymizedPatientsXml(string newXmlFilename)
        {
            try
            {
                var DatasToSave = GetDataForAnonymizedPatientsXML();
                CreateXmlFile(DatasToSave, newXmlFilename);
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }

        public string GetDataForAnonymizedPatientsXML()
        {
            XMLBuilder xmlBuilder = new XMLBuilder();
            return xmlBuilder.GetAnonymizedPatientsXMLAsString();
        }

        public void ExportBetterCarePatientsXml(string newXmlFilename, BindingList<PatientIDFallnummerModel> selectedPatients)
        {
            try
            {
                var DatasToSave = GetDataForBetterCarePatientsXML(selectedPatients);
                CreateXmlFile(DatasToSave, newXmlFilename);
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }

        public string GetDataForBetterCarePatientsXML(BindingList<PatientIDFallnummerModel> selectedPatients)
        {
            XMLBuilder xmlBuilder = new XMLBuilder();
            return xmlBuilder.GetBetterCarePatientsXMLAsString(selectedPatients);
        }

        /// <summary>
        /// The passed name only pre-fills the dialog. On cancel nothing is written and the original
        /// name is returned. On OK the string is parsed first, so an empty or malformed string
        /// throws from Load before any file is created.
        /// </summary>
        private string CreateXmlFile(string strXML, string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            using (var stream = GenerateStreamFromString(strXML))
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = fileName;
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.Filter = "Xml Files (.xml)|*.";

                DialogResult result = saveFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    xmlDocument.Load(stream);
                    xmlDocument.Save(fileName);
                    OpenGeneratedFileLocation(fileName);
                }
            }
            return fileName;
        }

        /// <summary>
        /// The StreamWriter is flushed but not disposed, since disposing it would close the stream.
        /// Rewinding to position 0 lets the reader start at the beginning. The caller owns and
        /// disposes the returned stream.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// The message box blocks until it is dismissed; Explorer then opens the folder with the
        /// file selected through the /select switch. Nothing happens if the file does not exist.
        /// </summary>
        private static void OpenGeneratedFileLocation(string xmlFileName)
        {
            try
            {
                if (File.Exists(xmlFileName))
                {
                    XtraMessageBox.Show("Der Export wurde erfolgreich abgeschlossen. Die Datei befindet sich unter folgendem Pfad: " + xmlFileName, "Fertig!");

                    System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + xmlFileName + "\"");
                }
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }
    }
}
