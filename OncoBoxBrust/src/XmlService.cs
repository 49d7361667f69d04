/*
 * Reads XML into in-memory structures: two embedded resource documents become a list of
 * ZentrumInfoDTO or a BindingList of KennzahlenbogenModel, and a patient export file given by path
 * becomes a typed DSPatientBrust dataset. LoadDataFromXmlIntoDataset runs the private AddTo steps
 * in a fixed order. They link rows through two dictionaries that live for one call: patient ID to
 * Patient row, then FallNummer to Fall row, which the child-table steps look up.
 * OrderFollowUpsInDataset copies a loaded dataset into a new one, parent rows first and each
 * case's child rows sorted by date. The three loading methods trace any exception and throw it
 * again.
 */
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using static OncoBoxBrust.BusinessLogic.Extensions;
using static OncoBoxBrust.BusinessLogic.RTUtils;
using static OncoBoxBrust.BusinessLogic.Utils;
using Ext = OncoBoxBrust.BusinessLogic.Extensions;

namespace OncoBoxBrust
{
    public class XmlService
    {
        /// <summary>
        /// Builds one ZentrumInfoDTO per Row child of Root in the embedded resource named by
        /// Paths.XmlZertifizierteBzEmbedded, in document order. A missing Root makes Element return
        /// null and the chained call throws. Any exception is traced and rethrown, so callers never
        /// receive a partial list.
        /// </summary>
        public List<ZentrumInfoDTO> GetZentrumInfoList()
        {
            List<ZentrumInfoDTO> zentrumInfoList = new List<ZentrumInfoDTO>();

            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.XmlZertifizierteBzEmbedded))
                {
                    XDocument xDoc = XDocument.Load(stream);

                    xDoc.Element("Root").Elements("Row").ForEach(row =>
                    {
                        ZentrumInfoDTO zentrumInfo = new ZentrumInfoDTO();

                        zentrumInfo.RegNr = CStrErr(row.TryGetElementValue("RegNr"));
                        zentrumInfo.Pseudonym = CInt32ErrIfStrEmptyToMinusOneHundred(row.TryGetElementValue("Pseudonym"));
                        zentrumInfo.NameStandort = CStrErr(row.TryGetElementValue("Standort"));
                        zentrumInfo.NameZentrum = CStrErr(row.TryGetElementValue("Zentrum"));
                        // Unlike the fields above, this passes the element itself rather than
                        // going through TryGetElementValue, so FormatDateFromXML receives null
                        // when Erstzertifizierung is absent.
                        zentrumInfo.DatumErstzertifizierung = FormatDateFromXML(row.Element("Erstzertifizierung")); 

                        zentrumInfoList.Add(zentrumInfo);
                    });
                }
            }
            catch (Exception err)
            {
                TraceError(err);
                throw err;
            }

            return zentrumInfoList;
        }

        /// <summary>
        /// Reads the embedded Kennzahlenbogen resource and adds one model per Row, in document
        /// order. Only Nr is set here; every other property keeps whatever the KennzahlenbogenModel
        /// constructor gives it.
        /// </summary>
        public BindingList<KennzahlenbogenModel> GetKennzahlenbogenTextAndTypesFromXML()
        {
            BindingList<KennzahlenbogenModel> kbBindingList = new BindingList<KennzahlenbogenModel>();

            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.XmlKennzahlenbogenEmbedded))
                {
                    XDocument xDoc = XDocument.Load(stream);

                    xDoc.Element("Root").Elements("Row").ForEach(row =>
                    {
                        KennzahlenbogenModel kbModel = new KennzahlenbogenModel();

                        kbModel.Nr = CStrErr(row.TryGetElementValue("Nr"));

                        kbBindingList.Add(kbModel);
                    });
                }
            }
            catch (Exception err)
            {
                TraceError(err);
                throw err;
            }

            return kbBindingList;
        }

        /// <summary>
        /// The steps must run in this order: AddToFallTable looks up patient rows that
        /// AddToPatientsTable registered, and the five child-table steps look up Fall rows that
        /// AddToFallTable registered. An ID missing from a dictionary throws KeyNotFoundException
        /// at the indexer. That aborts the whole load, and the partly filled dataset is discarded.
        /// </summary>
        public DSPatientBrust LoadDataFromXmlIntoDataset(string aSelectedXmlFileName)
        {
            DSPatientBrust dsPatienten = new DSPatientBrust();

            // Keyed by the PatientID text after RemoveWhitespace, with case unchanged. Filled by
            // AddToPatientsTable and read only by AddToFallTable.
            IDictionary<string, DSPatientBrust.PatientRow> patientFallConnectionsList = new Dictionary<string, DSPatientBrust.PatientRow>();
            // Keyed by the FallNummer text after RemoveWhitespace, with case unchanged. It spans
            // all patients, is filled by AddToFallTable and is read by every child-table step.
            IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList = new Dictionary<string, DSPatientBrust.FallRow>();

            try
            {
                XDocument xDoc = XDocument.Load(aSelectedXmlFileName);

                AddToInfoXMLTable(dsPatienten, xDoc);
                AddToPatientsTable(dsPatienten, patientFallConnectionsList, xDoc);
                AddToFallTable(dsPatienten, patientFallConnectionsList, fallAndOtherTablesConnectionsList, xDoc);
                // These five steps only read the Fall dictionary and each writes its own table, so
                // swapping them among themselves does not change which Fall row a child row links
                // to.
                AddToTumorkonferenzTable(dsPatienten, fallAndOtherTablesConnectionsList, xDoc);
                AddToStrahlentherapieTable(dsPatienten, fallAndOtherTablesConnectionsList, xDoc);
                AddToSystemischeTherapieTable(dsPatienten, fallAndOtherTablesConnectionsList, xDoc);
                AddToProzessTable(dsPatienten, fallAndOtherTablesConnectionsList, xDoc);
                AddToFollowUpTable(dsPatienten, fallAndOtherTablesConnectionsList, xDoc);
            }
            catch (Exception err)
            {
                TraceError(err);
                throw err;
            }

            return dsPatienten;
        }

        /// <summary>
        /// Adds one InfoXML row per InfoXML element directly under the Patienten root. If
        /// NameTudokusys or VersionTudokusys is absent, Element returns null and reading Value
        /// throws NullReferenceException.
        /// </summary>
        private void AddToInfoXMLTable(DSPatientBrust dsPat, XDocument xDoc)
        {
            xDoc.Element("Patienten").Elements("InfoXML").ForEach(info =>
            {
                DateTime datumXML = FormatDateFromXML(info.Element("DatumXML"));
                string nameTudoSys = CStrErr(info.Element("NameTudokusys").Value.RemoveWhitespace().ToUpper());
                string versionTudoSys = CStrErr(info.Element("VersionTudokusys").Value.RemoveWhitespace().ToUpper());

                dsPat.InfoXML.AddInfoXMLRow(datumXML, nameTudoSys, versionTudoSys);
            });
        }

        /// <summary>
        /// Adds one Patient row per Patient element under Patienten. Each field comes from the
        /// first Stammdaten found at any depth below the Patient. If a field element is absent,
        /// FirstOrDefault yields null and reading Value throws.
        /// </summary>
        private void AddToPatientsTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.PatientRow> patientFallConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten").Elements("Patient").ForEach(p =>
            {
                DSPatientBrust.PatientRow newRow = dsPat.Patient.AddPatientRow(
                  CStrErr(p.Descendants("Stammdaten").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace()),
                  CStrErr(p.Descendants("Stammdaten").Elements("PatientLand").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                  CStrErr(p.Descendants("Stammdaten").Elements("PatientPLZ").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                  CStrErr(p.Descendants("Stammdaten").Elements("Alter").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                  CStrErr(p.Descendants("Stammdaten").Elements("Geschlecht").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                  CStrErr(p.Descendants("Stammdaten").Elements("Synchron").FirstOrDefault().Value.RemoveWhitespace()).ToUpper()
                );

                // The key is built without CStrErr or ToUpper and must match the text
                // AddToFallTable builds from the same element. With a repeated PatientID the
                // indexer overwrites, so the cases of both Patient elements attach to the last row
                // with that ID, and the earlier row is left without cases.
                string patID = p.Descendants("Stammdaten").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace();
                patientFallConnectionsList[patID] = newRow;
            });
        }

        /// <summary>
        /// Adds one Fall row per Fall element that is a direct child of a Patient. Values come from
        /// the first matching Fallinfos, Diagnose, Operation, Operationsverlauf,
        /// PostoperativeHistologieStaging, Prozess and Abschluss descendants. Arguments are
        /// positional and must stay in the column order of the generated AddFallRow. A missing text
        /// element throws on Value, while a missing date element reaches FormatDateFromXML as null.
        /// </summary>
        private void AddToFallTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.PatientRow> patientFallConnectionsList, IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten").Elements("Patient").Elements("Fall").ForEach(f =>
            {
                // f.Parent is the owning Patient. This line reads its direct Stammdaten child,
                // while AddToPatientsTable searched with Descendants. Both give the same key when
                // Stammdaten sits directly under Patient.
                string patId = f.Parent.Element("Stammdaten").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace();

                DSPatientBrust.FallRow newRow = dsPat.Fall.AddFallRow(
                  patientFallConnectionsList[patId],
                  CStrErr(f.Descendants("Fallinfos").Elements("Zentrumsfall").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Fallinfos").Elements("Primärtumor").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Fallinfos").Elements("Vorerkrankungen").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Fallinfos").Elements("Organ").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Fallinfos").Elements("RegNr").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Fallinfos").Elements("HauptNebenStandort").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  FormatDateFromXML(f.Descendants("Diagnose").Elements("DatumDiagnose").FirstOrDefault()),
                  FormatDateFromXML(f.Descendants("Diagnose").Elements("DatumDiagnose").FirstOrDefault()),

                  CStrErr(f.Descendants("Diagnose").Elements("Seitenlokalisation").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("Diagnose").Elements("Diagnosesicherheit").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("TumordiagnoseICD10").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("Histologie").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("Diagnose").Elements("praeTcp").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("praeT").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("praeNcp").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("praeN").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("praeMcp").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("praeM").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("Diagnose").Elements("praeGrading").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("RezeptorStatus").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Diagnose").Elements("Her2Status").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("Operation").Elements("OPArt").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  FormatDateFromXML(f.Descendants("Operation").Elements("DatumBET").FirstOrDefault()),
                  FormatDateFromXML(f.Descendants("Operation").Elements("DatumMas").FirstOrDefault()),

                  CStrErr(f.Descendants("Operationsverlauf").Elements("DrathmarkierungPrae").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                  CStrErr(f.Descendants("Operationsverlauf").Elements("DrathmarkierungIntra").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Operationsverlauf").Elements("Komplikationen").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Operationsverlauf").Elements("Revisionseingriff").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Operationsverlauf").Elements("Rekonstruktion").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Operationsverlauf").Elements("Sentinel").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Operationsverlauf").Elements("Axilla").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("yTNM").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("pT").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("pN").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("pM").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("Grading").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("Histologiepost").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("PSRLokalNachAllenOPs").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("AbstandResektionsrand").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("PostoperativeHistologieStaging").Elements("Sicherheitsabstand").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),

                  CStrErr(f.Descendants("Prozess").Elements("PsychoonkologischeBetreuung").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Prozess").Elements("BeratungSozialdienst").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  CStrErr(f.Descendants("Prozess").Elements("MeldungKrebsregister").FirstOrDefault().Value.RemoveWhitespace().ToUpper()),
                  FormatDateFromXML(f.Descendants("Abschluss").Elements("Sterbedatum").FirstOrDefault())
                 );

                // The stored FallNummer is upper-cased but this key is not, so the child steps
                // must build their key the same raw way. Equal FallNummer values under different
                // patients share one key: the later Fall row wins and receives the child rows of
                // both cases.
                string fallId = f.Element("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace();
                fallAndOtherTablesConnectionsList[fallId] = newRow;
            });
        }

        /// <summary>
        /// Adds one Tumorkonferenz row per Tumorkonferenz element under a Fall. Parent is that
        /// Fall, and its FallNummer selects the Fall row. A missing TKZeitpunkt throws on Value,
        /// while a missing TKDatum reaches FormatDateFromXML as null.
        /// </summary>
        private void AddToTumorkonferenzTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten")
                .Elements("Patient")
                .Elements("Fall")
                .Elements("Tumorkonferenz")
                .ForEach(tumorkonferenz =>
                {
                    string fallId = tumorkonferenz.Parent.Element("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace();

                    dsPat.Tumorkonferenz.AddTumorkonferenzRow(
                      fallAndOtherTablesConnectionsList[fallId],
                      FormatDateFromXML(tumorkonferenz.Element("TKDatum")),
                      CStrErr(tumorkonferenz.Element("TKZeitpunkt").Value.RemoveWhitespace().ToUpper())
                    );
                });
        }

        /// <summary>
        /// Uses the same linking as the conference step: one row per Strahlentherapie element, with
        /// the owning Fall reached through Parent. Missing recommendation or timing children throw
        /// on Value; missing date children are passed on as null.
        /// </summary>
        private void AddToStrahlentherapieTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten")
                .Elements("Patient")
                .Elements("Fall")
                .Elements("Strahlentherapie")
                .ForEach(f =>
                {
                    string fallId = f.Parent.Element("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace();

                    dsPat.Strahlentherapie.AddStrahlentherapieRow(
                      fallAndOtherTablesConnectionsList[fallId],
                      CStrErr(f.Element("EmpfehlungStrahlentherapie").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("TherapiezeitpunktStrahlentherapie").Value.RemoveWhitespace().ToUpper()),
                      FormatDateFromXML(f.Element("DatumBeginnStrahlentherapie")),
                      FormatDateFromXML(f.Element("DatumEndeStrahlentherapie"))
                    );
                });
        }

        /// <summary>
        /// One row per SystemischeTherapie element, linked through its parent Fall. All three text
        /// children must exist, or reading Value throws.
        /// </summary>
        private void AddToSystemischeTherapieTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten")
                .Elements("Patient")
                .Elements("Fall")
                .Elements("SystemischeTherapie")
                .ForEach(f =>
                {
                    string fallId = f.Parent.Element("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace();

                    dsPat.SystemischeTherapie.AddSystemischeTherapieRow(
                      fallAndOtherTablesConnectionsList[fallId],
                      CStrErr(f.Element("EmpfehlungTherapie").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("TherapieArt").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("Therapiezeitpunkt").Value.RemoveWhitespace().ToUpper()),
                      FormatDateFromXML(f.Element("DatumBeginnTherapie")),
                      FormatDateFromXML(f.Element("DatumEndeTherapie"))
                    );
                });
        }

        /// <summary>
        /// Here each DatumStudie element, not each Prozess element, becomes a row. A Prozess with
        /// three DatumStudie children gives three rows, and one without any gives none. The other
        /// Prozess fields were already stored on the Fall row by AddToFallTable.
        /// </summary>
        private void AddToProzessTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten")
                .Elements("Patient")
                .Elements("Fall")
                .Elements("Prozess")
                .Elements("DatumStudie")
                .ForEach(f =>
                {
                    // Parent is the Prozess element and Parent.Parent is the Fall that holds
                    // Fallinfos, hence the two hops.
                    string fallId = f.Parent.Parent.Element("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace();

                    dsPat.Prozess.AddProzessRow(
                      fallAndOtherTablesConnectionsList[fallId],
                      FormatDateFromXML(f)
                    );
                });
        }

        /// <summary>
        /// One FollowUp row per FollowUp element, linked through its parent Fall. All seven status
        /// children must be present or Value throws; only DatumFollowUp may be missing.
        /// </summary>
        private void AddToFollowUpTable(DSPatientBrust dsPat, IDictionary<string, DSPatientBrust.FallRow> fallAndOtherTablesConnectionsList, XDocument xDoc)
        {
            xDoc.Element("Patienten")
                .Elements("Patient")
                .Elements("Fall")
                .Elements("FollowUp")
                .ForEach(f =>
                {
                    string fallId = f.Parent.Element("Fallinfos").Elements("FallNummer").FirstOrDefault().Value.RemoveWhitespace();

                    dsPat.FollowUp.AddFollowUpRow(
                      fallAndOtherTablesConnectionsList[fallId],
                      FormatDateFromXML(f.Element("DatumFollowUp")),
                      CStrErr(f.Element("Vitalstatus").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("TumorstatusLokal").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("LymphknotenRezidiv").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("Fernmetastasen").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("TumorstatusGesamt").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("Zweittumor").Value.RemoveWhitespace().ToUpper()),
                      CStrErr(f.Element("QuelleFollowUp").Value.RemoveWhitespace().ToUpper())
                    );
                });
        }

        /// <summary>
        /// Returns a new dataset holding copies of the input rows, built parent first: each
        /// Patient, then each of its Fall rows, then that Fall's child rows sorted by date. Rows
        /// are copied through ItemArray, so every column value, ID columns included, is carried
        /// over by position, and the input dataset is left as it is. Only Fall rows reached through
        /// a Patient, and child rows reached through a Fall, are copied.
        /// </summary>
        public DSPatientBrust OrderFollowUpsInDataset(DSPatientBrust aDSPatienten)
        {
            DSPatientBrust res = new DSPatientBrust();

            aDSPatienten.Patient.ForEach(p =>
            {
                // Each Patient is added before its Fall rows, and each Fall before its children,
                // so any relation between the tables already finds the parent value in res.
                res.Patient.Rows.Add(p.ItemArray);
                p.GetFallRows().ForEach(fr =>
                {
                    res.Fall.Rows.Add(fr.ItemArray);
                    // Within one Fall every row has the same Fall_ID, so the -1 * Fall_ID term
                    // shifts all keys equally and order follows DatumFollowUp.ToBinary(). For
                    // example, Fall_ID 4 with Unspecified dates of ticks t1 < t2 gives keys t1 - 4
                    // and t2 - 4, earliest first. ToBinary encodes Local dates differently, so
                    // dates of mixed Kind are not sorted by time.
                    fr.GetFollowUpRows().OrderBy(fur => -1 * fur.Fall_ID + fur.DatumFollowUp.ToBinary()).ForEach(fur =>
                    {
                        res.FollowUp.Rows.Add(fur.ItemArray);
                    });

                    // The next four tables use the same key pattern with their own date column.
                    // OrderBy is stable, so rows with equal dates keep the order their GetRows
                    // call returned.
                    fr.GetTumorkonferenzRows().OrderBy(fur => -1 * fur.Fall_ID + fur.DatumTK.ToBinary()).ForEach(fur =>
                    {
                        res.Tumorkonferenz.Rows.Add(fur.ItemArray);
                    });

                    fr.GetStrahlentherapieRows().OrderBy(fur => -1 * fur.Fall_ID + fur.DatumBeginnStrahlentherapie.ToBinary()).ForEach(fur =>
                    {
                        res.Strahlentherapie.Rows.Add(fur.ItemArray);
                    });

                    fr.GetSystemischeTherapieRows().OrderBy(fur => -1 * fur.Fall_ID + fur.DatumBeginnTherapie.ToBinary()).ForEach(fur =>
                    {
                        res.SystemischeTherapie.Rows.Add(fur.ItemArray);
                    });

                    fr.GetProzessRows().OrderBy(fur => -1 * fur.Fall_ID + fur.DatumStudie.ToBinary()).ForEach(fur =>
                    {
                        res.Prozess.Rows.Add(fur.ItemArray);
                    });
                });
            });

            // InfoXML has no parent link, so it is copied after the patient tree, in its input
            // order.
            aDSPatienten.InfoXML.ForEach(row =>
            {
                res.InfoXML.Rows.Add(row.ItemArray);
            });

            return res;
        }
    }
}
