/*
 * Builds a filtered copy of the shared key-figure sheet, and separately turns a percentage into a
 * data-quality label. GetFilteredKennzahlenbogenKBDTO reads the Zaehler and Nenner FallRow lists
 * held in ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO. It passes each list,
 * together with the caller's selection, through one FilterKBEQService and stores the results in a
 * fresh KennzahlenDTO. The standard sheet must be populated before that method runs, because it is
 * the only input read here. ComputeCatL stands apart from this flow: it maps a percentage text and
 * three decimals to a localized resource string.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    public partial class KennzahlenbogenService
    {
        /// <summary>
        /// Returns one of four labels from KBKennzahlenbogenResource, or string.Empty when no
        /// branch matches. prozent is only tested against the literal "n.d.". All numeric checks go
        /// through OperatorDelegate.compareValues, with prozentVal on the left and plausiVal or
        /// sollvorgabe on the right.
        /// </summary>
        private string ComputeCatL(string prozent, decimal prozentVal, decimal plausiVal, decimal sollvorgabe)
        {
            // Empty is the fallback result and is returned unchanged when none of the branches
            // below applies.
            string datenquali = string.Empty;
#region Kennzahl_01_Mic
            // The chain is first-match-wins, so order matters. The "n.d." text check comes first,
            // and when it holds the decimals are never compared. The combined test (Lower than
            // plausiVal and GreaterOrEqual to sollvorgabe) is tried before the Equal-to-plausiVal
            // test and the Lower-than-sollvorgabe test. String == is ordinal and case-sensitive,
            // so "N.D." falls through to the numeric checks.
            if (prozent == "n.d.")
                datenquali = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt;
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, plausiVal) && OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.GreaterOrEqual, sollvorgabe))
                datenquali = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO;
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Equal, plausiVal))
                datenquali = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar;
            else if (OperatorDelegate.compareValues(prozentVal, OperatorDelegate.Operator.Lower, sollvorgabe))
                datenquali = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt;

                #endregion

            // Callers get string.Empty rather than null for the unclassified case, so they must
            // test for empty to detect it.
            return datenquali;

        }


         
        /// <summary>
        /// Builds a KennzahlenDTO in which each assigned list is the filter result of the
        /// same-named list on the standard sheet. It makes one GetPatientsBasedOnFilter call per
        /// property, and every call uses the same fSelectionKB.
        /// </summary>
        public KennzahlenbogenDTO GetFilteredKennzahlenbogenKBDTO(FilterKBEQSelectionDTO fSelectionKB)
        {
            KennzahlenbogenDTO kbDTO = new KennzahlenbogenDTO();
            // The data source is not filtered. It comes from the standard sheet's
            // KennzahlenbogenDataSourceEmpty member, and only the KennzahlenDTO lists below depend
            // on fSelectionKB.
            kbDTO.KennzahlenbogenDataSource = OncoBoxBrust.BusinessLogic.ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenbogenDataSourceEmpty;

            // A single FilterKBEQService instance serves every call below.
            OncoBoxBrust.BusinessLogic.Common.FilterKBEQService filterKennzahlenbogenService =
                new OncoBoxBrust.BusinessLogic.Common.FilterKBEQService();
            // A new KennzahlenDTO starts with all lists null. Writing into the standard sheet's
            // KennzahlenDTO instead would replace the lists that the later calls read as input.
            kbDTO.KennzahlenDTO = new KennzahlenDTO();
            // Each assignment reads its input from
            // ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO, so a null standard
            // sheet or a null KennzahlenDTO there throws a NullReferenceException at this first
            // call. Every pair below follows the same pattern. To add a key figure, declare the
            // property on KennzahlenDTO and add a matching assignment here.
            kbDTO.KennzahlenDTO.Kennzahl01Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl01Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl01Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl01Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl02Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl02Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl02Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl02Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl04Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl04Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl04Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl04Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl05Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl05Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl05Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl05Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl06Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl06Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl06Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl06Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl07Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl07Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl07Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl07Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl12Zaehler =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl12Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl12Nenner =
                filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl12Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl13aZaehler =
             filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl13aZaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl15Zaehler =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl15Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl15Nenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl15Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl16Zaehler =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl16Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl16Nenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl16Nenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl17Zaehler =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl17Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl17Nenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl17Nenner, fSelectionKB);


            kbDTO.KennzahlenDTO.Kennzahl19Zaehler =
                  filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl19Zaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl19Nenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl19Nenner, fSelectionKB);

            // The names mix case, as in Kennzahl10BZaehler beside Kennzahl10bNenner. They must be
            // written exactly as declared, because C# identifiers are case-sensitive.
            kbDTO.KennzahlenDTO.Kennzahl10BZaehler =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl10BZaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl10bNenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl10bNenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl11BZaehler =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl11BZaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl11bNenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl11bNenner, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl18BZaehler =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl18BZaehler, fSelectionKB);

            kbDTO.KennzahlenDTO.Kennzahl18bNenner =
                 filterKennzahlenbogenService.GetPatientsBasedOnFilter(ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenDTO.Kennzahl18bNenner, fSelectionKB);


            // Any KennzahlenDTO property not assigned above stays null in the returned object, so
            // consumers must check each list before using it.
            return kbDTO;


        }

    }



    /// <summary>
    /// Holds FallRow lists grouped per key figure as Zaehler and Nenner pairs, while Kennzahl13a
    /// has a Zaehler list and no Nenner. All members are auto-properties without initializers, so
    /// every list is null until assigned. FallRow is the nested row type of DSPatientBrust and is
    /// reachable unqualified through the using static directive.
    /// </summary>
    public class KennzahlenDTO
    {
        public List<FallRow> Kennzahl01Zaehler { get; set; }
        public List<FallRow> Kennzahl01Nenner { get; set; }
        public List<FallRow> Kennzahl02Zaehler { get; set; }
        public List<FallRow> Kennzahl02Nenner { get; set; }
        public List<FallRow> Kennzahl04Zaehler { get; set; }
        public List<FallRow> Kennzahl04Nenner { get; set; }
        public List<FallRow> Kennzahl05Zaehler { get; set; }
        public List<FallRow> Kennzahl05Nenner { get; set; }
        public List<FallRow> Kennzahl06Zaehler { get; set; }
        public List<FallRow> Kennzahl06Nenner { get; set; }
        public List<FallRow> Kennzahl07Zaehler { get; set; }
        public List<FallRow> Kennzahl07Nenner { get; set; }

        

        public List<FallRow> Kennzahl12Zaehler { get; set; }
        public List<FallRow> Kennzahl12Nenner { get; set; }
        public List<FallRow> Kennzahl13aZaehler { get; set; }



 
        public List<FallRow> Kennzahl15Zaehler { get; set; }
        public List<FallRow> Kennzahl15Nenner { get; set; }
        public List<FallRow> Kennzahl16Zaehler { get; set; }
        public List<FallRow> Kennzahl16Nenner { get; set; }
        public List<FallRow> Kennzahl17Zaehler { get; set; }
        public List<FallRow> Kennzahl17Nenner { get; set; }
        public List<FallRow> Kennzahl18Zaehler { get; set; }
        public List<FallRow> Kennzahl18Nenner { get; set; }


        /// <summary>
        /// Kennzahl19 declares Nenner before Zaehler. The order has no effect, because the
        /// properties are always accessed by name.
        /// </summary>
        public List<FallRow> Kennzahl19Nenner { get; set; }
        public List<FallRow> Kennzahl19Zaehler { get; set; }
        /// <summary>
        /// The B-suffixed lists are separate properties from the unsuffixed ones of the same
        /// number, such as Kennzahl18BZaehler versus Kennzahl18Zaehler. Filling one leaves the
        /// other untouched.
        /// </summary>
        public List<FallRow> Kennzahl10BZaehler { get; set; }
        public List<FallRow> Kennzahl10bNenner { get; set; }
        public List<FallRow> Kennzahl11BZaehler { get; set; }
        public List<FallRow> Kennzahl11bNenner { get; set; }
        public List<FallRow> Kennzahl18BZaehler { get; set; }
        public List<FallRow> Kennzahl18bNenner { get; set; }
    }
}
