/*
 * Narrows a list of FallRow entries to those matching a filter selection by building predicate
 * lists and applying them in two stages. The first stage keeps rows that pass every predicate from
 * GetANDFilterListAtKM: year and Alter bounds, plus optional Geschlecht, Krebsvorerkrankungen and
 * Synchron tests. The second stage narrows that result by the T, N and M groups in turn, keeping a
 * row in a group if it matches at least one checked category. A group with no checked box leaves
 * the rows unchanged. The input list itself is only read, and new lists are built for each stage.
 */
using static OncoBoxBrust.Entities.DSPatientBrust;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    public class FilterEQService
    {
        public List<FallRow> GetPatientsBasedOnFilter(List<FallRow> faelleList, FilterEQSelectionDTO currentFilterSelection)
        {
            List<FallRow> result = new List<FallRow>();

            // The OR stage has no list parameter and only narrows what is already in result, so
            // the AND stage must fill result first; reversing the two calls would filter an empty
            // list.
            result = ComputePatientsBasedOnANDFilter(faelleList, currentFilterSelection);
            // ergebnis muss auch hier reingegeben werden
            ComputePatientsBasedOnORFilter(currentFilterSelection, ref result);

            return result;
        }

        /// <summary>
        /// Keeps each row for which every AND predicate is true. The fold starts at true, so an
        /// empty predicate list would keep all rows; because &amp;&amp; short-circuits, predicates
        /// after the first false one are not called for that row, though the loop still runs to its
        /// end.
        /// </summary>
        private List<FallRow> ComputePatientsBasedOnANDFilter(List<FallRow> faelleList, FilterEQSelectionDTO currentFilterSelectionKM)
        {
            List<FallRow> result;

            List<Func<FallRow, bool>> filterListWithAND = this.GetANDFilterListAtKM(currentFilterSelectionKM);

            result = faelleList.Where(f =>
            {
                bool testResultForMultipleFilterWithAND = true;

                foreach (Func<FallRow, bool> aFilterAtK in filterListWithAND)
                {
                    testResultForMultipleFilterWithAND = testResultForMultipleFilterWithAND && aFilterAtK(f);
                }

                return testResultForMultipleFilterWithAND;
            }).ToList<FallRow>();

            return result;
        }

        /// <summary>
        /// Applies the T, N and M groups one after another, each reassigning res to a new list of
        /// survivors so that the next group and the caller see the narrowed rows; without ref the
        /// caller would keep the list it passed in. Within a group the fold starts at false and
        /// uses ||, so a row survives if any checked category matches, and later predicates are
        /// skipped once one does.
        /// </summary>
        private void ComputePatientsBasedOnORFilter(FilterEQSelectionDTO currentFilterSelectionKM, ref List<FallRow> res)
        {
            List<Func<FallRow, bool>> filterListWithORForTStatus = this.GetORFilterListAtKMForTStatus(currentFilterSelectionKM);
            // This Count check is required: with no checked T box the OR fold would stay false and
            // drop every row, whereas skipping the block leaves T unrestricted.
            if (filterListWithORForTStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool testResultForMultipleFilterWithOR = false;

                    foreach (Func<FallRow, bool> aSingleFilterAtK in filterListWithORForTStatus)
                    {
                        testResultForMultipleFilterWithOR = testResultForMultipleFilterWithOR || aSingleFilterAtK(f);
                    }

                    return testResultForMultipleFilterWithOR;
                }).ToList<FallRow>();
            }

            // Runs only on rows that survived the T group, so a row must satisfy both groups; with
            // T1 and N0 checked, a row holding T1 and N1 is dropped here.
            List<Func<FallRow, bool>> filterListWithORForNStatus = this.GetORFilterListAtKMForNStatus(currentFilterSelectionKM);
            if (filterListWithORForNStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool testResultForMultipleFilterWithOR = false;

                    foreach (Func<FallRow, bool> aSingleFilterAtK in filterListWithORForNStatus)
                    {
                        testResultForMultipleFilterWithOR = testResultForMultipleFilterWithOR || aSingleFilterAtK(f);
                    }

                    return testResultForMultipleFilterWithOR;
                }).ToList<FallRow>();
            }

            // Last group; after it, res holds only rows that match every group that had a checked
            // box.
            List<Func<FallRow, bool>> filterListWithORForMStatus = this.GetORFilterListAtKMForMStatus(currentFilterSelectionKM);
            if (filterListWithORForMStatus.Count > 0)
            {
                res = res.Where(f =>
                {
                    bool testResultForMultipleFilterWithOR = false;

                    foreach (Func<FallRow, bool> aSingleFilterAtK in filterListWithORForMStatus)
                    {
                        testResultForMultipleFilterWithOR = testResultForMultipleFilterWithOR || aSingleFilterAtK(f);
                    }

                    return testResultForMultipleFilterWithOR;
                }).ToList<FallRow>();
            }
        }

        /// <summary>
        /// Builds the predicates every row must pass. The four range predicates are always added,
        /// while each of the three paired choices adds a predicate only when exactly one box of its
        /// pair is checked. The lambdas capture aFilterSelection, so they read its properties when
        /// evaluated rather than when built.
        /// </summary>
        private List<Func<FallRow, bool>> GetANDFilterListAtKM(FilterEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> result = new List<Func<FallRow, bool>>();

            // for the year
            Func<FallRow, bool> filterByYearFrom = f => f.DatumDiagnose.Year >= aFilterSelection.SelectedKennzahlenJahrVon;
            // Both year bounds are inclusive and compare only the calendar year of DatumDiagnose,
            // so a diagnosis in the last month of the upper bound year still passes.
            result.Add(filterByYearFrom);

            Func<FallRow, bool> filterByYearTo = f => f.DatumDiagnose.Year <= aFilterSelection.SelectedKennzahlenJahrBis;
            result.Add(filterByYearTo);

            // for the alter
            Func<FallRow, bool> filterByAlterFrom = f => RTUtils.CInt32Err(f.PatientRow.Alter) >= aFilterSelection.SelectedAlterVon;
            // The stored Alter goes through RTUtils.CInt32Err before comparing; both bounds are
            // inclusive, so with 40 to 60, ages 40 and 60 both pass.
            result.Add(filterByAlterFrom);

            Func<FallRow, bool> filterByAlterTo = f => RTUtils.CInt32Err(f.PatientRow.Alter) <= aFilterSelection.SelectedAlterBis;
            result.Add(filterByAlterTo);

            // for female male
            Func<FallRow, bool> filterByFemale = f => f.PatientRow.Geschlecht == "W";
            // The Maennlich test also accepts "X", so any Geschlecht value other than "W", "M" or
            // "X", including an empty one, fails whichever single box is chosen.
            Func<FallRow, bool> filterByMale = f => f.PatientRow.Geschlecht == "M" || f.PatientRow.Geschlecht == "X";
            // Example: with only Weiblich checked, only the "W" test is added; with both or
            // neither checked, nothing is added and rows of every Geschlecht value stay.
            if (aFilterSelection.isWeiblichchecked && !aFilterSelection.isMaennlichchecked)
                result.Add(filterByFemale);
            else if (!aFilterSelection.isWeiblichchecked && aFilterSelection.isMaennlichchecked)
                result.Add(filterByMale);
            // trivial f => true

            // for krebsvorerkrankung ja/nein
            Func<FallRow, bool> filterByKrebs_J = f => f.Krebsvorerkrankungen == "J";
            // An empty Krebsvorerkrankungen value counts as "N", so rows with no entry are kept by
            // the Nein choice and dropped by the Ja choice.
            Func<FallRow, bool> filterByKrebs_N = f => f.Krebsvorerkrankungen == "N" || f.Krebsvorerkrankungen == string.Empty;
            if (aFilterSelection.isKrebsvorerkrankungJachecked && !aFilterSelection.isKrebsvorerkrankungNeinchecked)
                result.Add(filterByKrebs_J);
            else if (!aFilterSelection.isKrebsvorerkrankungJachecked && aFilterSelection.isKrebsvorerkrankungNeinchecked)
                result.Add(filterByKrebs_N);
            // trivial f => true

            // for synchron einseitig / beidseitig ja/nein
            Func<FallRow, bool> filterEinseitig = f => f.PatientRow.Synchron == "N" || f.PatientRow.Synchron == string.Empty;
            // Synchron "J" is accepted by the Beidseitig choice, while "N" or an empty value is
            // accepted by Einseitig; any other value fails whichever single box is chosen.
            Func<FallRow, bool> filterBeidseitig = f => f.PatientRow.Synchron == "J";
            if (aFilterSelection.isLokalisationEinseitigchecked && !aFilterSelection.isLokalisationBeidseitigchecked)
                result.Add(filterEinseitig);
            else if (!aFilterSelection.isLokalisationEinseitigchecked && aFilterSelection.isLokalisationBeidseitigchecked)
                result.Add(filterBeidseitig);
            // trivial f => true

            return result;
        }

        /// <summary>
        /// Returns one predicate per checked T box, in the order TX, T0, Tis, T1 to T4; the order
        /// only affects which predicates get called before the OR fold stops. Each predicate tests
        /// praeT when CommonService.IsNO or IsONV is true and pT when both are false and IsONN is
        /// true. A row that none of the three accept returns false, so it fails every T box.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForTStatus(FilterEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> result = new List<Func<FallRow, bool>>();

            Func<FallRow, bool> filterByTX = f =>
             {
                 // IsNO and IsONV are checked before IsONN, so a row satisfying both branches is
                 // judged by praeT alone.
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

            Func<FallRow, bool> filterByT0 = f =>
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

            Func<FallRow, bool> filterByTis = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // Matching is exact, case-sensitive string equality, so a stored "Tis" or "TIS
                    // (DCIS)" would not match either entry.
                    if (new List<string> { "TIS", "TIS(DCIS)" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string> { "TIS", "TIS(DCIS)" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            Func<FallRow, bool> filterByT1 = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // T1 covers the plain value and each sub-value listed; a row with IsONN true
                    // and pT "T1B" passes when T1 is checked.
                    if (new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            Func<FallRow, bool> filterByT2 = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (new List<string> { "T2" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string> { "T2" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            Func<FallRow, bool> filterByT3 = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (new List<string> { "T3" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string> { "T3" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            Func<FallRow, bool> filterByT4 = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (new List<string> { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.praeT))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string> { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.pT))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            // Unchecked boxes add nothing; if no box is checked the list is empty and the caller
            // skips the T group entirely.
            if (aFilterSelection.isTXchecked)
                result.Add(filterByTX);
            if (aFilterSelection.isT0checked)
                result.Add(filterByT0);
            if (aFilterSelection.isTischecked)
                result.Add(filterByTis);
            if (aFilterSelection.isT1checked)
                result.Add(filterByT1);
            if (aFilterSelection.isT2checked)
                result.Add(filterByT2);
            if (aFilterSelection.isT3checked)
                result.Add(filterByT3);
            if (aFilterSelection.isT4checked)
                result.Add(filterByT4);

            return result;
        }

        /// <summary>
        /// Same structure as the T builder, using the praeN/pN pair and three categories. N0 also
        /// accepts "N0(SN)", and NPlus gathers the N1 to N3 sub-values listed, so any N value
        /// outside these lists matches no N box.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForNStatus(FilterEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> result = new List<Func<FallRow, bool>>();

            Func<FallRow, bool> filterByNX = f =>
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

            Func<FallRow, bool> filterByN0 = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    if (f.praeN == "N0" || f.praeN == "N0(SN)")
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (f.pN == "N0" || f.pN == "N0(SN)")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            Func<FallRow, bool> filterByNPlus = f =>
            {
                if (CommonService.IsNO(f) || CommonService.IsONV(f))
                {
                    // Example: a row with IsNO true, praeN "N0" and pN "N2A" fails NPlus, because
                    // pN is read only on the IsONN branch.
                    if (new List<string> { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }.Contains(f.praeN))
                        return true;
                    else
                        return false;
                }
                else if (CommonService.IsONN(f))
                {
                    if (new List<string> { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }.Contains(f.pN))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            if (aFilterSelection.isNXchecked)
                result.Add(filterByNX);
            if (aFilterSelection.isN0checked)
                result.Add(filterByN0);
            if (aFilterSelection.isNPluschecked)
                result.Add(filterByNPlus);

            return result;
        }

        /// <summary>
        /// M builder using praeM/pM; each category is a single exact value (MX, M0 or M1), so any
        /// other string matches no M box.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForMStatus(FilterEQSelectionDTO aFilterSelection)
        {
            List<Func<FallRow, bool>> result = new List<Func<FallRow, bool>>();

            Func<FallRow, bool> filterByMX = f =>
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

            Func<FallRow, bool> filterByM0 = f =>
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
                    if (f.pM == "M0")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            };

            Func<FallRow, bool> filterByM1 = f =>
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

            // Checked boxes add their predicate in MX, M0, M1 order; an empty list makes the
            // caller skip the M group.
            if (aFilterSelection.isMXchecked)
                result.Add(filterByMX);
            if (aFilterSelection.isM0checked)
                result.Add(filterByM0);
            if (aFilterSelection.isM1checked)
                result.Add(filterByM1);

            return result;
        }
    }
}
