/*
 * Checks an XML file against an XSD loaded from the assembly's embedded resources and tells the
 * user what went wrong. isXmlValidationSuccessfull calls IsXmlOk, which calls ValidateXMLfile.
 * ValidateXMLfile resets the instance field _xsdErrors, and validationCallBack adds each schema
 * violation to it while the file is read. A caught exception is classed as a structure error, and
 * collected violations are classed as bad data. Structure errors are checked first, and the
 * message box shown depends on which class IsXmlOk returns.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust
{
    public class XmlValidationService
    {
        /// <summary>
        /// Per instance and reset by each ValidateXMLfile call, so one instance holds only the
        /// messages of its latest validation.
        /// </summary>
        private StringBuilder _xsdErrors;
        /// <summary>
        /// Returns ("", "") when the file is fine. It returns ("xmlStructureError", exception text)
        /// when reading threw, ("badDataFehler", collected messages) when the schema was violated,
        /// and the exception text in both items if something here throws.
        /// </summary>
        public Tuple<string, string> IsXmlOk(string aFilename, string xmlSchemaFile)
        {
            try
            {
                var xmlStructureErrors = new StringBuilder();
                xmlStructureErrors.Append(ValidateXMLfile(aFilename, xmlSchemaFile));

                // Non-empty only when ValidateXMLfile caught an exception. In that case any schema
                // messages gathered before the failure are not reported.
                if (xmlStructureErrors.Length > 0)
                {
                    return Tuple.Create("xmlStructureError", xmlStructureErrors.ToString());
                }

                if (_xsdErrors != null && _xsdErrors.Length > 0)
                {
                    return Tuple.Create("badDataFehler", _xsdErrors.ToString());
                }

                var result = new Tuple<string, string>(string.Empty, string.Empty);
                return result;
            }
            catch (Exception exc)
            {
                RTUtils.TraceError(exc);
                return Tuple.Create(exc.ToString(), exc.ToString());
            }
        }

        /// <summary>
        /// Because a handler is attached, schema violations arrive here instead of being thrown.
        /// Reading therefore continues, and every message is gathered, one per line.
        /// </summary>
        private void validationCallBack(object sender, ValidationEventArgs args)
        {
            _xsdErrors.Append(args.Message).Append(Environment.NewLine);
        }

        private string ValidateXMLfile(string xmlFile, string schemaFile)
        {
            try
            {
                // Cleared first so messages from an earlier file on this instance do not carry
                // over.
                _xsdErrors = new StringBuilder();

                // schemaFile names an embedded resource, not a file on disk.
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(schemaFile))
                {
                    var schema = XmlSchema.Read(stream, null);
                    var schemaSet = new XmlSchemaSet();
                    schemaSet.Add(schema);
                    var settings = new XmlReaderSettings
                    {
                        ValidationType = ValidationType.Schema,
                        Schemas = schemaSet
                    };

                    settings.ValidationEventHandler += validationCallBack;
                    using (var reader = XmlReader.Create(xmlFile, settings))
                    {
                        // the following call to Read () will cause the whole document to be parsed, validated,
                        // and schema default values, etcâ€¦
                        while (reader.Read())
                        {
                        }

                        reader.Close();
                    }
                }

                // An empty string means only that the reader got through the file. Schema
                // violations are reported through _xsdErrors instead.
                return string.Empty;
            }
            catch (Exception exc)
            {
                RTUtils.TraceError(exc);
                Console.WriteLine($"Exception (by OncoBox): {exc.ToString()}");
                // The exception text becomes the structure-error detail in IsXmlOk.
                return exc.ToString();
            }
        }

        /// <summary>
        /// Returns true only when IsXmlOk reports no error. Otherwise it shows one message box and
        /// returns false.
        /// </summary>
        public bool isXmlValidationSuccessfull(string SelectedXmlFileName, string SelectedXMLSchemaFile)
        {
            var xmlValidationResultTuple = IsXmlOk(SelectedXmlFileName, SelectedXMLSchemaFile);

            if (xmlValidationResultTuple.Item1 != string.Empty)
            {
                if (xmlValidationResultTuple.Item1 == ConstantsForLayout.ErrorMsgStrukturfehler)
                {
                    ShowErrorMsgStrukturfehler(SelectedXmlFileName, xmlValidationResultTuple.Item2);
                }

                else if (xmlValidationResultTuple.Item1 == ConstantsForLayout.ErrorMsgBadData)
                {
                    ShowErrorMsgBadData(xmlValidationResultTuple.Item2);
                }
                else
                {
                    // Reached when IsXmlOk's own catch produced the tuple, so the raw exception
                    // text is shown.
                    MessageBox.Show(xmlValidationResultTuple.Item1);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the file name and a German hint to contact the documentation vendor, followed by
        /// the exception text.
        /// </summary>
        private void ShowErrorMsgStrukturfehler(string aSelectedXmlFileName, string exceptionMessage)
        {
            var n = Environment.NewLine;
            string message = $"Die Datei „{aSelectedXmlFileName}“ enthält schwerwiegende Strukturfehler.{n}" + $"Eine Überprüfung des Files ist somit nicht möglich. Bitte wenden Sie sich an den Hersteller Ihrer Tumordokumentation.";
            string caption = "Strukturvalidierung negativ";
            _ = DevExpress.XtraEditors.XtraMessageBox.Show($"{message}{n}{n}{exceptionMessage}", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows a German notice about disallowed characters, followed by the collected schema
        /// messages.
        /// </summary>
        private void ShowErrorMsgBadData(string exceptionMessage)
        {
            var n = Environment.NewLine;
            string message = $"In den Feldern sind unzulässige Zeichen aufgetreten." + $"{n}Bitte wenden Sie sich an den Hersteller Ihrer Tumordokumentation.";
            string caption = "Unzulässige Zeichen";
            _ = DevExpress.XtraEditors.XtraMessageBox.Show($"{message}{n}{n}{exceptionMessage}", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
