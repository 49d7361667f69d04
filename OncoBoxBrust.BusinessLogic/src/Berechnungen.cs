/*
 * Sorts a case row into a category and fills derived fields on the first Properties row of that
 * case. ComputeCategorizationPrimaerFaelle tests the case against three rule sets in turn, NO, ONV
 * and ONN, and stores the first one that matches, or an empty string if none does.
 * ComputeKategorisierungInnerhalbAusserhalbKJAndEQ records whether the diagnosis year lies inside
 * the indicator year and inside the observation period. DoComputationsForResearch stores the case
 * count, the PF type, the tumour-free flag and T, N and M. It reads the stored PrimaerFallart, so
 * it has to run after the categorisation.
 */
using OncoBoxBrust.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// The class has no fields. Each method reads and writes only through the row passed in and the
    /// shared helpers it calls.
    /// </summary>
    public class Berechnungen
    {
        /// <summary>
        /// The checks run in order and the first that passes wins, so a case that fits more than
        /// one rule set gets the earlier label. The case must already own at least one Properties
        /// row, and only the first is written.
        /// </summary>
        public void ComputeCategorizationPrimaerFaelle(DSPatientBrust.FallRow f)
        {
            if (isNO(f))
                f.GetPropertiesRows().FirstOrDefault().PrimaerFallart = EnumUtils.ToDescription(Constants.CatPrimaerFallart.NO);
            else if (isONV(f))
                f.GetPropertiesRows().FirstOrDefault().PrimaerFallart = EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONV);
            else if (isONN(f))
                f.GetPropertiesRows().FirstOrDefault().PrimaerFallart = EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONN);
            else
                f.GetPropertiesRows().FirstOrDefault().PrimaerFallart = string.Empty;
        }

        /// <summary>
        /// Pretherapeutic case with no operation. It needs a centre case "ZF", a valid sex and
        /// side, c/p prefixes, pretherapeutic T, N and M, histology and grading, and a diagnosis
        /// date. The ICD-10 code must be empty or pass the check. It passes only when OPArt,
        /// DatumBET and DatumMas are all empty.
        /// </summary>
        private bool isNO(DSPatientBrust.FallRow f)
        {
            if (
                f.Zentrumsfall == "ZF" &&
                ValueLists.Geschlecht.Contains(f.PatientRow.Geschlecht) &&
                ValueLists.Seitenlokalisation.Contains(f.Seitenlokalisation) &&
                ValueLists.CPList.Contains(f.praeTcp) &&
                ValueLists.TList.Contains(f.praeT) &&
                ValueLists.CPList.Contains(f.praeNcp) &&
                ValueLists.NList.Contains(f.praeN) &&
                ValueLists.CPList.Contains(f.praeMcp) &&
                ValueLists.MList.Contains(f.praeM) &&
                ValueLists.Histologie.Contains(f.HistologiePrae) &&
                Utils.IsGoodTumordiagnoseICD10TypeWhenValueIsNotEmpty(f.TumordiagnoseICD10) && //if something is written in TumordiagnoseICD10, it has to pass the initial check
                ValueLists.Grading.Contains(f.GradingPrae) &&
                !Utils.isValueEmpty(f.DatumDiagnose) &&
                Utils.isValueEmpty(f.OPArt) &&
                Utils.isValueEmpty(f.DatumBET) &&
                Utils.isValueEmpty(f.DatumMas)
                )
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Uses the same pretherapeutic checks as isNO, but needs Primaertumor "P" and an OPArt
        /// from the list. It also needs one of three signs of therapy before surgery: yTNM "Y", a
        /// radiotherapy row meeting condition 8a, or a systemic therapy row meeting 8b. The three
        /// are joined only by OR, so any one is enough.
        /// </summary>
        private bool isONV(DSPatientBrust.FallRow f)
        {
            if (f.Zentrumsfall == "ZF" && 
                ValueLists.Geschlecht.Contains(f.PatientRow.Geschlecht)  && 
                ValueLists.Seitenlokalisation.Contains(f.Seitenlokalisation)  && 
                ValueLists.CPList.Contains(f.praeTcp)  && 
                ValueLists.TList.Contains(f.praeT)  && 
                ValueLists.CPList.Contains(f.praeNcp)  && 
                ValueLists.NList.Contains(f.praeN)  && 
                ValueLists.CPList.Contains(f.praeMcp)  && 
                ValueLists.MList.Contains(f.praeM)  && 
                ValueLists.Histologie.Contains(f.HistologiePrae)  && 
                Utils.IsGoodTumordiagnoseICD10TypeWhenValueIsNotEmpty(f.TumordiagnoseICD10) && //if something is written in TumordiagnoseICD10, it has to pass the initial check
                ValueLists.Grading.Contains(f.GradingPrae)  && 
                !Utils.isValueEmpty(f.DatumDiagnose)  && 
                f.Primaertumor == "P"  && 
                ValueLists.OPArt.Contains(f.OPArt)  && 
                ((f.yTNM == "Y" || isThereOneStrahlenthrapieWithCertainConditions(f)) || 
                isThereOneSystemischeTherapieWithCertainConditions(f))) 
                return true;
            else
                return false;
        }

        //condition 8a
        private bool isThereOneStrahlenthrapieWithCertainConditions(DSPatientBrust.FallRow f)
        {
            bool res = false;
            // ForEach visits every row without stopping early. res turns true once any row meets
            // the condition and then stays true.
            f.GetStrahlentherapieRows().ForEach((frow) =>
            {
                // A row counts when its time is "N" and it has a start date, and that date also
                // passes IsFirstDateSmallerThanSecondDate against DatumBET or against DatumMas.
                // Passing either comparison is enough.
                if (frow.TherapiezeitpunktStrahlentherapie == "N" && //this is the condition 8a
                    !Utils.isValueEmpty(frow.DatumBeginnStrahlentherapie) &&
                    (Utils.IsFirstDateSmallerThanSecondDate(frow.DatumBeginnStrahlentherapie, f.DatumBET) ||
                    Utils.IsFirstDateSmallerThanSecondDate(frow.DatumBeginnStrahlentherapie, f.DatumMas)))
                    res = true;
            });
            return res;
        }

        //condition 8b
        private bool isThereOneSystemischeTherapieWithCertainConditions(DSPatientBrust.FallRow f)
        {
            bool res = false;
            f.GetSystemischeTherapieRows().ForEach((frow) =>
            {
                // Same rule as condition 8a, applied to Therapiezeitpunkt and DatumBeginnTherapie
                // of each systemic therapy row.
                if (frow.Therapiezeitpunkt == "N" && //this is the condition 8b
                    !Utils.isValueEmpty(frow.DatumBeginnTherapie) &&
                    (Utils.IsFirstDateSmallerThanSecondDate(frow.DatumBeginnTherapie, f.DatumBET) ||
                    Utils.IsFirstDateSmallerThanSecondDate(frow.DatumBeginnTherapie, f.DatumMas)))
                    res = true;
            });
            return res;
        }

        /// <summary>
        /// Postoperative case, checked on pT, HistologiePost and GradingPost instead of the
        /// pretherapeutic fields. An empty pN or pM is accepted only when praeN was "N0" or praeM
        /// was "M0". The operation must be backed by its date: BET needs DatumBET, MAS needs
        /// DatumMas, and BET-MAS passes with either one. yTNM must be empty, and no therapy row may
        /// have time "N" together with a start date.
        /// </summary>
        private bool isONN(DSPatientBrust.FallRow f)
        {
            if (f.Zentrumsfall == "ZF" &&
                ValueLists.Geschlecht.Contains(f.PatientRow.Geschlecht) && 
                ValueLists.Seitenlokalisation.Contains(f.Seitenlokalisation) &&
                ValueLists.TList.Contains(f.pT) &&
                ValueLists.Histologie.Contains(f.HistologiePost) &&
                Utils.IsGoodTumordiagnoseICD10TypeWhenValueIsNotEmpty(f.TumordiagnoseICD10) && //if something is written in TumordiagnoseICD10, it has to pass the initial check
                ValueLists.Grading.Contains(f.GradingPost) &&
                (ValueLists.NList.Contains(f.pN) || (Utils.isValueEmpty(f.pN) && f.praeN == "N0")) &&
                (ValueLists.MList.Contains(f.pM) || (Utils.isValueEmpty(f.pM) && f.praeM == "M0")) &&
                !Utils.isValueEmpty(f.DatumDiagnose) &&
                f.Primaertumor == "P" &&
                (((f.OPArt == "BET" || f.OPArt == "BET-MAS") && !Utils.isValueEmpty(f.DatumBET)) ||
                ((f.OPArt == "MAS" || f.OPArt == "BET-MAS") && !Utils.isValueEmpty(f.DatumMas))) &&

                Utils.isValueEmpty(f.yTNM) &&
                AreAllConditionsTrueStrahlentherapieTherapiezeitpunktNotN(f) &&
                AreAllConditionsSystemischeTherapieTherapiezeitpunktNotN(f)
                )
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Every row must have time O, A, I, S or empty, or time "N" with no start date. A single
        /// other row, such as time "N" with a start date, makes the result false and so rules out
        /// ONN.
        /// </summary>
        private bool AreAllConditionsTrueStrahlentherapieTherapiezeitpunktNotN(DSPatientBrust.FallRow f)
        {
            // A case with no radiotherapy rows returns true here, as no row has time "N".
            bool b = false;
            List<string> valList = new List<string> { "O", "A", "I", "S", string.Empty };
            int count = f.GetStrahlentherapieRows().Count();
            if (count == 0)
                b = true;
            else
            {
                if (f.GetStrahlentherapieRows().All(pat => valList.Contains(pat.TherapiezeitpunktStrahlentherapie) ||
                (pat.TherapiezeitpunktStrahlentherapie == "N" && Utils.isValueEmpty(pat.DatumBeginnStrahlentherapie))
                )) b = true;
            }
            return b;
        }

        /// <summary>
        /// Same rule as for radiotherapy, checked on Therapiezeitpunkt and DatumBeginnTherapie of
        /// the systemic therapy rows.
        /// </summary>
        private bool AreAllConditionsSystemischeTherapieTherapiezeitpunktNotN(DSPatientBrust.FallRow f)
        {
            // As with radiotherapy, a case with no systemic therapy rows returns true.
            bool b = false;
            List<string> valList = new List<string> { "O", "A", "I", "S", string.Empty };
            int count = f.GetSystemischeTherapieRows().Count();
            if (count == 0)
                b = true;
            else
            {
                if (f.GetSystemischeTherapieRows().All(pat => valList.Contains(pat.Therapiezeitpunkt) ||
                (pat.Therapiezeitpunkt == "N" && Utils.isValueEmpty(pat.DatumBeginnTherapie))
                )) b = true;
            }
            return b;
        }

        /// <summary>
        /// Does nothing unless the case passes the first validation in CommonService, so a failing
        /// case keeps its earlier status values. The KJ status is set only when
        /// CommonService.IsPrimaerFallZuzuordnen holds. The two KJ tests exclude each other, and so
        /// do the two EQ tests.
        /// </summary>
        public void ComputeKategorisierungInnerhalbAusserhalbKJAndEQ(DSPatientBrust.FallRow f)
        {
            if (CommonService.IsFallGoodAtFirstValidationForKBAndEQ(f))
            {
                if(isInnerhalbKennzahlenJahr(f))
                {
                    f.GetPropertiesRows().FirstOrDefault().FallKJInnerAusserStatus = EnumUtils.ToDescription(Constants.InnerAusserStatus.InKennzahlenJahr);
                }
                if (isAusserhalbKJ(f))
                {
                    f.GetPropertiesRows().FirstOrDefault().FallKJInnerAusserStatus = EnumUtils.ToDescription(Constants.InnerAusserStatus.AusserKennzahlenJahr);
                }
                if (isInnerhalbEQ(f))
                {
                    f.GetPropertiesRows().FirstOrDefault().FallEQInnerAusserStatus = EnumUtils.ToDescription(Constants.InnerAusserStatus.InEQ);
                }
                if (isAusserhalbEQ(f))
                {
                    f.GetPropertiesRows().FirstOrDefault().FallEQInnerAusserStatus = EnumUtils.ToDescription(Constants.InnerAusserStatus.AusserEQ);
                }
            }

        }


        /// <summary>
        /// Example: with Kennzahlenjahr 2021, a diagnosis in 2021 makes this true, while a
        /// diagnosis in 2020 makes isAusserhalbKJ true instead.
        /// </summary>
        private bool isInnerhalbKennzahlenJahr(DSPatientBrust.FallRow f)
        {
            if (CommonService.IsPrimaerFallZuzuordnen(f) && f.DatumDiagnose.Year == ApplicationDataDTO.GeneralInformation.Kennzahlenjahr)
                return true;
            else
                return false;
        }

        private bool isAusserhalbKJ(DSPatientBrust.FallRow f)
        {
            if (CommonService.IsPrimaerFallZuzuordnen(f) && !(f.DatumDiagnose.Year == ApplicationDataDTO.GeneralInformation.Kennzahlenjahr))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fetches the observation period as a list of years on each call, and tests only the year
        /// of DatumDiagnose against it.
        /// </summary>
        private bool isInnerhalbEQ(DSPatientBrust.FallRow f)
        {
            List<int> beobachtungszeitraum = CommonService.GetBeobachtungszeitraumEQ();
            if (beobachtungszeitraum.Contains(f.DatumDiagnose.Year)) 
                return true;
            else
                return false;
        }

        /// <summary>
        /// The negation of isInnerhalbEQ, so for the same list exactly one of the two holds.
        /// </summary>
        private bool isAusserhalbEQ(DSPatientBrust.FallRow f)
        {
            List<int> beobachtungszeitraum = CommonService.GetBeobachtungszeitraumEQ();
            if (!beobachtungszeitraum.Contains(f.DatumDiagnose.Year))
                return true;
            else
                return false;
        }

        /// <summary>
        /// T, N and M are chosen by the PrimaerFallart already stored on the row. If that value is
        /// empty or unset, all three become empty.
        /// </summary>
        public void DoComputationsForResearch(DSPatientBrust.FallRow f)
        {
            DSPatientBrust.PropertiesRow pr = f.GetPropertiesRows().FirstOrDefault();
            // Counts every Fall row of the patient, this one included. The count is stored before
            // GetPFFallart reads it.
            pr.AnzahlFaelle = f.PatientRow.GetFallRows().Count();
            pr.PFFallart = GetPFFallart(f, pr.AnzahlFaelle);
            pr.PosttherapeutischTumorfrei = GetPosttherapeutischTumorfrei(f);
            pr.T = GetT(f, pr.PrimaerFallart);
            pr.N = GetN(f, pr.PrimaerFallart);
            pr.M = GetM(f, pr.PrimaerFallart);
        }

        /// <summary>
        /// Example: 1 case with Synchron "N" gives "E", 2 with "N" gives "BNS", and 2 with "J"
        /// gives "BS". Any other mix, such as one case with "J" or three cases, gives an empty
        /// string.
        /// </summary>
        private string GetPFFallart(DSPatientBrust.FallRow f, int anzahlFaelle)
        {
            if (anzahlFaelle == 1 && f.PatientRow.Synchron == "N")
                return "E";

            else if (anzahlFaelle == 2 && f.PatientRow.Synchron == "N")
                return "BNS";

            else if (anzahlFaelle == 2 && f.PatientRow.Synchron == "J")
                return "BS";

            else
                return string.Empty;

        }

        /// <summary>
        /// Returns "N" when MatrixService judges the case not tumour-free after therapy, and "J"
        /// otherwise. A new MatrixService is made on each call.
        /// </summary>
        private string GetPosttherapeutischTumorfrei(DSPatientBrust.FallRow f)
        {
            MatrixService ms = new MatrixService();
            if (ms.IsCasePosttherapeutischNichtTumorfrei(f))
            {
                return "N";
            }
            return "J";
        }

        /// <summary>
        /// NO and ONV cases take the pretherapeutic praeT, ONN cases take pT, and any other
        /// category gives an empty string.
        /// </summary>
        private string GetT(DSPatientBrust.FallRow f, string fallart)
        {
            if ((fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.NO)) || 
                (fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONV)))
                return f.praeT;

            else if (fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONN))
                return f.pT;

            return string.Empty;
        }

        /// <summary>
        /// Same choice as GetT, for N: praeN for NO or ONV, pN for ONN.
        /// </summary>
        private string GetN(DSPatientBrust.FallRow f, string fallart)
        {
            if ((fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.NO)) ||
                (fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONV)))
                return f.praeN;

            else if (fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONN))
                return f.pN;

            return string.Empty;
        }

        /// <summary>
        /// Same choice as GetT, for M: praeM for NO or ONV, pM for ONN.
        /// </summary>
        private string GetM(DSPatientBrust.FallRow f, string fallart)
        {
            if ((fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.NO)) ||
                (fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONV)))
                return f.praeM;

            else if (fallart == EnumUtils.ToDescription(Constants.CatPrimaerFallart.ONN))
                return f.pM;

            return string.Empty;
        }
    }
}
