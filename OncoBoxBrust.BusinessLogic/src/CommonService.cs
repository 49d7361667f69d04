/*
 * Answers questions about patient cases (FallRow) for the report logic, and builds lists from
 * them. Most predicates read a single status or flag from the case's first Properties row and
 * compare it with the description text of a Constants enum value. The Properties row must exist
 * before any predicate runs: with none, FirstOrDefault returns null and the property access
 * throws. Other helpers join case lists, fill caller-owned BindingLists with ID models, or query
 * the shared ApplicationDataDTO dataset and its configured year bounds.
 */
using static OncoBoxBrust.Entities.DSPatientBrust;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System;

namespace OncoBoxBrust.BusinessLogic
{
    public static class CommonService
    {
        /// <summary>
        /// Only the first Properties row is read, even if a case has several, so the result rests
        /// on that row's IsFallBadAtFirstValidation flag alone.
        /// </summary>
        public static bool IsFallGoodAtFirstValidationForKBAndEQ(FallRow f)
        {
            return !(f.GetPropertiesRows().FirstOrDefault().IsFallBadAtFirstValidation);
        }
        /// <summary>
        /// Both flags must be false: a case that failed first validation is never good for KB,
        /// whatever its KB-specific flag says.
        /// </summary>
        public static bool IsFallGoodForKB(FallRow f)
        {
            return !(f.GetPropertiesRows().FirstOrDefault().IsFallBadAtFirstValidation) && !(f.GetPropertiesRows().FirstOrDefault().IsFallBadForKB);
        }

