/*
 * Builds a summary table of case counts and, when a count is clicked, the list of patients or
 * cases behind it. FillGesamtbetrachtungDTO sorts every row of ApplicationDataDTO.DSPatients.Fall
 * into lists. Cases that fail the first validation are split by the GesamtbetrachtungFallart text
 * on their properties row. Cases that pass it and can be assigned a primary case are split by
 * Kennzahlen year and by EQ. The table builder and both patient-list builders read
 * ApplicationDataDTO.Gesamtbetrachtung rather than the DTO that FillGesamtbetrachtungDTO returns,
 * so their output reflects whatever DTO is stored there when they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using MyResources.GesamtbetrachtungXMLForm;
using FallRow = OncoBoxBrust.Entities.DSPatientBrust.FallRow;

namespace OncoBoxBrust.BusinessLogic
{
    public class GesamtbetrachtungService
    {
        #region Upper Part

        /// <summary>
        /// Returns the rows of the upper summary grid in display order, each count taken as the
        /// Count of the matching list in ApplicationDataDTO.Gesamtbetrachtung. Every list used here
        /// must already be set there, or reading its Count fails.
        /// </summary>
        public BindingList<GesamtbetrachtungUpperModel> GetGesamtbetrachtungUpperPartDataSource()
        {
            var dataSource = new BindingList<GesamtbetrachtungUpperModel>();

            // Top-level rows carry an empty second and fourth argument. Indented sub-rows pass a
            // short code as the second argument and sometimes an explanatory resource text as the
            // fourth.
            dataSource.Add(new GesamtbetrachtungUpperModel(GesamtbetrachtungXMLResource.row_AnzahlPatienten.Trim(), "", ApplicationDataDTO.Gesamtbetrachtung.AnzahlPatienten.Count.ToString(), ""));
            dataSource.Add(new GesamtbetrachtungUpperModel(GesamtbetrachtungXMLResource.row_AnzahlFalldatensaetze.Trim(), "", ApplicationDataDTO.Gesamtbetrachtung.AnzahlFalldatensaetze.Count.ToString(), ""));

            //text-spacing
            dataSource.Add(new GesamtbetrachtungUpperModel("", "", "", ""));

            dataSource.Add(new GesamtbetrachtungUpperModel(GesamtbetrachtungXMLResource.row_AnzahlNichtVerwertbarerFalldatensaetze.Trim(), "", ApplicationDataDTO.Gesamtbetrachtung.AnzahlNichtVerwertbareFaelle.Count.ToString(), ""));

            // The four-space prefix indents this row under the non-usable total above it. Because
            // the label is prefixed and trimmed, it differs from the untrimmed resource text used
            // as a lookup key in GetPatientIDAndFallnummerList.
            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + GesamtbetrachtungXMLResource.row_FalldatensaetzeUnvollstaendig.Trim(), "UV",
                ApplicationDataDTO.Gesamtbetrachtung.UnvollstaendigFaelle.Count.ToString(),
                GesamtbetrachtungXMLResource.row_elementarePflichtangaben
                ));

            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + GesamtbetrachtungXMLResource.row_FalldatensaetzeKeinerPrimaerfallartZuzuordnen.Trim(), "KPF",
                ApplicationDataDTO.Gesamtbetrachtung.KeinerPrimaerfallZuzuordnenFaelle.Count.ToString(), ""));

            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + GesamtbetrachtungXMLResource.row_davonKeineInvasivenMammakarzinome.Trim(), "KMCa",
                ApplicationDataDTO.Gesamtbetrachtung.KeineInvasivenMammakarzinom.Count.ToString(), ""));

            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + GesamtbetrachtungXMLResource.row_davonWiedererkrankung.Trim(), "W",
                ApplicationDataDTO.Gesamtbetrachtung.WiedererkrankungFaelle.Count.ToString(),
                GesamtbetrachtungXMLResource.row_Eswerdenin
                ));

            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + GesamtbetrachtungXMLResource.row_davonKeineZentrumsfaelle.Trim(), "NZF",
                ApplicationDataDTO.Gesamtbetrachtung.KeineZentrumsFaelle.Count.ToString(),
                GesamtbetrachtungXMLResource.row_Fallerfullt
                ));

            //text - spacing
            dataSource.Add(new GesamtbetrachtungUpperModel("", "", "", ""));

            // The usable-cases total, followed by its four indented subsets. These subsets can
            // overlap, so they need not add up to this total.
            dataSource.Add(new GesamtbetrachtungUpperModel(GesamtbetrachtungXMLResource.row_AnzahlVerwertbarerFalldatensaetze.Trim(), "", ApplicationDataDTO.Gesamtbetrachtung.AnzahlVerwertbareFaelle.Count.ToString(), ""));
            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + ConstantsGesamtbetrachtung.davonInnerhalbDesGewaehltenKennzahlenjahres.Trim(), "PFIK",
                ApplicationDataDTO.Gesamtbetrachtung.FaelleInnerhalbKennzahlenJahr.Count.ToString(), GesamtbetrachtungXMLResource.row_sieheKennzahlen
                ));
            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + ConstantsGesamtbetrachtung.davonAusserhalbDesGewaehltenKennzahlenjahres.Trim(), "PFAK",
                ApplicationDataDTO.Gesamtbetrachtung.FaelleAusserhalbKennzahlenJahr.Count.ToString(), GesamtbetrachtungXMLResource.row_ausgeschlossen
                ));

            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + ConstantsGesamtbetrachtung.davonInnerhalbErgebnisqualitaet.Trim(), "PFIEQ",
                ApplicationDataDTO.Gesamtbetrachtung.FaelleInnerhalbEQ.Count.ToString(),
                GesamtbetrachtungXMLResource.row_sieheErgebnisqualitat
                ));

            dataSource.Add(new GesamtbetrachtungUpperModel(Constants.SpaceX4 + ConstantsGesamtbetrachtung.davonAusserhalbErgebnisqualitaet.Trim(), "PFAEQ",
                ApplicationDataDTO.Gesamtbetrachtung.FaelleAusserhalbEQ.Count.ToString(),
                GesamtbetrachtungXMLResource.row_werdeninder
                ));

            return dataSource;
        }

        #endregion

        #region DTO
        /// <summary>
        /// Computes every list shown in the summary from the current patient dataset and returns
        /// them together; nothing here is stored in ApplicationDataDTO.
        /// </summary>
        public GesamtbetrachtungDTO FillGesamtbetrachtungDTO()
        {
            var dto = new GesamtbetrachtungDTO();

            dto.AnzahlPatienten = ApplicationDataDTO.DSPatients.Patient.ToList();
            dto.AnzahlFalldatensaetze = ApplicationDataDTO.DSPatients.Fall.ToList();
            dto.UnvollstaendigFaelle = GetFaelleBasedOnGesamtbetrachtungFallart(Constants.GesamtbetrachtungFallart.UnvollstaendigFalldatensatz);
            dto.KeinerPrimaerfallZuzuordnenFaelle = GetFaelleBasedOnGesamtbetrachtungFallart(Constants.GesamtbetrachtungFallart.KeinerPrimaerfallartZuzuordnen);
            dto.KeineInvasivenMammakarzinom = GetFaelleBasedOnGesamtbetrachtungFallart(Constants.GesamtbetrachtungFallart.KeineInvasivenMammakarzinom);
            dto.WiedererkrankungFaelle = GetFaelleBasedOnGesamtbetrachtungFallart(Constants.GesamtbetrachtungFallart.Wiedererkrankung);
            dto.KeineZentrumsFaelle = GetFaelleBasedOnGesamtbetrachtungFallart(Constants.GesamtbetrachtungFallart.KeinZentrumsfall);
            // The non-usable total is built by CommonService.GetGesamtFaelle from the five
            // rejection lists computed just above, so those lists must be filled first.
            dto.AnzahlNichtVerwertbareFaelle = CommonService.GetGesamtFaelle(dto.UnvollstaendigFaelle, dto.KeinerPrimaerfallZuzuordnenFaelle, dto.KeineInvasivenMammakarzinom, dto.WiedererkrankungFaelle, dto.KeineZentrumsFaelle);

            // A case that passes validation can belong to both a Kennzahlen-year list and an EQ
            // list, so these four lists may share cases.
            dto.FaelleInnerhalbKennzahlenJahr = GetFaelleInnerhalbKennzahlenJahr();
            dto.FaelleAusserhalbKennzahlenJahr = GetFaelleAusserhalbKennzahlenJahr();
            dto.FaelleInnerhalbEQ = GetFaelleInnerhalbEQ();
            dto.FaelleAusserhalbEQ = GetFaelleAusserhalbEQ();

            var gesamtPoolFaelle = CommonService.GetGesamtFaelle(dto.FaelleInnerhalbKennzahlenJahr,dto.FaelleAusserhalbKennzahlenJahr, dto.FaelleInnerhalbEQ, dto.FaelleAusserhalbEQ);
            // Grouping by FallNummer and keeping the first row of each group makes every case
            // count once. For example, a case found both within the Kennzahlen year and within EQ
            // may appear twice in the pool, but only one copy is kept here.
            var AnzahlVerwertbareFaelle = gesamtPoolFaelle.GroupBy(d => d.FallNummer).Select(y => y.First()).ToList();

            dto.AnzahlVerwertbareFaelle = AnzahlVerwertbareFaelle;

            return dto;
        }

        /// <summary>
        /// Selects the cases that fail IsFallGoodAtFirstValidationForKBAndEQ and whose first
        /// properties row holds the description text of the given enum value. The result is an
        /// exact string comparison against ToDescription().
        /// </summary>
        List<FallRow> GetFaelleBasedOnGesamtbetrachtungFallart(Constants.GesamtbetrachtungFallart gesFallart)
        {
            var resFaelle = new List<FallRow>();

            // Each failing case needs at least one properties row, because FirstOrDefault yields
            // null when there is none and the property access then throws. Passing cases are never
            // reached by this check.
            resFaelle = ApplicationDataDTO.DSPatients.Fall
                .Where(r => CommonService.IsFallGoodAtFirstValidationForKBAndEQ(r) == false).Where(f => f.GetPropertiesRows().FirstOrDefault().GesamtbetrachtungFallart == gesFallart.ToDescription()).ToList();

            return resFaelle;
        }

        /// <summary>
        /// Cases that pass the first validation, can be assigned a primary case and lie in the
        /// Kennzahlen year. The three sibling methods below share the first two filters and differ
        /// only in the last predicate.
        /// </summary>
        List<FallRow> GetFaelleInnerhalbKennzahlenJahr()
        {
            var resFaelle = new List<FallRow>();

            // A case that passes validation but is not primary-assignable is dropped here. It
            // therefore appears in none of these four lists and in neither the usable nor the
            // non-usable total.
            resFaelle = ApplicationDataDTO.DSPatients.Fall
                .Where(r => CommonService.IsFallGoodAtFirstValidationForKBAndEQ(r) == true).Where(fall => CommonService.IsPrimaerFallZuzuordnen(fall)).Where(f => CommonService.IsFallInKennzahlenJahr(f)).ToList();

            return resFaelle;
        }

        List<FallRow> GetFaelleAusserhalbKennzahlenJahr()
        {
            var resFaelle = new List<FallRow>();

            resFaelle = ApplicationDataDTO.DSPatients.Fall
                .Where(r => CommonService.IsFallGoodAtFirstValidationForKBAndEQ(r) == true).Where(fall => CommonService.IsPrimaerFallZuzuordnen(fall)).Where(f => CommonService.IsFallAusserKennzahlenJahr(f)).ToList();

            return resFaelle;
        }

        List<FallRow> GetFaelleInnerhalbEQ()
        {
            var resFaelle = new List<FallRow>();

            resFaelle =  ApplicationDataDTO.DSPatients.Fall
                .Where(r => CommonService.IsFallGoodAtFirstValidationForKBAndEQ(r) == true).Where(fall => CommonService.IsPrimaerFallZuzuordnen(fall)).Where(f => CommonService.IsFallInnerhalbEQ(f)).ToList();

            return resFaelle;
        }

        List<FallRow> GetFaelleAusserhalbEQ()
        {
            var resFaelle = new List<FallRow>();

            resFaelle = ApplicationDataDTO.DSPatients.Fall
                .Where(r => CommonService.IsFallGoodAtFirstValidationForKBAndEQ(r) == true).Where(fall => CommonService.IsPrimaerFallZuzuordnen(fall)).Where(f => CommonService.IsFallAusserEq(f)).ToList();

            return resFaelle;
        }

        #endregion

        #region PatientNamesDTO

        /// <summary>
        /// Packages the lists behind a clicked cell of the summary grid. Both lists come back empty
        /// unless the click was in the Anzahl column and the row label matches a known key.
        /// </summary>
        public IPatientNamesDTO GetPatientNamesDTO(string selectedRow, string selectedColumnName)
        {
            IPatientNamesDTO model = new PatientNamesDTO();

            model.PatientIDFallnummerList = GetPatientIDAndFallnummerList(selectedRow, selectedColumnName);
            model.PatientIDList = GetPatientIDList(selectedRow, selectedColumnName);

            model.WindowTitle = "Gesamtbetrachtung";
            // The clicked row text is trimmed for the heading, so the four-space indent of
            // sub-rows does not show in the title.
            model.TextTitle = selectedRow.Trim();

            return model;
        }

        /// <summary>
        /// Only the patient-count row yields a plain patient-ID list; any other row leaves the
        /// returned list empty.
        /// </summary>
        private BindingList<PatientIDModel> GetPatientIDList(string selectedRow, string selectedColumnName)
        {
            var patientIDList = new BindingList<PatientIDModel>();

            // The Anzahl property name is taken through an expression, so the check against
            // selectedColumnName follows a rename of that property.
            var propertyValueName = PropertyUtils.GetPropertyName<GesamtbetrachtungUpperModel>(r => r.Anzahl);

            if (propertyValueName == selectedColumnName)
            {
                var actionDictionary = new Dictionary<string, Func<BindingList<PatientIDModel>>>();
                // The key is the description text of FirstColText.AnzahlPatienten, and selectedRow
                // must equal it exactly for the lambda to run. The lambda fills patientIDList
                // through CommonService, and its return value is ignored.
                actionDictionary.Add(ConstantsGesamtbetrachtung.FirstColText.AnzahlPatienten.ToDescription(), () => CommonService.AddOnlyPatientIDToBindingList(patientIDList, ApplicationDataDTO.Gesamtbetrachtung.AnzahlPatienten));

                // A row with no entry is silently skipped rather than treated as an error.
                if (actionDictionary.ContainsKey(selectedRow))
                    actionDictionary[selectedRow]();
            }

            return patientIDList;
        }
        /// <summary>
        /// Maps each case-based row label to the matching list in
        /// ApplicationDataDTO.Gesamtbetrachtung and appends those cases to the returned binding
        /// list. Rows without a key, and clicks outside the Anzahl column, give an empty list.
        /// </summary>
        private BindingList<PatientIDFallnummerModel> GetPatientIDAndFallnummerList(string selectedRow, string selectedColumnName)
        {
            var patientIDAndFallnummerList = new BindingList<PatientIDFallnummerModel>();

            var propertyValueName = PropertyUtils.GetPropertyName<GesamtbetrachtungUpperModel>(r => r.Anzahl);

            if (propertyValueName == selectedColumnName)
            {
                // Dictionary.Add throws on a duplicate key, so all resource and constant texts
                // used as keys below must be distinct.
                var actionDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>();

                actionDictionary.Add(GesamtbetrachtungXMLResource.row_AnzahlFalldatensaetze, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.AnzahlFalldatensaetze));
                actionDictionary.Add(GesamtbetrachtungXMLResource.row_AnzahlNichtVerwertbarerFalldatensaetze, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.AnzahlNichtVerwertbareFaelle));

                // The keys are the untrimmed resource texts without the indent prefix. A lookup
                // succeeds only when selectedRow equals one of these strings character for
                // character.
                actionDictionary.Add(GesamtbetrachtungXMLResource.row_FalldatensaetzeUnvollstaendig, () =>
                CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.UnvollstaendigFaelle));

                actionDictionary.Add(GesamtbetrachtungXMLResource.row_FalldatensaetzeKeinerPrimaerfallartZuzuordnen ,
                () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.KeinerPrimaerfallZuzuordnenFaelle));
                actionDictionary.Add(GesamtbetrachtungXMLResource.row_davonKeineInvasivenMammakarzinome ,
                () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.KeineInvasivenMammakarzinom));
                actionDictionary.Add(GesamtbetrachtungXMLResource.row_davonWiedererkrankung ,
                () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.WiedererkrankungFaelle));
                actionDictionary.Add(GesamtbetrachtungXMLResource.row_davonKeineZentrumsfaelle ,
                () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.KeineZentrumsFaelle));

                // The usable-cases entry reads the de-duplicated list, so clicking it shows each
                // FallNummer once, even when the subsets below it overlap.
                actionDictionary.Add(GesamtbetrachtungXMLResource.row_AnzahlVerwertbarerFalldatensaetze, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.AnzahlVerwertbareFaelle));

                actionDictionary.Add(ConstantsGesamtbetrachtung.davonInnerhalbDesGewaehltenKennzahlenjahres, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.FaelleInnerhalbKennzahlenJahr));
                actionDictionary.Add(ConstantsGesamtbetrachtung.davonAusserhalbDesGewaehltenKennzahlenjahres, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.FaelleAusserhalbKennzahlenJahr));

                actionDictionary.Add(ConstantsGesamtbetrachtung.davonInnerhalbErgebnisqualitaet, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.FaelleInnerhalbEQ));
                actionDictionary.Add(ConstantsGesamtbetrachtung.davonAusserhalbErgebnisqualitaet, () => CommonService.AddSelectedFaelleToBindingList(patientIDAndFallnummerList, ApplicationDataDTO.Gesamtbetrachtung.FaelleAusserhalbEQ));

                // Exactly one lambda runs at most, and it fills the list captured from the
                // enclosing method, which is then returned.
                if (actionDictionary.ContainsKey(selectedRow))
                    actionDictionary[selectedRow]();
            }

            return patientIDAndFallnummerList;
        }

        #endregion

    }
}
