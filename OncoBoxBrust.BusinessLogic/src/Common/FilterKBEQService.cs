/*
 * Narrows a list of cases to those that match a filter selection. It first keeps cases that pass
 * every AND predicate: the diagnosis date range, the age range, and optional sex, prior-cancer and
 * laterality criteria. It then applies the T, N and M groups in turn. Within a group a case passes
 * if any checked category matches, and the groups combine with AND. Each category predicate reads
 * the prae* field when CommonService.IsNO or IsONV holds, reads the p* field when IsONN holds, and
 * otherwise rejects the case.
 */
using OncoBoxBrust.BusinessLogic.Common.DTO;
using static OncoBoxBrust.Entities.DSPatientBrust;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic.Common
{
    public class FilterKBEQService
    {
        /// <summary>
        /// Returns a new list and leaves faelleList unchanged. For example, with T1 and T2 checked,
        /// N0 checked and no M flag, a case is kept if it lies in the date and age ranges, its T
        /// code is in the T1 or T2 set, and its N code counts as N0. M status is not checked.
        /// </summary>
        public List<FallRow> GetPatientsBasedOnFilter(List<FallRow> faelleList, FilterKBEQSelectionDTO currentFilterSelection)
        {
            List<FallRow> FallListFilteredKM = new List<FallRow>();
            FallListFilteredKM = ComputePatientsBasedOnANDFilter(faelleList, currentFilterSelection);
            // Passed by ref because each OR stage reassigns the list to a new filtered list.
            // Without ref, the caller would keep only the AND result.
            ComputePatientsBasedOnORFilter(currentFilterSelection, ref FallListFilteredKM);
            return FallListFilteredKM;
        }
        /// <summary>
        /// The predicate list always holds at least the date and age checks, so every case is
        /// tested against both.
        /// </summary>
        private List<FallRow> ComputePatientsBasedOnANDFilter(List<FallRow> faelleList, FilterKBEQSelectionDTO currentFilterSelectionKM)
        {
            List<Func<FallRow, bool>> filterListWithAND = GetANDFilterListAtKM(currentFilterSelectionKM);
            List<FallRow> resListKM = faelleList.Where(f =>
            {
                bool resultFilter = true;
                foreach (Func<FallRow, bool> filterFunction in filterListWithAND)
                {
                    // && short-circuits, so once one predicate fails, the later ones are not
                    // evaluated for that case.
                    resultFilter = resultFilter && filterFunction(f);
                }
                return resultFilter;
            }).ToList();
            return resListKM;
        }

        private void ComputePatientsBasedOnORFilter(FilterKBEQSelectionDTO currentFilterSelectionKM, ref List<FallRow> res)
        {
            List<Func<FallRow, bool>> filterListWithORForTStatus = GetORFilterListAtKMForTStatus(currentFilterSelectionKM);
            // The empty-group check matters: an OR that starts at false over zero predicates would
            // reject every case, so an unchecked group must leave the list untouched.
            if (filterListWithORForTStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool resultFilter = false;
                    foreach (Func<FallRow, bool> filterFunction in filterListWithORForTStatus)
                    {
                        // || short-circuits, so evaluation stops at the first matching category.
                        resultFilter = resultFilter || filterFunction(f);
                    }
                    return resultFilter;
                }).ToList();
            }
            List<Func<FallRow, bool>> filterListWithORForNStatus = GetORFilterListAtKMForNStatus(currentFilterSelectionKM);
            if (filterListWithORForNStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool resultFilter = false;
                    foreach (Func<FallRow, bool> filterFunction in filterListWithORForNStatus)
                    {
                        resultFilter = resultFilter || filterFunction(f);
                    }
                    return resultFilter;
                }).ToList();
            }
            List<Func<FallRow, bool>> filterListWithORForMStatus = GetORFilterListAtKMForMStatus(currentFilterSelectionKM);
            if (filterListWithORForMStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool resultFilter = false;
                    foreach (Func<FallRow, bool> filterFunction in filterListWithORForMStatus)
                    {
                        resultFilter = resultFilter || filterFunction(f);
                    }
                    return resultFilter;
                }).ToList();
            }
        }

        /// <summary>
        /// Builds the AND predicates. The date and age range predicates are always added; the three
        /// paired criteria are added only when exactly one checkbox of the pair is set.
        /// </summary>
        private List<Func<FallRow, bool>> GetANDFilterListAtKM(FilterKBEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> filterList = new List<Func<FallRow, bool>>();
            // Inclusive at both ends.
            Func<FallRow, bool> matchKennzahlenjahrVonBis = f => f.DatumDiagnose >= aFilterSelection.SelectedKennzahlenJahrVon
                                                                    && f.DatumDiagnose <= aFilterSelection.SelectedKennzahlenJahrBis;
            filterList.Add(matchKennzahlenjahrVonBis);
            // Age is converted with RTUtils.CInt32Err on each comparison. With Von 40 and Bis 60,
            // ages 40 and 60 both pass.
            Func<FallRow, bool> matchSelectedAlterVonBis = f => RTUtils.CInt32Err(f.PatientRow.Alter) >= aFilterSelection.SelectedAlterVon
                                                                && RTUtils.CInt32Err(f.PatientRow.Alter) <= aFilterSelection.SelectedAlterBis;
            filterList.Add(matchSelectedAlterVonBis);
            Func<FallRow, bool> matchIsWeiblichChecked = f => f.PatientRow.Geschlecht == "W";
            // The male checkbox accepts "M", "D" and "U"; only "W" counts as female. Any other
            // value passes neither predicate.
            Func<FallRow, bool> matchIsMaennlichChecked = f => (f.PatientRow.Geschlecht == "M" || f.PatientRow.Geschlecht == "D") || f.PatientRow.Geschlecht == "U";
            // With both or neither sex checkbox set, no sex predicate is added, so all values
            // pass.
            if (aFilterSelection.isWeiblichchecked && !aFilterSelection.isMaennlichchecked)
                filterList.Add(matchIsWeiblichChecked);
            else if (!aFilterSelection.isWeiblichchecked && aFilterSelection.isMaennlichchecked)
                filterList.Add(matchIsMaennlichChecked);
            Func<FallRow, bool> matchKrebsvorerkrankungenJA = f => f.Krebsvorerkrankungen == "J";
            // An empty Krebsvorerkrankungen value counts as "no".
            Func<FallRow, bool> matchKrebsvorerkrankungenNein = f => f.Krebsvorerkrankungen == "N" || f.Krebsvorerkrankungen == string.Empty;
            if (aFilterSelection.isKrebsvorerkrankungJachecked && !aFilterSelection.isKrebsvorerkrankungNeinchecked)
                filterList.Add(matchKrebsvorerkrankungenJA);
            else if (!aFilterSelection.isKrebsvorerkrankungJachecked && aFilterSelection.isKrebsvorerkrankungNeinchecked)
                filterList.Add(matchKrebsvorerkrankungenNein);
            // An empty Synchron value counts as one-sided, the same as "N".
            Func<FallRow, bool> matchEinseitig = f => f.PatientRow.Synchron == "N" || f.PatientRow.Synchron == String.Empty;
            Func<FallRow, bool> matchBeidseitig = f => f.PatientRow.Synchron == "J";

            if (aFilterSelection.isLokalisationEinseitigchecked && !aFilterSelection.isLokalisationBeidseitigchecked)
                filterList.Add(matchEinseitig);
            else if (!aFilterSelection.isLokalisationEinseitigchecked && aFilterSelection.isLokalisationBeidseitigchecked)
                filterList.Add(matchBeidseitig);
            return filterList;
        }
        /// <summary>
        /// Builds one predicate per checked T category; GetPatientsBasedOnFilter ORs them together.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForTStatus(FilterKBEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> filterList = new List<Func<FallRow, bool>>();
            // All T, N and M predicates share this shape: a case where IsNO or IsONV holds is
            // judged by the prae* value, a case where IsONN holds by the p* value, and any other
            // case never matches.
            Func<FallRow, bool> matchTXName = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeT == "TX")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (f.pT == "TX")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchT0Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeT == "T0")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (f.pT == "T0")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchTisName = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // Matching is exact and case-sensitive, so only these three spellings count as
                    // Tis.
                    if (new List<string>() { "TIS", "TIS(DCIS)", "TIS(PAGET)" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string>() { "TIS", "TIS(DCIS)", "TIS(PAGET)" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchT1Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // The T1 group covers plain T1 and its listed subcodes. Any other T1 spelling
                    // does not match.
                    if (new List<string>() { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string>() { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchT2Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (new List<string>() { "T2" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string>() { "T2" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchT3Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (new List<string>() { "T3" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string>() { "T3" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchT4Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // T4 and the subcodes A to D are accepted.
                    if (new List<string>() { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string>() { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            // The order of adding affects only evaluation order, not the result.
            if (aFilterSelection.isTXchecked)
                filterList.Add(matchTXName);
            if (aFilterSelection.isT0checked)
                filterList.Add(matchT0Name);
            if (aFilterSelection.isTischecked)
                filterList.Add(matchTisName);
            if (aFilterSelection.isT1checked)
                filterList.Add(matchT1Name);
            if (aFilterSelection.isT2checked)
                filterList.Add(matchT2Name);
            if (aFilterSelection.isT3checked)
                filterList.Add(matchT3Name);
            if (aFilterSelection.isT4checked)
                filterList.Add(matchT4Name);
            return filterList;
        }
        /// <summary>
        /// Builds the N-status predicates, ORed together just like the T group.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForNStatus(FilterKBEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> filterList = new List<Func<FallRow, bool>>();
            Func<FallRow, bool> matchNXName = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeN == "NX")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (f.pN == "NX")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchN0Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeN == "N0" ||
                    f.praeN == "N0(SN)")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    // In the IsONN branch, a pN value that Utils.isValueEmpty reports as empty
                    // also counts as N0. The praeN branch has no such rule.
                    if (f.pN == "N0" || f.pN == "N0(SN)"
                    || Utils.isValueEmpty(f.pN))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchNPlusName = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // N+ means any listed N1, N2 or N3 code. An empty value or NX never matches
                    // here.
                    if (new List<string>() { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }.Contains(f.praeN))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string>() { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }.Contains(f.pN))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            if (aFilterSelection.isNXchecked)
                filterList.Add(matchNXName);
            if (aFilterSelection.isN0checked)
                filterList.Add(matchN0Name);
            if (aFilterSelection.isNPluschecked)
                filterList.Add(matchNPlusName);
            return filterList;
        }

        /// <summary>
        /// Builds the M-status predicates, ORed together like the T and N groups.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForMStatus(FilterKBEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> filterList = new List<Func<FallRow, bool>>();
            Func<FallRow, bool> matchMXName = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeM == "MX")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (f.pM == "MX")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchM0Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeM == "M0")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    // As with N0, an empty pM in the IsONN branch counts as M0, while an empty
                    // praeM does not.
                    if (f.pM == "M0" || Utils.isValueEmpty(f.pM))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            Func<FallRow, bool> matchM1Name = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeM == "M1")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (f.pM == "M1")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };
            if (aFilterSelection.isMXchecked)
                filterList.Add(matchMXName);
            if (aFilterSelection.isM0checked)
                filterList.Add(matchM0Name);
            if (aFilterSelection.isM1checked)
                filterList.Add(matchM1Name);
            return filterList;
        }
    }
}
