/*
 * Serializes the patient dataset held in ApplicationDataDTO.DSPatients into an indented XML
 * string. The string has a Patienten root, an InfoXML header and one Patient element per patient,
 * each holding its Fall elements. The two public entry points share the same section writers. The
 * anonymized export covers every patient and, unless the registration number contains "Nicht
 * gelistet", replaces patient and case identifiers with numbers derived from the pseudonym. The
 * BetterCare export covers only patients whose cases were selected by case number, keeps stored
 * identifiers and blanks the postal code. Every section writer appends to the caller's open
 * XmlWriter, so the order of calls fixes the element order in the output.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using MyResources;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic.XML
{
    /// <summary>
    /// Holds no state: each call reads the shared ApplicationDataDTO and builds a new string, so
    /// the result reflects the dataset at the moment of the call.
    /// </summary>
    public class XMLBuilder
    {
        #region ## Methods ##

        /// <summary>
        /// Builds the export for every patient and every case. Returns an empty string when no
        /// dataset is loaded; otherwise the result starts with the XML declaration, followed by the
        /// Patienten tree.
        /// </summary>
        public string GetAnonymizedPatientsXMLAsString()
        {
            // Anonymization applies unless the site's registration number contains the text "Nicht
            // gelistet". The flag is passed to the Stammdaten and Fallinfos writers, which choose
            // between generated and stored identifiers.
            bool isAnonymisationNeeded = !ApplicationDataDTO.GeneralInformation.RegNr.Contains("Nicht gelistet");

            if (ApplicationDataDTO.DSPatients == null)
                return string.Empty;

            XmlWriterSettings settings = DefineXMLWriterSettings();
            using (TextWriter sw = new Utf8StringWriter())
            {
                // The XmlWriter writes into a string writer that outlives it, so the text can
                // still be read after the writer is disposed.
                using (XmlWriter writer = XmlWriter.Create(sw, settings))
                {
                    try
                    {
                        // Emits the XML declaration, which the settings do not omit.
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Patienten");
                        // InfoXML
                        WriteInfoInfoXml(writer, ApplicationDataDTO.DSPatients.InfoXML.FirstOrDefault());

                        // Reassigned for each patient before it is used, so it needs no initial
                        // value.
                        long customCaseId;
                        int pseudonym = ApplicationDataDTO.GeneralInformation.Pseudonym;
                        // Generated patient IDs start from the pseudonym times one million plus
                        // 100000. For pseudonym 7 the base is 7100000, and the first patient
                        // becomes 7100001 after the increment below.
                        long customPatId = (pseudonym * 1000000) + 100000;

                        // Patienten
                        ApplicationDataDTO.DSPatients.Patient.ToList().ForEach(pat =>
                        {
                            writer.WriteStartElement("Patient");
                            // Incrementing before use gives each patient a distinct ID in dataset
                            // order: 7100001, 7100002 and so on.
                            customPatId++;
                            // The case counter restarts for each patient at ten times the patient
                            // ID, so patient 7100001 starts from 71000010.
                            customCaseId = customPatId * 10;

                            // Stammdaten
                            WriteStammdaten(writer, pat, customPatId, isAnonymisationNeeded);
                            // Fall
                            pat.GetFallRows().ForEach(fall =>
                            {
                                // Sections are written in a fixed order inside each Fall. Research
                                // appears only in this export, not in the BetterCare one.
                                writer.WriteStartElement("Fall");
                                // Incremented before each case, so the first case of patient
                                // 7100001 is numbered 71000011, the second 71000012.
                                customCaseId++;
                                // Research
                                WriteResearch(writer, fall);
                                // Fallinfos
                                WriteFallinfos(writer, fall, isAnonymisationNeeded, customCaseId);
                                // Diagnose
                                WriteDiagnose(writer, fall);
                                // Tumorkonferenz
                                WriteTumorkonferenz(writer, fall);
                                // Operation
                                WriteOperation(writer, fall);
                                // Operationsverlauf
                                WriteOperationsverlauf(writer, fall);
                                // Postoperative Histologie, Staging
                                WritePostoperativeHistologieStaging(writer, fall);

                                // Strahlentherapie
                                WriteStrahlentherapie(writer, fall);
                                // Systemische Therapie
                                WriteSystemischeTherapie(writer, fall);
                                // Prozess
                                WriteProzess(writer, fall);
                                // FollowUp
                                WriteFollowUp(writer, fall);
                                // Abschluss
                                WriteAbschluss(writer, fall);

                                // Closes Fall. Each start element opened in this method has a
                                // matching end element here, and the section writers close their
                                // own elements.
                                writer.WriteEndElement();
                            });

                            writer.WriteEndElement();
                        });
                        // Closes the Patienten root.
                        writer.WriteEndElement();
                        // Pushes buffered output into the string writer before Close and before
                        // sw.ToString reads it.
                        writer.Flush();
                        writer.Close();
                    }
                    catch (Exception e)
                    {
                        // The error is logged through RTUtils and rethrown, so the caller receives
                        // no partial string.
                        RTUtils.TraceError(e);
                        throw e;
                    }
                }
                // Read after the XmlWriter's using block, so all content has already been written.
                return sw.ToString();
            }
        }

        /// <summary>
        /// Writes the InfoXML header from the dataset's first InfoXML row. The date goes through
        /// Utils.FormatDateForXMLExport, while the name and version are written as stored.
        /// </summary>
        public void WriteInfoInfoXml(XmlWriter writer, DSPatientBrust.InfoXMLRow infoXml)
        {
            writer.WriteStartElement("InfoXML");
            writer.WriteElementString("DatumXML", Utils.FormatDateForXMLExport(infoXml.DatumXML));
            writer.WriteElementString("NameTudokusys", infoXml.NameTudokusys);
            writer.WriteElementString("VersionTudokusys", infoXml.VersionTudokusys);
            writer.WriteEndElement();
        }

        /// <summary>
        /// With anonymization, PatientID becomes the generated number, and country and postal code
        /// are written as empty elements, so both branches produce the same element set. Age, sex
        /// and Synchron always come from the row.
        /// </summary>
        private void WriteStammdaten(XmlWriter writer, DSPatientBrust.PatientRow patient, long customPatId, bool isAnonymisationNeeded)
        {
            writer.WriteStartElement("Stammdaten");
            if (isAnonymisationNeeded)
            {
                writer.WriteElementString("PatientID", customPatId.ToString());
                writer.WriteElementString("PatientLand", string.Empty);
                writer.WriteElementString("PatientPLZ", string.Empty);
            }
            else
            {
                writer.WriteElementString("PatientID", patient.PatientID);
                writer.WriteElementString("PatientLand", patient.PatientLand);
                writer.WriteElementString("PatientPLZ", patient.PatientPLZ);
            }
            writer.WriteElementString("Alter", patient.Alter);
            writer.WriteElementString("Geschlecht", patient.Geschlecht);
            writer.WriteElementString("Synchron", patient.Synchron);
            writer.WriteEndElement();
        }

        /// <summary>
        /// The default arguments let the BetterCare export call this without anonymization and get
        /// the stored values. With anonymization, RegNr becomes the pseudonym, HauptNebenStandort
        /// is fixed at "1" and FallNummer is the generated case number.
        /// </summary>
        private void WriteFallinfos(XmlWriter writer, DSPatientBrust.FallRow fall, bool isAnonymisationNeeded = false, long customCaseId = 0)
        {
            writer.WriteStartElement("Fallinfos");
            writer.WriteElementString("Zentrumsfall", fall.Zentrumsfall);
            // Element names do not always match property names: this element keeps the umlaut, and
            // Vorerkrankungen is filled from Krebsvorerkrankungen.
            writer.WriteElementString("Primärtumor", fall.Primaertumor);
            writer.WriteElementString("Vorerkrankungen", fall.Krebsvorerkrankungen);
            writer.WriteElementString("Organ", fall.Organ);

            if (isAnonymisationNeeded)
            {
                writer.WriteElementString("RegNr", ApplicationDataDTO.GeneralInformation.Pseudonym.ToString());
                writer.WriteElementString("HauptNebenStandort", "1");
                writer.WriteElementString("FallNummer", customCaseId.ToString());
            }
            else
            {
                writer.WriteElementString("RegNr", fall.RegNr);
                writer.WriteElementString("HauptNebenStandort", fall.HauptNebenStandort);
                writer.WriteElementString("FallNummer", fall.FallNummer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// The diagnosis date goes through the export date formatter. The other fields, including
        /// the prae-prefixed staging values, are copied as stored; HistologiePrae and GradingPrae
        /// map to Histologie and praeGrading.
        /// </summary>
        private void WriteDiagnose(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            writer.WriteStartElement("Diagnose");
            writer.WriteElementString("DatumDiagnose", Utils.FormatDateForXMLExport(fall.DatumDiagnose));
            writer.WriteElementString("Seitenlokalisation", fall.Seitenlokalisation);
            writer.WriteElementString("Diagnosesicherheit", fall.Diagnosesicherheit);
            writer.WriteElementString("TumordiagnoseICD10", fall.TumordiagnoseICD10);
            writer.WriteElementString("Histologie", fall.HistologiePrae);
            writer.WriteElementString("praeTcp", fall.praeTcp);
            writer.WriteElementString("praeT", fall.praeT);
            writer.WriteElementString("praeNcp", fall.praeNcp);
            writer.WriteElementString("praeN", fall.praeN);
            writer.WriteElementString("praeMcp", fall.praeMcp);
            writer.WriteElementString("praeM", fall.praeM);
            writer.WriteElementString("praeGrading", fall.GradingPrae);
            writer.WriteElementString("RezeptorStatus", fall.RezeptorStatus);
            writer.WriteElementString("Her2Status", fall.Her2Status);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one Tumorkonferenz element per related row directly inside Fall, with no wrapping
        /// element. A case without rows writes nothing here.
        /// </summary>
        private void WriteTumorkonferenz(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            fall.GetTumorkonferenzRows().ToList().ForEach(tumourkonferencz =>
            {
                writer.WriteStartElement("Tumorkonferenz");
                writer.WriteElementString("TKDatum", Utils.FormatDateForXMLExport(tumourkonferencz.DatumTK));
                writer.WriteElementString("TKZeitpunkt", tumourkonferencz.ZeitpunktTK);
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Always writes a single Operation element with the operation type and two dates formatted
        /// for export.
        /// </summary>
        private void WriteOperation(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            writer.WriteStartElement("Operation");
            writer.WriteElementString("OPArt", fall.OPArt);
            writer.WriteElementString("DatumBET", Utils.FormatDateForXMLExport(fall.DatumBET));
            writer.WriteElementString("DatumMas", Utils.FormatDateForXMLExport(fall.DatumMas));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Copies the surgical-course fields as stored. Element names follow the property names
        /// exactly.
        /// </summary>
        private void WriteOperationsverlauf(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            writer.WriteStartElement("Operationsverlauf");
            writer.WriteElementString("DrathmarkierungPrae", fall.DrathmarkierungPrae);
            writer.WriteElementString("DrathmarkierungIntra", fall.DrathmarkierungIntra);
            writer.WriteElementString("Komplikationen", fall.Komplikationen);
            writer.WriteElementString("Revisionseingriff", fall.Revisionseingriff);
            writer.WriteElementString("Rekonstruktion", fall.Rekonstruktion);
            writer.WriteElementString("Sentinel", fall.Sentinel);
            writer.WriteElementString("Axilla", fall.Axilla);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Always written once per case. GradingPost and HistologiePost map to elements named
        /// Grading and Histologiepost.
        /// </summary>
        private void WritePostoperativeHistologieStaging(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            writer.WriteStartElement("PostoperativeHistologieStaging");
            writer.WriteElementString("yTNM", fall.yTNM);
            writer.WriteElementString("pT", fall.pT);
            writer.WriteElementString("pN", fall.pN);
            writer.WriteElementString("pM", fall.pM);
            writer.WriteElementString("Grading", fall.GradingPost);
            writer.WriteElementString("Histologiepost", fall.HistologiePost);
            writer.WriteElementString("PSRLokalNachAllenOPs", fall.PSRLokalNachAllenOPs);
            writer.WriteElementString("AbstandResektionsrand", fall.AbstandResektionsrand);
            writer.WriteElementString("Sicherheitsabstand", fall.Sicherheitsabstand);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one Strahlentherapie element per related row, each with recommendation, timing
        /// and formatted begin and end dates. No rows means no element.
        /// </summary>
        private void WriteStrahlentherapie(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            fall.GetStrahlentherapieRows().ForEach(strahlentherapie =>
            {
                writer.WriteStartElement("Strahlentherapie");
                writer.WriteElementString("EmpfehlungStrahlentherapie", strahlentherapie.EmpfehlungStrahlentherapie);
                writer.WriteElementString("TherapiezeitpunktStrahlentherapie", strahlentherapie.TherapiezeitpunktStrahlentherapie);
                writer.WriteElementString("DatumBeginnStrahlentherapie", Utils.FormatDateForXMLExport(strahlentherapie.DatumBeginnStrahlentherapie));
                writer.WriteElementString("DatumEndeStrahlentherapie", Utils.FormatDateForXMLExport(strahlentherapie.DatumEndeStrahlentherapie));
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Follows the same pattern as the radiotherapy writer: one SystemischeTherapie element per
        /// related row, with the therapy type added.
        /// </summary>
        private void WriteSystemischeTherapie(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            fall.GetSystemischeTherapieRows().ForEach(systemischeTherapie =>
            {
                writer.WriteStartElement("SystemischeTherapie");
                writer.WriteElementString("EmpfehlungTherapie", systemischeTherapie.EmpfehlungTherapie);
                writer.WriteElementString("TherapieArt", systemischeTherapie.TherapieArt);
                writer.WriteElementString("Therapiezeitpunkt", systemischeTherapie.Therapiezeitpunkt);
                writer.WriteElementString("DatumBeginnTherapie", Utils.FormatDateForXMLExport(systemischeTherapie.DatumBeginnTherapie));
                writer.WriteElementString("DatumEndeTherapie", Utils.FormatDateForXMLExport(systemischeTherapie.DatumEndeTherapie));
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Unlike the repeated sections, Prozess is always written exactly once. It holds one
        /// DatumStudie element per Prozess row, possibly none, followed by three fields taken from
        /// the case itself.
        /// </summary>
        private void WriteProzess(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            writer.WriteStartElement("Prozess");
            fall.GetProzessRows().ForEach(prozess =>
            {
                writer.WriteElementString("DatumStudie", Utils.FormatDateForXMLExport(prozess.DatumStudie));
            });
            writer.WriteElementString("PsychoonkologischeBetreuung", fall.PsychoonkologischeBetreuung);
            writer.WriteElementString("BeratungSozialdienst", fall.BeratungSozialdienst);
            writer.WriteElementString("MeldungKrebsregister", fall.MeldungKrebsregister);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one FollowUp element per related row, in the order the rows are returned. A case
        /// without follow-ups writes none.
        /// </summary>
        private void WriteFollowUp(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            fall.GetFollowUpRows().ForEach(followUp =>
            {
                writer.WriteStartElement("FollowUp");
                writer.WriteElementString("DatumFollowUp", Utils.FormatDateForXMLExport(followUp.DatumFollowUp));
                writer.WriteElementString("Vitalstatus", followUp.Vitalstatus);
                writer.WriteElementString("TumorstatusLokal", followUp.TumorstatusLokal);
                writer.WriteElementString("LymphknotenRezidiv", followUp.LymphknotenRezidiv);
                writer.WriteElementString("Fernmetastasen", followUp.Fernmetastasen);
                writer.WriteElementString("TumorstatusGesamt", followUp.TumorstatusGesamt);
                writer.WriteElementString("Zweittumor", followUp.Zweittumor);
                writer.WriteElementString("QuelleFollowUp", followUp.QuelleFollowUp);
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Always written, holding only the formatted date of death.
        /// </summary>
        private void WriteAbschluss(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            writer.WriteStartElement("Abschluss");
            writer.WriteElementString("Sterbedatum", Utils.FormatDateForXMLExport(fall.Sterbedatum));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the case's first Properties row, and AnzahlFaelle is always written. The six
        /// classification elements carry the row's values only when PrimaerFallart has
        /// non-whitespace text; otherwise all six are written empty, so the element set stays the
        /// same.
        /// </summary>
        private void WriteResearch(XmlWriter writer, DSPatientBrust.FallRow fall)
        {
            DSPatientBrust.PropertiesRow property = fall.GetPropertiesRows().FirstOrDefault();
            writer.WriteStartElement("Research");
            writer.WriteElementString("AnzahlFaelle", property.AnzahlFaelle.ToString());
            if (!string.IsNullOrWhiteSpace(property.PrimaerFallart))
            {
                writer.WriteElementString("Fallart", property.PrimaerFallart);
                writer.WriteElementString("PFFallart", property.PFFallart);
                writer.WriteElementString("PosttherapeutischTumorfrei", property.PosttherapeutischTumorfrei);
                writer.WriteElementString("T", property.T);
                writer.WriteElementString("N", property.N);
                writer.WriteElementString("M", property.M);
            }
            else
            {
                writer.WriteElementString("Fallart", string.Empty);
                writer.WriteElementString("PFFallart", string.Empty);
                writer.WriteElementString("PosttherapeutischTumorfrei", string.Empty);
                writer.WriteElementString("T", string.Empty);
                writer.WriteElementString("N", string.Empty);
                writer.WriteElementString("M", string.Empty);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds the export for the selected cases only. Returns an empty string when the
        /// selection is null or empty, or when the dataset or its InfoXML table is missing.
        /// Identifiers are not replaced, and no Research section is written.
        /// </summary>
        public string GetBetterCarePatientsXMLAsString(BindingList<PatientIDFallnummerModel> selectedPatients)
        {
            if (selectedPatients == null || selectedPatients.Count == 0 || ApplicationDataDTO.DSPatients == null || ApplicationDataDTO.DSPatients.InfoXML == null)
                return string.Empty;

            // The selection is matched by case number only; the model's patient IDs are not used.
            // The query is lazy and is re-enumerated for each Contains check.
            var selectedCaseNames = selectedPatients.Select(x => x.Fallnummer);
            // A patient is included once if any of its cases was selected, even when several were.
            // Patients keep dataset order.
            var filteredPatients = ApplicationDataDTO.DSPatients.Patient.Where(p => p.GetFallRows().Any(f => selectedCaseNames.Contains(f.FallNummer)));
            var settings = DefineXMLWriterSettings();
            using (TextWriter sw = new Utf8StringWriter())
            {
                using (var writer = XmlWriter.Create(sw, settings))
                {
                    try
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Patienten");
                        // InfoXML
                        WriteInfoInfoXml(writer, ApplicationDataDTO.DSPatients.InfoXML.FirstOrDefault());

                        filteredPatients.ForEach(pat =>
                        {
                            writer.WriteStartElement("Patient");

                            WriteStammdatenForBetterCareExport(writer, pat);

                            // Within an included patient, only the selected cases are written. For
                            // example, selecting case A of a patient with cases A and B writes one
                            // Fall.
                            var filteredCasesPerPatient = pat.GetFallRows().Where(f => selectedCaseNames.Contains(f.FallNummer));
                            // Fall
                            filteredCasesPerPatient.ForEach(fall =>
                            {
                                writer.WriteStartElement("Fall");
                                // Called without the anonymization arguments, so the stored RegNr,
                                // site and case number are written.
                                WriteFallinfos(writer, fall);
                                WriteDiagnose(writer, fall);
                                WriteTumorkonferenz(writer, fall);
                                WriteOperation(writer, fall);
                                WriteOperationsverlauf(writer, fall);
                                WritePostoperativeHistologieStaging(writer, fall);
                                WriteStrahlentherapie(writer, fall);
                                WriteSystemischeTherapie(writer, fall);
                                WriteProzess(writer, fall);
                                WriteFollowUp(writer, fall);
                                WriteAbschluss(writer, fall);
                                writer.WriteEndElement();
                            });

                            writer.WriteEndElement();
                        });
                        writer.WriteEndElement();
                        writer.Flush();
                        writer.Close();
                    }
                    catch (Exception e)
                    {
                        RTUtils.TraceError(e);
                        throw e;
                    }
                }
                return sw.ToString();
            }
        }

        /// <summary>
        /// Uses the stored PatientID and country but always writes an empty postal code.
        /// </summary>
        private void WriteStammdatenForBetterCareExport(XmlWriter writer, DSPatientBrust.PatientRow patient)
        {
            writer.WriteStartElement("Stammdaten");
            writer.WriteElementString("PatientID", patient.PatientID);
            writer.WriteElementString("PatientLand", patient.PatientLand);
            writer.WriteElementString("PatientPLZ", string.Empty);
            writer.WriteElementString("Alter", patient.Alter);
            writer.WriteElementString("Geschlecht", patient.Geschlecht);
            writer.WriteElementString("Synchron", patient.Synchron);
            writer.WriteEndElement();
        }

        /// <summary>
        /// These settings are shared by both exports: the declaration is kept, output is indented,
        /// and CloseOutput is false, so disposing the XmlWriter leaves the string writer open. When
        /// the output is a TextWriter, the declared encoding comes from that writer rather than
        /// from the Encoding set here.
        /// </summary>
        private static XmlWriterSettings DefineXMLWriterSettings()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.CloseOutput = false;
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            return settings;
        }

        #endregion ## Methods ##
    }
}