        /// <summary>
        /// Same rule as the KB check, but the second flag is IsFallBadForEQ, so a case can be good
        /// for one report and bad for the other.
        /// </summary>
        public static bool IsFallGoodForEQ(FallRow f)
        {
            return !(f.GetPropertiesRows().FirstOrDefault().IsFallBadAtFirstValidation) && !(f.GetPropertiesRows().FirstOrDefault().IsFallBadForEQ);
        }
        /// <summary>
        /// The stored status string must match the enum description exactly, as an ordinal,
        /// case-sensitive string comparison.
        /// </summary>
        public static bool IsFallInKennzahlenJahr(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().FallKJInnerAusserStatus == Constants.InnerAusserStatus.InKennzahlenJahr.ToDescription();
        }
        /// <summary>
        /// Unlike its neighbours, this derives the status instead of reading a stored one. The case
        /// must be NO, ONN or ONV, and its diagnosis year must be one before the configured
        /// Kennzahlenjahr. For example, with Kennzahlenjahr 2023, an ONN case diagnosed in 2022
        /// gives true, and one diagnosed in 2021 gives false.
        /// </summary>
        public static bool IsFallInVorkennzahlenJahr(FallRow f)
        {
            if (IsPrimaerFallZuzuordnen(f) && f.DatumDiagnose.Year == ApplicationDataDTO.GeneralInformation.Kennzahlenjahr - 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// This is a separate stored value, not the negation of the in-year check: a case whose
        /// status is neither value returns false from both.
        /// </summary>
        public static bool IsFallAusserKennzahlenJahr(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().FallKJInnerAusserStatus == Constants.InnerAusserStatus.AusserKennzahlenJahr.ToDescription();
        }
        /// <summary>
        /// EQ counterpart of the Kennzahlenjahr checks, reading FallEQInnerAusserStatus instead of
        /// FallKJInnerAusserStatus.
        /// </summary>
        public static bool IsFallInnerhalbEQ(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().FallEQInnerAusserStatus == Constants.InnerAusserStatus.InEQ.ToDescription();
        }
        public static bool IsFallAusserEq(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().FallEQInnerAusserStatus == Constants.InnerAusserStatus.AusserEQ.ToDescription();
        }
        /// <summary>
        /// True only when PrimaerFallart equals one of the three category descriptions. Any other
        /// value, including null, gives false, and each of the three calls fetches the Properties
        /// row again.
        /// </summary>
        public static bool IsPrimaerFallZuzuordnen(FallRow f)
        {
            return (IsNO(f) || IsONN(f)) ||
                IsONV(f);
        }
        /// <summary>
        /// Each of the three category checks compares PrimaerFallart with a single enum
        /// description; a case matches at most one of them.
        /// </summary>
        public static bool IsNO(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().PrimaerFallart == Constants.CatPrimaerFallart.NO.ToDescription();
        }
        public static bool IsONN(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().PrimaerFallart == Constants.CatPrimaerFallart.ONN.ToDescription();
        }
        public static bool IsONV(FallRow f)
        {
            return f.GetPropertiesRows().FirstOrDefault().PrimaerFallart == Constants.CatPrimaerFallart.ONV.ToDescription();
        }

        /// <summary>
        /// Rebuilds the year list from the two configured bounds on every call, so changes to
        /// GeneralInformation are picked up without caching.
        /// </summary>
        public static List<int> GetBeobachtungszeitraumEQ()
        {
            var beobObjects = Utils.GetYearList(ApplicationDataDTO.GeneralInformation.StartYear2000, ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage);

            return beobObjects;
        }

        /// <summary>
        /// Joins the lists in argument order into a new list, keeping duplicates and leaving the
        /// inputs unchanged. For example, lists of 2 and 3 cases give 5, with the first list's
        /// cases first. The Count checks only skip empty AddRange calls; a null list throws on
        /// Count.
        /// </summary>
        public static List<FallRow> GetGesamtFaelle(
         List<FallRow> patlist1,
         List<FallRow> patlist2)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            return resList;
        }

        /// <summary>
        /// Same concatenation for three lists; the overloads differ only in how many lists they
        /// accept.
        /// </summary>
        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            if (patlist3.Count > 0)
                resList.AddRange(patlist3);
            return resList;
        }

        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3,
            List<FallRow> patlist4)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            if (patlist3.Count > 0)
                resList.AddRange(patlist3);
            if (patlist4.Count > 0)
                resList.AddRange(patlist4);
            return resList;
        }

        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3,
            List<FallRow> patlist4,
            List<FallRow> patlist5)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            if (patlist3.Count > 0)
                resList.AddRange(patlist3);
            if (patlist4.Count > 0)
                resList.AddRange(patlist4);
            if (patlist5.Count > 0)
                resList.AddRange(patlist5);
            return resList;
        }

        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3,
            List<FallRow> patlist4,
            List<FallRow> patlist5,
            List<FallRow> patlist6)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            if (patlist3.Count > 0)
                resList.AddRange(patlist3);
            if (patlist4.Count > 0)
                resList.AddRange(patlist4);
            if (patlist5.Count > 0)
                resList.AddRange(patlist5);
            if (patlist6.Count > 0)
                resList.AddRange(patlist6);
            return resList;
        }

        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3,
            List<FallRow> patlist4,
            List<FallRow> patlist5,
            List<FallRow> patlist6,
            List<FallRow> patlist7)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            if (patlist3.Count > 0)
                resList.AddRange(patlist3);
            if (patlist4.Count > 0)
                resList.AddRange(patlist4);
            if (patlist5.Count > 0)
                resList.AddRange(patlist5);
            if (patlist6.Count > 0)
                resList.AddRange(patlist6);
            if (patlist7.Count > 0)
                resList.AddRange(patlist7);
            return resList;
        }

        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3,
            List<FallRow> patlist4,
            List<FallRow> patlist5,
            List<FallRow> patlist6,
            List<FallRow> patlist7,
            List<FallRow> patlist8)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);
            if (patlist2.Count > 0)
                resList.AddRange(patlist2);
            if (patlist3.Count > 0)
                resList.AddRange(patlist3);
            if (patlist4.Count > 0)
                resList.AddRange(patlist4);
            if (patlist5.Count > 0)
                resList.AddRange(patlist5);
            if (patlist6.Count > 0)
                resList.AddRange(patlist6);
            if (patlist7.Count > 0)
                resList.AddRange(patlist7);
            if (patlist8.Count > 0)
                resList.AddRange(patlist8);

            return resList;
        }

        /// <summary>
        /// Largest overload, nine lists; a case present in several inputs appears once per list in
        /// the result.
        /// </summary>
        public static List<FallRow> GetGesamtFaelle(
            List<FallRow> patlist1,
            List<FallRow> patlist2,
            List<FallRow> patlist3,
            List<FallRow> patlist4,
            List<FallRow> patlist5,
            List<FallRow> patlist6,
            List<FallRow> patlist7,
            List<FallRow> patlist8,
            List<FallRow> patlist9)
        {
            var resList = new List<FallRow>();

            if (patlist1.Count > 0)
                resList.AddRange(patlist1);

            if (patlist2.Count > 0)
                resList.AddRange(patlist2);

            if (patlist3.Count > 0)
                resList.AddRange(patlist3);

            if (patlist4.Count > 0)
                resList.AddRange(patlist4);

            if (patlist5.Count > 0)
                resList.AddRange(patlist5);

            if (patlist6.Count > 0)
                resList.AddRange(patlist6);

            if (patlist7.Count > 0)
                resList.AddRange(patlist7);

            if (patlist8.Count > 0)
                resList.AddRange(patlist8);

            if (patlist9.Count > 0)
                resList.AddRange(patlist9);

            return resList;
        }

        /// <summary>
        /// Appends one model per case to the caller's list in place and returns that same instance.
        /// No duplicate filtering is done, and each Add raises a ListChanged notification for bound
        /// controls.
        /// </summary>
        public static BindingList<PatientIDFallnummerModel> AddSelectedFaelleToBindingList(
            BindingList<PatientIDFallnummerModel> bindingList,
            List<FallRow> faelleList)
        {
            foreach (var pat in faelleList)
            {
                PatientIDFallnummerModel pidf = new PatientIDFallnummerModel();
                pidf.PatientID = pat.PatientRow.PatientID;
                pidf.Fallnummer = pat.FallNummer;
                bindingList.Add(pidf);
            }
            return bindingList;
        }
        /// <summary>
        /// Only the patient ID is copied, so two cases of one patient add two entries with equal
        /// IDs.
        /// </summary>
        public static BindingList<PatientIDModel> AddSelectedFaelleToBindingList(
            BindingList<PatientIDModel> bindingList,
            List<FallRow> faelleList)
        {
            foreach (var pat in faelleList)
            {
                PatientIDModel pidf = new PatientIDModel();
                pidf.PatientID = pat.PatientRow.PatientID;
                bindingList.Add(pidf);
            }
            return bindingList;
        }
        /// <summary>
        /// Fallnummer is set to an empty string. Passed to GetFaellelistBasedOnFallnummerList, such
        /// entries would match only cases whose FallNummer is empty.
        /// </summary>
        public static BindingList<PatientIDFallnummerModel> AddOnlyPatientIDToBindingList(
            BindingList<PatientIDFallnummerModel> bindingList,
            List<PatientRow> patientList)
        {
            foreach (var pat in patientList)
            {
                PatientIDFallnummerModel pidf = new PatientIDFallnummerModel();
                pidf.PatientID = pat.PatientID;
                pidf.Fallnummer = "";
                bindingList.Add(pidf);
            }
            return bindingList;
        }
        /// <summary>
        /// The patient ID is read through each case's parent PatientRow; the case number is not
        /// copied.
        /// </summary>
        public static BindingList<PatientIDFallnummerModel> AddOnlyPatientIDToBindingList(
           BindingList<PatientIDFallnummerModel> bindingList,
           List<FallRow> faelleList)
        {
            foreach (var pat in faelleList)
            {
                PatientIDFallnummerModel pidf = new PatientIDFallnummerModel();
                pidf.PatientID = pat.PatientRow.PatientID;
                pidf.Fallnummer = "";
                bindingList.Add(pidf);
            }
            return bindingList;
        }
        /// <summary>
        /// Case-based variant producing PatientIDModel entries; it builds the same entries as the
        /// PatientIDModel overload of AddSelectedFaelleToBindingList.
        /// </summary>
        public static BindingList<PatientIDModel> AddOnlyPatientIDToBindingList(
          BindingList<PatientIDModel> bindingList,
          List<FallRow> faelleList)
        {
            foreach (var pat in faelleList)
            {
                PatientIDModel pidf = new PatientIDModel();
                pidf.PatientID = pat.PatientRow.PatientID;
              
                bindingList.Add(pidf);
            }
            return bindingList;
        }
        /// <summary>
        /// Patient-based variant; it reads PatientID straight from each PatientRow without going
        /// through a case.
        /// </summary>
        public static BindingList<PatientIDModel> AddOnlyPatientIDToBindingList(
         BindingList<PatientIDModel> bindingList,
         List<PatientRow> patientList)
        {
            foreach (var pat in patientList)
            {
                PatientIDModel pidf = new PatientIDModel();
                pidf.PatientID = pat.PatientID;
                bindingList.Add(pidf);
            }
            return bindingList;
        }
        /// <summary>
        /// Keeps VerifizierungErrors rows whose ErrorType matches exactly and whose linked case's
        /// diagnosis year is in the list from StartYear2000 to Kennzahlenjahr. Contains scans that
        /// list once per error row.
        /// </summary>
        public static List<VerifizierungErrorsRow> GetAllErrorsFromAllYears(string errorType)
        {
            var yearList = Utils.GetYearList(ApplicationDataDTO.GeneralInformation.StartYear2000, ApplicationDataDTO.GeneralInformation.Kennzahlenjahr);

            var verifErrorsList = ApplicationDataDTO.DSPatients.VerifizierungErrors.Where(r => r.ErrorType == errorType && yearList.Contains(r.FallRow.DatumDiagnose.Year)).ToList();
            return verifErrorsList;
        }

        /// <summary>
        /// Symmetric difference, using default equality, which for rows is reference equality.
        /// Except and Union also drop duplicates. For example, {A,B,C} and {B,D} give {A,C,D}, with
        /// list1-only cases first.
        /// </summary>
        public static List<FallRow> GetDifferenceList(List<FallRow> list1, List<FallRow> list2)
        {
            return list1.Except(list2).Union(list2.Except(list1)).ToList();
        }

        /// <summary>
        /// Keeps a case, in input order, when at least one of its child error rows has the KB error
        /// type and its parent case, which is the case itself, is in the Kennzahlenjahr. A case is
        /// added at most once, however many errors it has.
        /// </summary>
        public static List<FallRow> GetFaelleWithAuffaelligkeitenAtKB(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (f.GetVerifizierungErrorsRows().Where(r => r.ErrorType == Constants.ErrorType.KBError.ToDescription() && IsFallInKennzahlenJahr(r.FallRow)).Count() > 0)
                {
                    resList.Add(f);
                }
            });

            return resList;
        }
        /// <summary>
        /// EQ version of the previous filter: EQ error type, combined with the case being inside
        /// the EQ period.
        /// </summary>
        public static List<FallRow> GetFaelleWithAuffaelligkeitenAtEQ(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (f.GetVerifizierungErrorsRows().Where(r => r.ErrorType == Constants.ErrorType.EQError.ToDescription() && IsFallInnerhalbEQ(r.FallRow)).Count() > 0)
                {
                    resList.Add(f);
                }
            });

            return resList;
        }

        /// <summary>
        /// Compares patient IDs, not row references, so another case of the same patient counts.
        /// The loop scans the whole list even after a match, and an empty list gives false.
        /// </summary>
        public static bool IsAFallWithTheSamePatientIDAlreadyInTheList(List<FallRow> resList, FallRow fall)
        {
            var boolVal = false;
            foreach (FallRow item in resList)
            {
                if (item.PatientRow.PatientID == fall.PatientRow.PatientID)
                    boolVal = true;
            }
            return boolVal;
        }
        /// <summary>
        /// Symmetric in its arguments. 2020 and 2021 give a difference of 1, so true; 2019 and 2021
        /// give 2, so false; equal years give true.
        /// </summary>
        public static bool IsYearDifferenceSmallerOrEqualThanOneYear(int year1, int year2)
        {
            var boolVal = false;
            var diff = Math.Abs(year1 - year2);
            if (!(diff > 1))
                boolVal = true;
            return boolVal;
        }
        /// <summary>
        /// Exact negation of the previous check for the same pair of years.
        /// </summary>
        public static bool IsYearDifferenceGreaterThanOneYear(int year1, int year2)
        {
            var boolVal = false;
            var diff = Math.Abs(year1 - year2);
            if (diff > 1)
                boolVal = true;
            return boolVal;
        }
        /// <summary>
        /// Scans the whole Fall table for an exact FallNummer match and returns the first one, or
        /// null when none exists.
        /// </summary>
        public static FallRow GetFallBasedOnFallnummer(string fallNr)
        {
            return ApplicationDataDTO.DSPatients.Fall.Where(fall => fall.FallNummer == fallNr).FirstOrDefault();
        }

        /// <summary>
        /// Adds one result per model, in order. A Fallnummer with no matching case adds a null
        /// element, so callers must expect nulls, and a repeated Fallnummer adds the same case
        /// repeatedly.
        /// </summary>
        public static List<FallRow> GetFaellelistBasedOnFallnummerList(BindingList<PatientIDFallnummerModel> patIDFallnummerList)
        {
            var res = new List<FallRow>();
            patIDFallnummerList.ForEach(pf =>
            {
                var fall = ApplicationDataDTO.DSPatients.Fall.Where(f => f.FallNummer == pf.Fallnummer).FirstOrDefault();
                res.Add(fall);
            });

            return res;
        }

        /// <summary>
        /// The parameter holds cases, not patients; the filter keeps input order, and the two
        /// filters below follow the same pattern.
        /// </summary>
        public static List<FallRow> GetPatientsWithONN(List<FallRow> patientList)
        {
            return patientList.Where(r => IsONN(r)).ToList();
        }
        public static List<FallRow> GetPatientsWithONV(List<FallRow> patientList)
        {
            return patientList.Where(r => IsONV(r)).ToList();
        }
        public static List<FallRow> GetPatientsWithNO(List<FallRow> patientList)
        {
            return patientList.Where(r => IsNO(r)).ToList();
        }
        /// <summary>
        /// Materialises the non-empty follow-ups into a list; the extension method below returns
        /// the same filter lazily, re-evaluated on each enumeration.
        /// </summary>
        public static List<FollowUpRow> GetAllFollowupsWhichAreNotEmpty(FallRow f)
        {
            return f.GetFollowUpRows().Where(fup => !IsEmptyFollowUp(fup)).ToList();
        }
        public static IEnumerable<FollowUpRow> GetFollowUpRowsWhichAreNotEmpty(this FallRow f)
        {
            return f.GetFollowUpRows().Where(fup => !IsEmptyFollowUp(fup));
        }
        /// <summary>
        /// A follow-up counts as empty only when all eight listed fields are empty per
        /// Utils.isValueEmpty; any one filled field makes it non-empty.
        /// </summary>
        public static bool IsEmptyFollowUp(FollowUpRow fup)
        {
            return Utils.isValueEmpty(fup.DatumFollowUp) && Utils.isValueEmpty(fup.Fernmetastasen) &&
                  Utils.isValueEmpty(fup.LymphknotenRezidiv) &&
                  Utils.isValueEmpty(fup.QuelleFollowUp) && Utils.isValueEmpty(fup.TumorstatusGesamt) &&
                  Utils.isValueEmpty(fup.TumorstatusLokal) && Utils.isValueEmpty(fup.Vitalstatus) && Utils.isValueEmpty(fup.Zweittumor);
        }

        /// <summary>
        /// DistinctBy keeps the first case per RegNr; the list is then sorted with the default
        /// string comparer and projected, giving one string per distinct RegNr.
        /// </summary>
        public static List<string> GetAllRegNrs()
        {
            return ApplicationDataDTO.DSPatients.Fall.DistinctBy(f => f.RegNr).OrderBy(r => r.RegNr).Select(c => c.RegNr).ToList();
        }
    }
}
