/*
 * Builds the patient lists and data-quality texts behind the Kennzahlenbogen grid. For a selected
 * row and column, GetPatientNamesDTO asks GetPatientIDAndFallnummerList for the cases. That method
 * fills a fresh list through GetNennerBindingList or GetZaehlerBindingList from the shared
 * ApplicationDataDTO.KennzahlenbogenFilteredDTO, or removes the Zaehler cases from the Nenner
 * cases by Fallnummer. GetDatenqualitatText reads a row's Prozent, Nenner and Zaehler strings from
 * the same filtered data. It passes them, with thresholds fixed per Kennzahl, to one ComputeCat
 * method, which maps the values to a single resource text. The filtered data must be loaded before
 * these methods are called, because the lookups read it at call time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using OncoBoxBrust.Entities;

using static OncoBoxBrust.BusinessLogic.ConstantsKB;

namespace OncoBoxBrust.BusinessLogic
{
    public partial class KennzahlenbogenService
    {

        # region common

        /// <summary>
        /// Returns the case list for one grid cell together with a dialog title. The list comes
        /// from GetPatientIDAndFallnummerList using the row's Nr, and the title is picked by the
        /// same column-name comparison. For the Nenner and Zaehler columns, the row's NennerText or
        /// ZaehlerText is trimmed and appended after the resource label, so that text must not be
        /// null for those columns. Any other column name leaves TextTitle at whatever value
        /// PatientNamesDTO starts with.
        /// </summary>
        public PatientNamesDTO GetPatientNamesDTO(KennzahlenbogenModel selectedRow, string selectedColumnName)
        {
            PatientNamesDTO aPatientNamesDTO = new PatientNamesDTO();
            aPatientNamesDTO.PatientIDFallnummerList = GetPatientIDAndFallnummerList(selectedRow.Nr, selectedColumnName);


            // Column names are compared with property names taken from the lambda, so renaming
            // Nenner or Zaehler on KennzahlenbogenModel keeps this check in step. The "Nicht im
            // Zähler" column has no such property and is matched by its literal text, which must
            // stay identical to the text tested in GetPatientIDAndFallnummerList.
            if (selectedColumnName == PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Nenner))
            {
                aPatientNamesDTO.TextTitle = $@"{MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.textTitle_Nenner}: {selectedRow.NennerText.Trim()}";
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Zaehler))
            {
                aPatientNamesDTO.TextTitle = $@"{MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.textTitle_Zaehler}: {selectedRow.ZaehlerText.Trim()}";
            }
            else if (selectedColumnName == "Nicht im Zähler")
            {
                aPatientNamesDTO.TextTitle = $@"{MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.textTitle_NichtImZaehler}";
            }

            return aPatientNamesDTO;
        }

        /// <summary>
        /// Chooses the case list for a Kennzahl number and a column. Nenner and Zaehler go straight
        /// to their builders. "Nicht im Zähler" builds both lists and keeps the Nenner cases whose
        /// Fallnummer does not appear among the Zaehler cases. Example: Nenner cases A, B, C and
        /// Zaehler cases A, C give a list holding only B. An unknown column returns the empty list
        /// created at the start, so the caller gets an empty list rather than null.
        /// </summary>
        private BindingList<PatientIDFallnummerModel> GetPatientIDAndFallnummerList(string selectedRow, string selectedColumnName)
        {
            BindingList<PatientIDFallnummerModel> aPatientIdBindingList = new BindingList<PatientIDFallnummerModel>();

            if (selectedColumnName == PropertyUtils.GetPropertyName<KennzahlenbogenModel>(r => r.Nenner))
            {
                BindingList<PatientIDFallnummerModel> aNennerBindingList = GetNennerBindingList(selectedRow);

                aPatientIdBindingList = aNennerBindingList;
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<KennzahlenbogenModel>(r => r.Zaehler))
            {
                BindingList<PatientIDFallnummerModel> aZaehlerBindingList = GetZaehlerBindingList(selectedRow);

                aPatientIdBindingList = aZaehlerBindingList;
            }
            else if (selectedColumnName == "Nicht im Zähler")
            {
                // Both lists are rebuilt from the filtered data on every call, so the difference
                // reflects the filter as it stands at the time of the call.
                List<PatientIDFallnummerModel> aNennerList = GetNennerBindingList(selectedRow).ToList();
                List<PatientIDFallnummerModel> aZaehlerList = GetZaehlerBindingList(selectedRow).ToList();

                // nicht in Zähler

                // "Except" does not work for Reference Types (that is, if PatientIDFallnummerModel were a Class)
                List<PatientIDFallnummerModel> aExceptionList = aNennerList.ExceptCustom(aZaehlerList, selectKeyA: a => a.Fallnummer,
                   selectKeyB: b => b.Fallnummer, null).ToList();

                // Entries are matched by Fallnummer on both sides. The remaining Nenner entries
                // are wrapped in a new BindingList so the result can be bound to the grid like the
                // other two cases.
                aPatientIdBindingList = new BindingList<PatientIDFallnummerModel>(aExceptionList);
            }


            return aPatientIdBindingList;
        }


        /// <summary>
        /// Fills a new list with the Nenner cases of one Kennzahl. The dictionary maps the
        /// description string of each KennzahlNr to a lambda. That lambda passes the captured
        /// nennerBindingList and the matching Nenner set of
        /// ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO to
        /// CommonService.AddSelectedFaelleToBindingList. Only the lambda for selectedRow runs, and
        /// its return value is discarded; the captured list is returned instead. A row number
        /// without an entry, such as Nr13a, which appears only in the Zaehler table, yields an
        /// empty list.
        /// </summary>
        private static BindingList<PatientIDFallnummerModel> GetNennerBindingList(string selectedRow)
        {
            BindingList<PatientIDFallnummerModel> nennerBindingList = new BindingList<PatientIDFallnummerModel>();
            // The dictionary and its lambdas are rebuilt on every call, and the lambdas read the
            // shared filtered data only when invoked, not when the dictionary is built. Keys must
            // be distinct descriptions, because a repeated key in a collection initializer makes
            // Dictionary.Add throw ArgumentException while the dictionary is built.
            Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> aNennerBindingListDictionary =
                new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { EnumUtils.ToDescription(KennzahlNr.Nr01), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl01Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr02), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl02Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr04), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl04Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr05), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl05Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr06), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl06Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr07), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl07Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr12), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl12Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr15), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl15Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr16), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl16Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr19), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl19Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr17), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl17Nenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr10B), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl10bNenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr11B), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl11bNenner)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr18B), (() => CommonService.AddSelectedFaelleToBindingList(nennerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl18bNenner)) },
                };

            // ContainsKey guards the lookup, because the indexer would throw KeyNotFoundException
            // for a row that has no Nenner set.
            if (aNennerBindingListDictionary.ContainsKey(selectedRow))
            {
                aNennerBindingListDictionary[selectedRow]();
            }

            // The list is returned even when no lambda ran, so callers receive an empty list
            // rather than null.
            return nennerBindingList;
        }


        /// <summary>
        /// Mirrors GetNennerBindingList for the Zaehler sets. Its table has one more entry, Nr13a.
        /// For that Kennzahl the Zaehler column shows cases, while the Nenner column and the "Nicht
        /// im Zähler" difference stay empty.
        /// </summary>
        private static BindingList<PatientIDFallnummerModel> GetZaehlerBindingList(string selectedRow)
        {
            BindingList<PatientIDFallnummerModel> zaehlerBindingList = new BindingList<PatientIDFallnummerModel>();
            Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> aZaehlerBindingListDictionary =
                new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { EnumUtils.ToDescription(KennzahlNr.Nr01), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl01Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr02), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl02Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr04), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl04Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr05), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl05Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr06), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl06Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr07), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl07Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr12), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl12Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr13a), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl13aZaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr15), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl15Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr16), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl16Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr19), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl19Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr17), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl17Zaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr10B), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl10BZaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr11B), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl11BZaehler)) },
                    { EnumUtils.ToDescription(KennzahlNr.Nr18B), (() => CommonService.AddSelectedFaelleToBindingList(zaehlerBindingList, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl18BZaehler)) },
                };

            // An unlisted row leaves zaehlerBindingList empty. When a Kennzahl is added, this
            // table and the Nenner table have to be kept in step, or the difference built in
            // GetPatientIDAndFallnummerList will treat the missing side as empty.
            if (aZaehlerBindingListDictionary.ContainsKey(selectedRow))
            {
                aZaehlerBindingListDictionary[selectedRow]();
            }

            return zaehlerBindingList;
        }


        /// <summary>
        /// Returns the data-quality text for one Kennzahl. It finds the first row of the filtered
        /// data source whose Nr equals the enum's description. It then parses that row's Prozent,
        /// Nenner and Zaehler strings as German-formatted decimals and passes them, with fixed
        /// thresholds, to the category method chosen by the switch. FirstOrDefault returns null
        /// when no row matches, and the property reads that follow would then throw, so the row
        /// must exist.
        /// </summary>
        private string GetDatenqualitatText(KennzahlNr aKennzahlNr)
        {
            string aText = "";

            KennzahlenbogenModel kennzahlenbogenDataRow = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource
                .Where(r => r.Nr == EnumUtils.ToDescription(aKennzahlNr)).FirstOrDefault();

            // All three values are parsed up front, regardless of which of them the chosen
            // category later uses. The categories that handle "n.d." test the raw Prozent string
            // for it, not prozentVal.
            decimal prozentVal = Utils.ConvertGermanStringWithDecimalPointToDecimal(kennzahlenbogenDataRow.Prozent);
            decimal nennerVal = Utils.ConvertGermanStringWithDecimalPointToDecimal(kennzahlenbogenDataRow.Nenner);
            decimal zaehlerVal = Utils.ConvertGermanStringWithDecimalPointToDecimal(kennzahlenbogenDataRow.Zaehler);

            switch (aKennzahlNr)
            {
                // Category C1 treats the threshold as a minimum percentage. For Nr01, a Prozent of
                // 95 or more gives the IO text, while 94.5 gives SollvorgabeNichtErfuellt.
                case KennzahlNr.Nr01:
                    decimal sollvorgabe01 = 95;
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe01);
                    break;
                case KennzahlNr.Nr02:
                    decimal sollvorgabe02 = 50;
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe02);
                    break;
                case KennzahlNr.Nr04:
                    decimal sollvorgabe04 = 90;
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe04);
                    break;
                case KennzahlNr.Nr05:
                    decimal sollvorgabe05 = 60;
                    // Nr05 uses K2. Its lower outcome is the plausibility-unclear text rather than
                    // a missed target, and it reports the exception text when Zaehler and Nenner
                    // are both 0.
                    aText = ComputeCatK2(prozentVal, sollvorgabe05, zaehlerVal, nennerVal);
                    break;
                case KennzahlNr.Nr06:
                    decimal sollvorgabe06 = 95;
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe06);
                    break;
                case KennzahlNr.Nr07:
                    decimal sollvorgabe07 = 95;
                    // Nr07 uses C2, which has the same minimum of 95 as C1. The difference is that
                    // a row with Zaehler and Nenner both 0 yields the exception text, and the
                    // "n.d." string is not checked.
                    aText = ComputeCatC2(prozentVal, sollvorgabe07, zaehlerVal, nennerVal);
                    break;
                case KennzahlNr.Nr12:
                    decimal sollvorgabe12 = 90;
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe12);
                    break;
                case KennzahlNr.Nr13a:
                    decimal sollvorgabe13a = 100;
                    // Nr13a is judged by its absolute Zaehler count, not by Prozent. 100 or more
                    // cases give IO, and 99 cases give SollvorgabeNichtErfuellt.
                    aText = ComputeCatH(sollvorgabe13a, zaehlerVal);
                    break;
                case KennzahlNr.Nr15:
                    decimal sollvorgabe15 = 70;
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe15);
                    break;
                case KennzahlNr.Nr16:
                    decimal plausisiVal16_Smaller = 15;
                    decimal plausisiVal16_Greater = 40;
                    // Nr16 has no target, only a plausibility band. A Prozent from 15 to 40
                    // inclusive is IO, and anything outside it, such as 12 or 45, is IO with
                    // unclear plausibility.
                    aText = ComputeCatF(kennzahlenbogenDataRow.Prozent, prozentVal, plausisiVal16_Smaller, plausisiVal16_Greater);
                    break;
                case KennzahlNr.Nr17:
                    decimal sollvorgabe17 = 5;
                    // Nr17's threshold is a maximum. A Prozent of 5 or less is IO, 5.1 misses the
                    // target, and a row with Zaehler and Nenner both 0 gives the exception text.
                    aText = ComputeCatD(prozentVal, sollvorgabe17, zaehlerVal, nennerVal);
                    break;
                case KennzahlNr.Nr19:
                    decimal plausisiVal19 = (decimal)0.01;
                    decimal sollvorgabe19 = 5;
                    // Nr19 combines a target maximum of 5 with a plausibility floor of 0.01. A
                    // Prozent of 2 is IO, 6 misses the target, and 0 is IO with unclear
                    // plausibility.
                    aText = ComputeCatB(kennzahlenbogenDataRow.Prozent, prozentVal, plausisiVal19, sollvorgabe19);
                    break;
                case KennzahlNr.Nr10B:
                    decimal plausiVal10B = 30;
                    // Nr10B has only a plausibility minimum. A Prozent of 30 or more is IO, and 25
                    // is IO with unclear plausibility.
                    aText = ComputeCatK1(kennzahlenbogenDataRow.Prozent, prozentVal, plausiVal10B);
                    break;
                case KennzahlNr.Nr11B:
                    decimal sollvorgabe11B = 5;
                    decimal plausiVal11B = 65;
                    // Nr11B needs Prozent between the target 5 and the plausibility ceiling 65. A
                    // value of 40 is IO, 70 is plausibility-unclear, and 3 misses the target. Note
                    // that ComputeCatA takes the ceiling before the target.
                    aText = ComputeCatA(kennzahlenbogenDataRow.Prozent, prozentVal, plausiVal11B, sollvorgabe11B);
                    break;
                case KennzahlNr.Nr18B:
                    decimal sollvorgabe18B = 95;                                                 
                    aText = ComputeCatC1(kennzahlenbogenDataRow.Prozent, prozentVal, sollvorgabe18B);
                    break;
                // Any KennzahlNr without a case here keeps the initial empty string as its text.
                default:
                    break;
            }

            return aText;
        }



        /// <summary>
        /// Grades a percentage that must reach a target but becomes doubtful above a plausibility
        /// ceiling. A Prozent string of exactly "n.d." is reported as incorrect before any number
        /// is compared. The IO branch is tested first, so a value from sollvorgabe to plausiVal
        /// inclusive is IO. A value above plausiVal is plausibility-unclear, and a value below
        /// sollvorgabe misses the target.
        /// </summary>
        private string ComputeCatA(string prozent, decimal prozentVal, decimal plausiVal, decimal sollvorgabe)
        {
            string aText = string.Empty;
            // The comparison is an exact, case-sensitive string match. A Prozent spelled any other
            // way goes on to the numeric tests with whatever value was parsed from it.
            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, plausiVal)
                    && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Greater, plausiVal))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }

            return aText;
        }


        /// <summary>
        /// Grades a percentage with a target maximum and a plausibility floor. IO requires
        /// plausiVal &lt; prozentVal &lt;= sollvorgabe. A value above the target misses it, and a
        /// value strictly below the floor is plausibility-unclear. A value exactly equal to
        /// plausiVal satisfies none of the branches, so for Nr19 a Prozent of 0.01 returns an empty
        /// string.
        /// </summary>
        private string ComputeCatB(string prozent, decimal prozentVal, decimal plausiVal, decimal sollvorgabe)
        {
            string aText = string.Empty;

            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(plausiVal, OperatorDelegate.Operator.Lower, prozentVal)
                     && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Greater, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausiVal))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }

            return aText;
        }

        /// <summary>
        /// Grades against a minimum target. The second test uses LowerOrEqual, but equality is
        /// already taken by the first branch, so in effect only values below sollvorgabe reach
        /// SollvorgabeNichtErfuellt.
        /// </summary>
        private string ComputeCatC1(string prozent, decimal prozentVal, decimal sollvorgabe)
        {
            string aText = string.Empty;
            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }

            return aText;
        }

        /// <summary>
        /// Works like ComputeCatC1 without the "n.d." test. Instead, Zaehler and Nenner both being
        /// 0 is checked first and reported as the exception text, so a Kennzahl with no cases is
        /// not graded by its percentage.
        /// </summary>
        private string ComputeCatC2(decimal prozentVal, decimal sollvorgabe, decimal zaehlerVal, decimal nennerVal)
        {
            string aText = string.Empty;
            // Both values must be 0. A Nenner of 0 with a nonzero Zaehler falls through to the
            // percentage tests.
            if (zaehlerVal == nennerVal && zaehlerVal == 0)
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Ausnahme;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }

            return aText;
        }

        /// <summary>
        /// Grades against a maximum target, the inverse of ComputeCatC2. After the same 0/0
        /// exception check, a value equal to sollvorgabe counts as IO and only larger values miss
        /// the target.
        /// </summary>
        private string ComputeCatD(decimal prozentVal, decimal sollvorgabe, decimal zaehlerVal, decimal nennerVal)
        {
            string aText = string.Empty;
            if (zaehlerVal == nennerVal && zaehlerVal == 0)
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Ausnahme;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Greater, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }

            return aText;
        }


        /// <summary>
        /// Grades against a target band. A value from sollvorgabeSmaller to sollvorgabeGreater
        /// inclusive is IO, a value below or above the band misses the target, and "n.d." is
        /// reported as incorrect. With a band of 10 to 20, a value of 20 is IO and 20.5 misses the
        /// target.
        /// </summary>
        private string ComputeCatE(string prozent, decimal prozentVal, decimal sollvorgabeSmaller, decimal sollvorgabeGreater)
        {
            string aText = string.Empty;
            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, sollvorgabeSmaller)
                    && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, sollvorgabeGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, sollvorgabeSmaller)
                     || OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Greater, sollvorgabeGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }

            return aText;
        }

        /// <summary>
        /// Uses the same inclusive band test as ComputeCatE, but values outside the band are only
        /// flagged as plausibility-unclear instead of missing a target. Nr16 calls it with 15 and
        /// 40.
        /// </summary>
        private string ComputeCatF(string prozent, decimal prozentVal, decimal plausiValSmaller, decimal plausiValGreater)
        {
            string aText = string.Empty;
            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(plausiValSmaller, OperatorDelegate.Operator.LowerOrEqual, prozentVal)
                    && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, plausiValGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausiValSmaller)
                     || OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Greater, plausiValGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }

            return aText;
        }

        /// <summary>
        /// A band test with an exclusive upper bound. A value with plausiValSmaller &lt;= value
        /// &lt; plausiValGreater is IO, and a value below the band or exactly equal to
        /// plausiValGreater is plausibility-unclear. A value strictly above plausiValGreater
        /// matches neither branch. With bounds 10 and 20, a value of 20 is unclear and 25 returns
        /// an empty string.
        /// </summary>
        private string ComputeCatG(string prozent, decimal prozentVal, decimal plausiValSmaller, decimal plausiValGreater)
        {
            string aText = string.Empty;
            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(plausiValSmaller, OperatorDelegate.Operator.LowerOrEqual, prozentVal)
                    && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausiValGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausiValSmaller)
                     || OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Equal, plausiValGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }

            return aText;
        }

        /// <summary>
        /// Compares the raw Zaehler count, not a percentage, with sollvorgabe. There is no "n.d."
        /// or 0/0 handling, so a Zaehler of 0 simply misses any positive target.
        /// </summary>
        private string ComputeCatH(decimal sollvorgabe, decimal zaehlerVal)
        {
            string aText = string.Empty;

            if (OperatorDelegate.compareValues(zaehlerVal, OperatorDelegate.Operator.Lower, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;
            }
            else if (OperatorDelegate.compareValues(zaehlerVal, OperatorDelegate.Operator.GreaterOrEqual, sollvorgabe))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            return aText;
        }

        /// <summary>
        /// Uses the same inclusive plausibility band as ComputeCatF but without the "n.d." test, so
        /// the result depends only on the parsed prozentVal.
        /// </summary>
        private string ComputeCatI(decimal prozentVal, decimal plausiValSmaller, decimal plausiValGreater)
        {
            string aText = string.Empty;
            if (OperatorDelegate.compareValues(plausiValSmaller, OperatorDelegate.Operator.LowerOrEqual, prozentVal)
                    && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.LowerOrEqual, plausiValGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausiValSmaller)
                     || OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Greater, plausiValGreater))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }

            return aText;
        }

        /// <summary>
        /// Grades against a plausibility minimum. A value of plausival or more is IO, and anything
        /// lower is IO with unclear plausibility. The "n.d." string is reported as incorrect before
        /// any number is compared.
        /// </summary>
        private string ComputeCatK1(string prozent, decimal prozentVal, decimal plausival)
        {
            string aText = string.Empty;
            if (prozent == "n.d.")
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, plausival))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausival))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }

            return aText;
        }

        /// <summary>
        /// Applies K1's threshold logic, but uses the 0/0 exception check of ComputeCatC2 in place
        /// of the "n.d." test. For Nr05, a Prozent of 60 is IO and 55 is plausibility-unclear.
        /// </summary>
        private string ComputeCatK2(decimal prozentVal, decimal plausival, decimal zaehlerVal, decimal nennerVal)
        {
            string aText = string.Empty;
            if (zaehlerVal == nennerVal && zaehlerVal == 0)
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Ausnahme;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, plausival))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            }
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausival))
            {
                aText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            }

            return aText;
        }


        #endregion
    }
}
