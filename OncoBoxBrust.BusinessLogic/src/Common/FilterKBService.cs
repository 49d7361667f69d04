/*
 * Narrows a list of case rows to those that match a filter selection built from ranges and
 * checkbox flags. GetPatientsBasedOnFilter first keeps the rows that pass every predicate from
 * GetANDFilterListAtKM. It then passes that result by reference through three OR stages, for T, N
 * and M staging codes. Within a stage a row needs only one matching checked value, but the stages
 * run one after another on the previous output, so a row must satisfy every stage that has at
 * least one box checked. Each predicate is a closure over the selection object and runs inside an
 * immediately materialized LINQ query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static OncoBoxBrust.Entities.DSPatientBrust;
using OncoBoxBrust.BusinessLogic.Common.DTO;

namespace OncoBoxBrust.BusinessLogic.Common
{
    public class FilterKBService
    {
        #region "Public"

        /// <summary>
        /// Returns a new list and leaves the input list unchanged, because both stages build fresh
        /// lists with Where and ToList. Example: with T1 and T2 checked and no N or M boxes, a row
        /// is kept when it passes the year and age ranges and any active sex, prior-cancer or
        /// laterality rule, and its relevant T code is in the T1 or T2 group.
        /// </summary>
        public List<FallRow> GetPatientsBasedOnFilter(List<FallRow> faelleList, FilterKBSelectionDTO currentFilterSelection)
        {
            var filteredFaelle = new List<FallRow>();

            filteredFaelle = ComputePatientsBasedOnANDFilter(faelleList, currentFilterSelection);

            // Must run after the AND stage: it receives the AND result by reference and reassigns
            // it to each narrower list, so filteredFaelle holds the final result once the call
            // returns.
            ComputePatientsBasedOnORFilter(currentFilterSelection, ref filteredFaelle);

            return filteredFaelle;
        }

        #endregion

        #region "Private"

        private List<FallRow> ComputePatientsBasedOnANDFilter(List<FallRow> faelleList, FilterKBSelectionDTO currentFilterSelectionKM)
        {
            var res = new List<FallRow>();

            // The year and age range predicates are always added, so this list is never empty and
            // the AND stage always applies at least those two bounds.
            List<Func<FallRow, bool>> filterListWithAND = GetANDFilterListAtKM(currentFilterSelectionKM);

            res = faelleList
                        .Where(f =>
                                {
                                    // Starts at true and combines with &&, so a row survives only
                                    // when every predicate returns true. Because &&
                                    // short-circuits, the remaining predicates are not invoked for
                                    // a row once one of them has failed.
                                    bool toReturn = true;

                                    foreach (Func<FallRow, bool> filterFunc in filterListWithAND)
                                    {
                                        toReturn = toReturn && filterFunc(f);
                                    }

                                    return toReturn;
                                }
                              )
                        .ToList();

            return res;
        }

        /// <summary>
        /// Applies the T, N and M groups in that order, and each group only when it has at least
        /// one checked value. An empty group leaves res unchanged, which means no restriction
        /// rather than excluding every row. Each stage filters the previous stage's output, so the
        /// groups combine with AND while the values within a group combine with OR.
        /// </summary>
        private void ComputePatientsBasedOnORFilter(FilterKBSelectionDTO currentFilterSelectionKM, ref List<FallRow> res)
        {
            List<Func<FallRow, bool>> filterListWithORForTStatus = GetORFilterListAtKMForTStatus(currentFilterSelectionKM);

            // A zero count skips the stage. If the check were absent, the OR loop would start at
            // false, never turn true, and empty the result.
            if (filterListWithORForTStatus.Count > 0)
            {
                res = res
                    .Where(f =>
                            {
                                // Starts at false and combines with ||, so one matching predicate
                                // is enough, and the rest are skipped after the first match.
                                // Example: with TX and T1 checked, a row whose relevant T code is
                                // T1A fails the TX predicate and passes the T1 one, so it is kept.
                                bool toReturn = false;

                                foreach (Func<FallRow, bool> filterFunc in filterListWithORForTStatus)
                                {
                                    toReturn = toReturn || filterFunc(f);
                                }

                                return toReturn;
                            }
                          )
                    .ToList();
            }

            // Built only after the T stage has reassigned res, so the N stage sees rows that are
            // already narrowed by T. The same empty-group rule applies.
            List<Func<FallRow, bool>> filterListWithORForNStatus = GetORFilterListAtKMForNStatus(currentFilterSelectionKM);

            if (filterListWithORForNStatus.Count > 0)
            {
                res = res
                            .Where(f =>
                                    {
                                        bool toReturn = false;

                                        foreach (Func<FallRow, bool> filterFunc in filterListWithORForNStatus)
                                        {
                                            toReturn = toReturn || filterFunc(f);
                                        }

                                        return toReturn;
                                    }
                                  )
                            .ToList();
            }

            // The M stage is last and works on rows that the T and N stages have already narrowed.
            List<Func<FallRow, bool>> filterListWithORForMStatus = GetORFilterListAtKMForMStatus(currentFilterSelectionKM);

            if (filterListWithORForMStatus.Count > 0)
                {
                    res = res
                                .Where(f =>
                                        {
                                            bool toReturn = false;

                                            foreach (Func<FallRow, bool> filterFunc in filterListWithORForMStatus)
                                            {
                                                toReturn = toReturn || filterFunc(f);
                                            }

                                            return toReturn;
                                        }
                                      )
                                .ToList();
                }
        }

        /// <summary>
        /// Builds the range predicates, which are always present, plus optional predicates from
        /// three checkbox pairs: sex, prior cancer and laterality. A pair adds a predicate only
        /// when exactly one of its two boxes is checked. When both boxes or neither are checked,
        /// the pair adds nothing and every row passes that criterion.
        /// </summary>
        private List<Func<FallRow, bool>> GetANDFilterListAtKM(FilterKBSelectionDTO aFilterSelection)
        {
            var res = new List<Func<FallRow, bool>>();

            // Both bounds are inclusive, so a row whose DatumDiagnose equals either bound passes.
            Func<FallRow, bool> filterForDiagnoseJahr =
                f => f.DatumDiagnose >= aFilterSelection.SelectedKennzahlenJahrVon &&
                        f.DatumDiagnose <= aFilterSelection.SelectedKennzahlenJahrBis;

            res.Add(filterForDiagnoseJahr);
            
            // The age is converted with RTUtils.CInt32Err twice for each row and compared with the
            // age bounds, both of them inclusive. Example: bounds 40 and 60 keep ages 40 through
            // 60 and drop 39 and 61.
            Func<FallRow, bool> filterForAlter =
                f => RTUtils.CInt32Err(f.PatientRow.Alter) >= aFilterSelection.SelectedAlterVon &&
                    RTUtils.CInt32Err(f.PatientRow.Alter) <= aFilterSelection.SelectedAlterBis;

            res.Add(filterForAlter);

            Func<FallRow, bool> filterForWeiblich = f => f.PatientRow.Geschlecht == "W";
            // Rows with Geschlecht "X" count as "M", so they pass only the Maennlich filter. Any
            // other value, such as an empty one, passes neither predicate, so such a row is
            // dropped whenever exactly one sex box is checked.
            Func<FallRow, bool> filterForMaennlich = f =>
                                                        f.PatientRow.Geschlecht == "M" ||
                                                        f.PatientRow.Geschlecht == "X";

            if (aFilterSelection.isWeiblichchecked && !aFilterSelection.isMaennlichchecked)
                res.Add(filterForWeiblich);
            else if (!aFilterSelection.isWeiblichchecked && aFilterSelection.isMaennlichchecked)
                res.Add(filterForMaennlich);

            Func<FallRow, bool> filterForKrebsvorerkrankungJa =
                                                                f => f.Krebsvorerkrankungen == "J";
            // An empty Krebsvorerkrankungen value counts as "N", so rows with no entry are kept
            // when only the Nein box is checked.
            Func<FallRow, bool> filterForKrebsvorerkrankungNein =
                                                                f =>
                                                                    f.Krebsvorerkrankungen == "N" ||
                                                                    f.Krebsvorerkrankungen == string.Empty;

            if (aFilterSelection.isKrebsvorerkrankungJachecked && !aFilterSelection.isKrebsvorerkrankungNeinchecked)
                res.Add(filterForKrebsvorerkrankungJa);
            else if (!aFilterSelection.isKrebsvorerkrankungJachecked && aFilterSelection.isKrebsvorerkrankungNeinchecked)
                res.Add(filterForKrebsvorerkrankungNein);

            // An empty Synchron value counts as "N", so it is treated as Einseitig. Only "J"
            // matches Beidseitig.
            Func<FallRow, bool> filterForLokalisationEinseitig =
                                                                f =>
                                                                    f.PatientRow.Synchron == "N" ||
                                                                    f.PatientRow.Synchron == string.Empty;
            Func<FallRow, bool> filterForLokalisationBeidseitig =
                                                                f =>
                                                                    f.PatientRow.Synchron == "J";

            if (aFilterSelection.isLokalisationEinseitigchecked && !aFilterSelection.isLokalisationBeidseitigchecked)
                res.Add(filterForLokalisationEinseitig);
            else if (!aFilterSelection.isLokalisationEinseitigchecked && aFilterSelection.isLokalisationBeidseitigchecked)
                res.Add(filterForLokalisationBeidseitig);

            return res;
        }

        /// <summary>
        /// Each T predicate picks the field it compares by case kind. When CommonService.IsNO or
        /// IsONV is true it compares praeT; otherwise, when IsONN is true, it compares pT; in any
        /// other case it returns false. IsNO and IsONV are tested first, so a row for which IsONN
        /// also holds is judged by praeT. String matching is exact and case-sensitive against
        /// upper-case codes.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForTStatus(FilterKBSelectionDTO aFilterSelection)
        {
            var res = new List<Func<FallRow, bool>>();

            Func<FallRow, bool> filterForTX =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            if (f.praeT == "TX") return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (f.pT == "TX") return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            Func<FallRow, bool> filterForT0 =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            if (f.praeT == "T0") return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (f.pT == "T0") return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            Func<FallRow, bool> filterForTis =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            // TIS and TIS(DCIS) both count as Tis. The code list
                                            // is built anew on each call, once for every row.
                                            if (new List<string>() { "TIS", "TIS(DCIS)" }.Contains(f.praeT)) return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (new List<string>() { "TIS", "TIS(DCIS)" }.Contains(f.pT)) return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            Func<FallRow, bool> filterForT1 =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            // T1 and all of the listed subcodes count as T1.
                                            // Example: T1MIC and T1C match, but a code spelled any
                                            // other way, such as lower-case t1a, does not.
                                            if (new List<string>() { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.praeT)) return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (new List<string>() { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" }.Contains(f.pT)) return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            Func<FallRow, bool> filterForT2 =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            if (new List<string>() { "T2" }.Contains(f.praeT)) return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (new List<string>() { "T2" }.Contains(f.pT)) return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            Func<FallRow, bool> filterForT3 =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            if (new List<string>() { "T3" }.Contains(f.praeT)) return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (new List<string>() { "T3" }.Contains(f.pT)) return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            Func<FallRow, bool> filterForT4 =
                                    f =>
                                    {
                                        if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                        {
                                            // T4 and its subcodes A through D count as T4.
                                            if (new List<string>() { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.praeT)) return true;
                                            else return false;
                                        }
                                        else if (CommonService.IsONN(f))
                                        {
                                            if (new List<string>() { "T4", "T4A", "T4B", "T4C", "T4D" }.Contains(f.pT)) return true;
                                            else return false;
                                        }
                                        else
                                            return false;
                                    };

            // Predicates are added in this fixed order. The order affects only how early the OR
            // loop stops for a row, not which rows are kept.
            if (aFilterSelection.isTXchecked)
                res.Add(filterForTX);

            if (aFilterSelection.isT0checked)
                res.Add(filterForT0);

            if (aFilterSelection.isTischecked)
                res.Add(filterForTis);

            if (aFilterSelection.isT1checked)
                res.Add(filterForT1);

            if (aFilterSelection.isT2checked)
                res.Add(filterForT2);

            if (aFilterSelection.isT3checked)
                res.Add(filterForT3);

            if (aFilterSelection.isT4checked)
                res.Add(filterForT4);

            return res;
        }

        /// <summary>
        /// Uses the same case-kind rule as the T predicates: praeN when IsNO or IsONV holds, pN
        /// when only IsONN holds, and false otherwise.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForNStatus(FilterKBSelectionDTO aFilterSelection)
        {
            var res = new List<Func<FallRow, bool>>();

            Func<FallRow, bool> filterForNX =
                                        f =>
                                        {
                                            if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                            {
                                                if (f.praeN == "NX") return true;
                                                else return false;
                                            }
                                            else if (CommonService.IsONN(f))
                                            {
                                                if (f.pN == "NX") return true;
                                                else return false;
                                            }
                                            else
                                                return false;
                                        };

            Func<FallRow, bool> filterForN0 =
                                        f =>
                                        {
                                            if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                            {
                                                // N0(SN) counts as N0.
                                                if (f.praeN == "N0" || f.praeN == "N0(SN)") return true;
                                                else return false;
                                            }
                                            else if (CommonService.IsONN(f))
                                            {
                                                if (f.pN == "N0" || f.pN == "N0(SN)") return true;
                                                else return false;
                                            }
                                            else
                                                return false;
                                        };

            // NPlus matches any of the twelve listed N1, N2 and N3 codes with their subcodes.
            // Example: N2A passes, while N0 and NX do not.
            Func<FallRow, bool> filterForNPlus =
                                        f =>
                                        {
                                            if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                            {
                                                if (new List<string>() { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }.Contains(f.praeN)) return true;
                                                else return false;
                                            }
                                            else if (CommonService.IsONN(f))
                                            {
                                                if (new List<string>() { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" }.Contains(f.pN)) return true;
                                                else return false;
                                            }
                                            else
                                                return false;
                                        };

            // Even with all three boxes checked, a row whose relevant N code is empty or outside
            // the listed codes still fails this stage, because the group is non-empty and no
            // predicate matches.
            if (aFilterSelection.isNXchecked)
                res.Add(filterForNX);

            if (aFilterSelection.isN0checked)
                res.Add(filterForN0);

            if (aFilterSelection.isNPluschecked)
                res.Add(filterForNPlus);

            return res;
        }

        /// <summary>
        /// Uses the same case-kind rule, comparing praeM or pM. Each box matches exactly one code:
        /// MX, M0 or M1.
        /// </summary>
        private List<Func<FallRow, bool>> GetORFilterListAtKMForMStatus(FilterKBSelectionDTO aFilterSelection)
        {
            var res = new List<Func<FallRow, bool>>();

            Func<FallRow, bool> filterForMX =
                                        f =>
                                        {
                                            if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                            {
                                                if (f.praeM == "MX") return true;
                                                else return false;
                                            }
                                            else if (CommonService.IsONN(f))
                                            {
                                                if (f.pM == "MX") return true;
                                                else return false;
                                            }
                                            else
                                                return false;
                                        };

            Func<FallRow, bool> filterForM0 =
                                        f =>
                                        {
                                            if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                            {
                                                if (f.praeM == "M0") return true;
                                                else return false;
                                            }
                                            else if (CommonService.IsONN(f))
                                            {
                                                if (f.pM == "M0") return true;
                                                else return false;
                                            }
                                            else
                                                return false;
                                        };

            Func<FallRow, bool> filterForM1 =
                                        f =>
                                        {
                                            if (CommonService.IsNO(f) || CommonService.IsONV(f))
                                            {
                                                if (f.praeM == "M1") return true;
                                                else return false;
                                            }
                                            else if (CommonService.IsONN(f))
                                            {
                                                if (f.pM == "M1") return true;
                                                else return false;
                                            }
                                            else
                                                return false;
                                        };

            // As with T and N, checking no M box leaves the M stage out entirely, while checking
            // all three still drops rows whose relevant M code is none of MX, M0 or M1.
            if (aFilterSelection.isMXchecked)
                res.Add(filterForMX);

            if (aFilterSelection.isM0checked)
                res.Add(filterForM0);

            if (aFilterSelection.isM1checked)
                res.Add(filterForM1);

            return res;
        }

        #endregion
    }
}
