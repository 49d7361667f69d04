/*
 * Filters case rows against a filter selection in two stages. First, each case must pass every AND
 * criterion: center, diagnosis year range and age range, plus optional sex, prior-cancer and
 * laterality choices. The survivors then go through seven OR groups in turn: T, N, M, hormone
 * receptor, HER2, therapy path and trastuzumab. Within each group that has at least one checked
 * option, a case must match at least one of those options; a group with nothing checked adds no
 * restriction. Each Get method turns selection flags into a list of predicates, and the Compute
 * methods evaluate those lists over the rows.
 */
using System.Collections.Generic;
using System.Linq;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// des zwei Filtern OR und AND
    /// </summary>
    public class FilterKMService
    {

        /// <summary>
        /// Runs the AND stage and then the OR stage on its result, so the OR groups only ever see
        /// cases that already passed the AND criteria. The input list is not modified, because
        /// every stage builds a new list with Where and ToList. An empty input gives an empty
        /// result.
        /// </summary>
        public List<FallRow> GetPatientsBasedOnFilter(List<FallRow> faelleList, FilterKMSelectionDTO currentFilterSelection)
        {
            List<FallRow> listWithFilterFromKM = new List<FallRow>();
            listWithFilterFromKM = ComputePatientsBasedOnANDFilter(faelleList, currentFilterSelection);
            // The list is passed by ref because each OR group replaces the reference with a new,
            // narrower list rather than removing items in place.
            ComputePatientsBasedOnORFilter(currentFilterSelection, ref listWithFilterFromKM);
            return listWithFilterFromKM;
        }

        /// <summary>
        /// A case is kept only if every predicate returns true. Because &amp;&amp; short-circuits,
        /// predicates after the first failing one are not called for that case. The predicate list
        /// is never empty, since center, year and age are always added.
        /// </summary>
        private List<FallRow> ComputePatientsBasedOnANDFilter(List<FallRow> faelleList, FilterKMSelectionDTO currentFilterSelectionKM)
        {
            List<System.Func<FallRow, bool>> filterListWithAND = this.GetANDFilterListAtKM(currentFilterSelectionKM);
            var listWithANDfilter = faelleList.Where(f =>
            {
                // Starting at true makes an empty predicate list keep the case; starting at false
                // would drop every case.
                bool ergebnis = true;

                foreach (var kriterium in filterListWithAND)
                {
                    ergebnis = ergebnis && kriterium(f);
                }

                return ergebnis;
            }).ToList();

            return listWithANDfilter;
        }

        /// <summary>
        /// Applies the seven OR groups one after another, so the result is the intersection of the
        /// groups and the order of the groups does not change it. For example, with T1 and T2
        /// checked and only N0 checked, a case on the IsNO path with praeT "T2" and praeN "N0(SN)"
        /// stays, but the same case with praeN "N1" is dropped at the N group.
        /// </summary>
        private void ComputePatientsBasedOnORFilter(FilterKMSelectionDTO currentFilterSelectionKM, ref List<FallRow> res)
        {
            List<System.Func<FallRow, bool>> filterListWithORForTStatus= this.GetORFilterListAtKMForTStatus(currentFilterSelectionKM);
            // The Count check is what makes an unchecked group mean "no restriction". Without it,
            // a group with no predicates would leave ergebnis false and remove every case.
            if (filterListWithORForTStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    // Starting at false and using || means a case passes once any checked option
                    // matches, and the remaining options are not evaluated for it.
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForTStatus)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }

                    return ergebnis;
                }).ToList();
            }

            List<System.Func<FallRow, bool>> filterListWithORForNStatus = this.GetORFilterListAtKMForNStatus(currentFilterSelectionKM);
            if (filterListWithORForNStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForNStatus)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }
                    return ergebnis;
                }).ToList();
            }

            List<System.Func<FallRow, bool>> filterListWithORForMStatus = this.GetORFilterListAtKMForMStatus(currentFilterSelectionKM);
            if (filterListWithORForMStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForMStatus)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }

                    return ergebnis;
                }).ToList();
            }

            List<System.Func<FallRow, bool>> filterListWithORForHormonrezepturStatus = this.GetORFilterListAtKMForHormonrezepturStatus(currentFilterSelectionKM);
            if (filterListWithORForHormonrezepturStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForHormonrezepturStatus)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }

                    return ergebnis;
                }).ToList();
            }

            List<System.Func<FallRow, bool>> filterListWithORForHer2Status = this.GetORFilterListAtKMForHer2Status(currentFilterSelectionKM);
            if (filterListWithORForHer2Status.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForHer2Status)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }

                    return ergebnis;
                }).ToList();
            }

            List<System.Func<FallRow, bool>> filterListWithORForTherapieStatus = this.GetORFilterListAtKMForTherapieStatus(currentFilterSelectionKM);
            if (filterListWithORForTherapieStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForTherapieStatus)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }

                    return ergebnis;
                }).ToList();
            }

            List<System.Func<FallRow, bool>> filterListWithORForTrastuzumabStatus = this.GetORFilterListAtKMForTrastuzumabStatus(currentFilterSelectionKM);
            if (filterListWithORForTrastuzumabStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool ergebnis = false;

                    foreach (var kriterium in filterListWithORForTrastuzumabStatus)
                    {
                        ergebnis = ergebnis || kriterium(f);
                    }

                    return ergebnis;
                }).ToList();
            }
        }

        /// <summary>
        /// Builds the predicates every case must satisfy. Center, year and age are added
        /// unconditionally; the sex, prior-cancer and laterality filters are added only when
        /// exactly one of their two boxes is checked.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetANDFilterListAtKM(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();

            // A case passes only if its RegNr is in CenterList, so an empty CenterList excludes
            // every case.
            System.Func<FallRow, bool> ZentrumfilterAction = (f) => aFilterSelection.CenterList.Contains(f.RegNr);
            result.Add(ZentrumfilterAction);

            // Both bounds are inclusive and only the year of DatumDiagnose is compared. With Von
            // 2018 and Bis 2020, a diagnosis in December 2020 passes and one in January 2021
            // fails. If Von is greater than Bis, no case passes.
            System.Func<FallRow, bool> KennzahlenfilterAction = (f) => f.DatumDiagnose.Year >= aFilterSelection.SelectedKennzahlenJahrVon && f.DatumDiagnose.Year <= aFilterSelection.SelectedKennzahlenJahrBis;
            result.Add(KennzahlenfilterAction);

            // The stored age is converted with RTUtils.CInt32Err and compared against inclusive
            // bounds. With Von 40 and Bis 60, ages 40 and 60 both pass.
            System.Func<FallRow, bool> AlterfilterAction = (f) => RTUtils.CInt32Err(f.PatientRow.Alter) >= aFilterSelection.SelectedAlterVon && RTUtils.CInt32Err(f.PatientRow.Alter) <= aFilterSelection.SelectedAlterBis;
            result.Add(AlterfilterAction);

            System.Func<FallRow, bool> filterByWeiblichCheckedActionA = (f) => f.PatientRow.Geschlecht == "W";
            // The "M" option covers the values "M", "D" and "U". A Geschlecht value outside "W",
            // "M", "D" and "U" matches neither option, so it is dropped whenever one option is
            // active.
            System.Func<FallRow, bool> filterByMaennlichCheckedActionA = (f) => f.PatientRow.Geschlecht == "M" || f.PatientRow.Geschlecht == "D" || f.PatientRow.Geschlecht == "U";

            // Checking both boxes or neither adds no predicate, so both of those states keep all
            // sexes. The same exactly-one rule is used for the prior-cancer and laterality pairs
            // below.
            if (aFilterSelection.isWeiblichchecked && !aFilterSelection.isMaennlichchecked)
                result.Add(filterByWeiblichCheckedActionA);

            else if (!aFilterSelection.isWeiblichchecked && aFilterSelection.isMaennlichchecked)
                result.Add(filterByMaennlichCheckedActionA);

            var filterKrebsvorerkrankungJaCheckedAction = (System.Func<FallRow, bool>)((f) => f.Krebsvorerkrankungen == "J");
            // An empty Krebsvorerkrankungen value counts as "N", so the Nein option keeps cases
            // with nothing recorded, while the Ja option needs an explicit "J".
            var filterKrebsvorerkrankungNeinCheckedAction = (System.Func<FallRow, bool>)((f) => f.Krebsvorerkrankungen == "N" || f.Krebsvorerkrankungen == string.Empty);


            if (aFilterSelection.isKrebsvorerkrankungJachecked && !aFilterSelection.isKrebsvorerkrankungNeinchecked)
                result.Add(filterKrebsvorerkrankungJaCheckedAction);

            else if (!aFilterSelection.isKrebsvorerkrankungJachecked && aFilterSelection.isKrebsvorerkrankungNeinchecked)
                result.Add(filterKrebsvorerkrankungNeinCheckedAction);


            // An empty Synchron value counts as "N" for the Einseitig option. Only an explicit "J"
            // matches Beidseitig.
            var filterLokalisationEinseitigCheckedAction = (System.Func<FallRow, bool>)((f) => f.PatientRow.Synchron == "N" || f.PatientRow.Synchron == string.Empty);
            var filterLokalisationBeidseitigCheckedAction = (System.Func<FallRow, bool>)((f) => f.PatientRow.Synchron == "J");

            if (aFilterSelection.isLokalisationEinseitigchecked && !aFilterSelection.isLokalisationBeidseitigchecked)
                result.Add(filterLokalisationEinseitigCheckedAction);

            else if (!aFilterSelection.isLokalisationEinseitigchecked && aFilterSelection.isLokalisationBeidseitigchecked)
                result.Add(filterLokalisationBeidseitigCheckedAction);

            return result;
        }

        /// <summary>
        /// Builds the T-stage options. Each predicate compares praeT when CommonService.IsNO or
        /// IsONV holds, and pT when IsONN holds. A case for which none of these holds matches no T
        /// option.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForTStatus(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();

            var filterTXCheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return f.praeT == "TX" ? true : false;
                else if (CommonService.IsONN(f))
                    return f.pT == "TX" ? true : false;
                return false;
            });
            var filterT0CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return f.praeT == "T0" ? true : false;
                else if (CommonService.IsONN(f))
                    return f.pT == "T0" ? true : false;
                return false;
            });
            // Three spellings of the Tis value are accepted; any other Tis variant does not match
            // this option.
            var filterTisCheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return (new List<string> { "TIS", "TIS(DCIS)", "TIS(PAGET)" }.Contains(f.praeT)) ? true : false;
                else if (CommonService.IsONN(f))
                    return (new List<string> { "TIS", "TIS(DCIS)", "TIS(PAGET)" }.Contains(f.pT)) ? true : false;
                return false;
            });

            // The T1 option also covers the listed T1 subcategories. For example, a pT of "T1B" on
            // the IsONN path matches, but "T1 B" with a space does not, since Contains uses exact
            // string equality.
            var filterT1CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.praeT) ? true : false;
                else if (CommonService.IsONN(f))
                    return (new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.pT)) ? true : false;
                return false;
            });

            var filterT2CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return new[] { "T2" }.Contains(f.praeT) ? true : false;
                else if (CommonService.IsONN(f))
                    return (new[] { "T2" }.Contains(f.pT)) ? true : false;
                return false;
            });
            var filterT3CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return new[] { "T3" }.Contains(f.praeT) ? true : false;
                else if (CommonService.IsONN(f))
                    return (new[] { "T3" }.Contains(f.pT)) ? true : false;
                return false;
            });

            // The T4 option covers "T4" and its suffixes A to D. The T2 and T3 options above
            // accept only the bare value.
            var filterT4CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return new List<string> { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.praeT) ? true : false;
                else if (CommonService.IsONN(f))
                    return (new List<string> { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.pT)) ? true : false;
                return false;
            });

            // Predicates are added only for checked boxes. The order affects only which one is
            // evaluated first, not the OR result.
            if (aFilterSelection.isTXchecked) result.Add(filterTXCheckedAction);
            if (aFilterSelection.isT0checked) result.Add(filterT0CheckedAction);
            if (aFilterSelection.isTischecked) result.Add(filterTisCheckedAction);
            if (aFilterSelection.isT1checked) result.Add(filterT1CheckedAction);
            if (aFilterSelection.isT2checked) result.Add(filterT2CheckedAction);
            if (aFilterSelection.isT3checked) result.Add(filterT3CheckedAction);
            if (aFilterSelection.isT4checked) result.Add(filterT4CheckedAction);

            return result;
        }


        /// <summary>
        /// Builds the N-stage options. The praeN/pN choice follows the same therapy-path rule as
        /// the T options.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForNStatus(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();

            var filterNXCheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return f.praeN == "NX" ? true : false;
                else if (CommonService.IsONN(f))
                    return f.pN == "NX" ? true : false;
                return false;
            });
            // On the IsONN path, an empty pN counts as N0 according to Utils.isValueEmpty. On the
            // IsNO and IsONV paths, an empty praeN does not, so such a case matches no N option.
            var filterN0CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return (f.praeN == "N0" || f.praeN == "N0(SN)") ? true : false;
                else if (CommonService.IsONN(f))
                    return (f.pN == "N0" || f.pN == "N0(SN)" || Utils.isValueEmpty(f.pN)) ? true : false;
                return false;
            });
            // The N+ option covers the N1, N2 and N3 values and their listed subcategories. NX and
            // N0 are handled only by their own options.
            var filterNPlusCheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))

                    return (new List<string> { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }).Contains(f.praeN) ? true : false;

                else if (CommonService.IsONN(f))
                    return (new List<string> { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }).Contains(f.pN) ? true : false;
                return false;
            });

            if (aFilterSelection.isNXchecked) result.Add(filterNXCheckedAction);
            if (aFilterSelection.isN0checked) result.Add(filterN0CheckedAction);
            if (aFilterSelection.isNPluschecked) result.Add(filterNPlusCheckedAction);

            return result;
        }

        /// <summary>
        /// Builds the M-stage options. The praeM/pM choice follows the same therapy-path rule as T
        /// and N.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForMStatus(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();
            var filterMXCheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return f.praeM == "MX" ? true : false;
                else if (CommonService.IsONN(f))
                    return f.pM == "MX" ? true : false;
                return false;
            });
            // As with N0, an empty pM counts as M0 only on the IsONN path. An empty praeM matches
            // none of the three M options.
            var filterM0CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return f.praeM == "M0" ? true : false;
                else if (CommonService.IsONN(f))
                    return (f.pM == "M0" || Utils.isValueEmpty(f.pM)) ? true : false;
                return false;
            });

            var filterM1CheckedAction = (System.Func<FallRow, bool>)((f) =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                    return f.praeM == "M1" ? true : false;
                else if (CommonService.IsONN(f))
                    return f.pM == "M1" ? true : false;
                return false;
            });

            if (aFilterSelection.isMXchecked) result.Add(filterMXCheckedAction);
            if (aFilterSelection.isM0checked) result.Add(filterM0CheckedAction);
            if (aFilterSelection.isM1checked) result.Add(filterM1CheckedAction);

            return result;
        }


        /// <summary>
        /// Builds the hormone-receptor options from RezeptorStatus. "NB" and "X" both count as
        /// unknown. Any other value, for example empty, matches no option, so such a case is
        /// dropped whenever this group has a checked box.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForHormonrezepturStatus(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();
            var filterHormonrezeptorNegativeCheckedAction = (System.Func<FallRow, bool>)((f) => f.RezeptorStatus == "N");
            var filterHormonrezeptorPositiveCheckedAction = (System.Func<FallRow, bool>)((f) => f.RezeptorStatus == "P");
            var filterHormonrezeptorUnbekanntCheckedAction = (System.Func<FallRow, bool>)((f) => f.RezeptorStatus == "NB" || f.RezeptorStatus == "X");

            if (aFilterSelection.isHormonrezeptorNegativechecked) result.Add(filterHormonrezeptorNegativeCheckedAction);
            if (aFilterSelection.isHormonrezeptorPositivechecked) result.Add(filterHormonrezeptorPositiveCheckedAction);
            if (aFilterSelection.isHormonrezeptorUnbekanntchecked) result.Add(filterHormonrezeptorUnbekanntCheckedAction);

            return result;
        }


        /// <summary>
        /// Builds the HER2 options with the same value rules as the receptor group, applied to
        /// Her2Status.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForHer2Status(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();
            var filterHer2NegativeCheckedAction = (System.Func<FallRow, bool>)((f) => f.Her2Status == "N");
            var filterHer2PositiveCheckedAction = (System.Func<FallRow, bool>)((f) => f.Her2Status == "P");
            var filterHer2UnbekanntCheckedAction = (System.Func<FallRow, bool>)((f) => f.Her2Status == "NB" || f.Her2Status == "X");

            if (aFilterSelection.isHer2Negativechecked) result.Add(filterHer2NegativeCheckedAction);
            if (aFilterSelection.isHer2Positivechecked) result.Add(filterHer2PositiveCheckedAction);
            if (aFilterSelection.isHer2Unbekanntchecked) result.Add(filterHer2UnbekanntCheckedAction);

            return result;
        }

        /// <summary>
        /// Builds the therapy-path options from the same CommonService checks that choose between
        /// the prae and p fields in the TNM groups. A case for which none of the three checks holds
        /// is dropped whenever this group is active.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForTherapieStatus(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();
            var filterTherapieNichtOperiertCheckedAction = (System.Func<FallRow, bool>)((f) => CommonService.IsNO(f));
            var filterTherapieMitNeoadjuvantCheckedAction = (System.Func<FallRow, bool>)((f) => CommonService.IsONV(f));
            var filterTherapieOhneNeoadjuvantCheckedAction = (System.Func<FallRow, bool>)((f) => CommonService.IsONN(f));

            if (aFilterSelection.isTherapieNichtOperiertchecked) result.Add(filterTherapieNichtOperiertCheckedAction);
            if (aFilterSelection.isTherapieMitNeoadjuvantchecked) result.Add(filterTherapieMitNeoadjuvantCheckedAction);
            if (aFilterSelection.isTherapieOhneNeoadjuvantchecked) result.Add(filterTherapieOhneNeoadjuvantCheckedAction);

            return result;
        }

        /// <summary>
        /// Builds the two trastuzumab options, which are exact complements of each other. Checking
        /// both keeps every case, and checking one splits the cases in two.
        /// </summary>
        private List<System.Func<FallRow, bool>> GetORFilterListAtKMForTrastuzumabStatus(FilterKMSelectionDTO aFilterSelection)
        {
            var result = new List<System.Func<FallRow, bool>>();
            // All on an empty sequence is true, so a case with no SystemischeTherapie rows counts
            // as having no therapy.
            var filterTrastuzumabKeineTherapieCheckedAction = (System.Func<FallRow, bool>)((f) => f.GetSystemischeTherapieRows().All(s => !IsValidSystemischeTherapie(s)));
            // Any on an empty sequence is false, so a case needs at least one row that passes
            // IsValidSystemischeTherapie.
            var filterTrastuzumabBegonnenCheckedAction = (System.Func<FallRow, bool>)((f) => f.GetSystemischeTherapieRows().Any(s => IsValidSystemischeTherapie(s)));

            if (aFilterSelection.isTrastuzumabKeineTherapiechecked) result.Add(filterTrastuzumabKeineTherapieCheckedAction);
            if (aFilterSelection.isTrastuzumabBegonnenchecked) result.Add(filterTrastuzumabBegonnenCheckedAction);

            return result;
        }

        /// <summary>
        /// A row counts only if its TherapieArt is "TRA" and it has a begin date. A "TRA" row
        /// without a begin date is treated as no therapy, so it can still pass the Keine option.
        /// </summary>
        private static bool IsValidSystemischeTherapie(SystemischeTherapieRow s)
        {
            return s.TherapieArt == "TRA" && !Utils.isValueEmpty(s.DatumBeginnTherapie);
        }
    }
}
