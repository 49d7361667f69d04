/*
 * Builds Kaplan–Meier survival data for two analyses, DFS and OAS, from the primary breast cases.
 * It first sorts those cases into exclusion sets, then turns the remaining cases into one entry
 * each with days and event-or-censored status, and runs a product-limit estimate over that list.
 * FillKMPatients…StandardDTO derives the standard sets from
 * ApplicationDataDTO.BasisdatenEQStandardDTO, and the …BasedOnFilter methods narrow the stored
 * standard sets in ApplicationDataDTO.KaplanMeierDTO, so those standard sets must be in place
 * first. The dropout tables read the Filter1 and Filter2 sets from the DTO that is passed in. The
 * clicked-cell lookup reads the same sets from ApplicationDataDTO.KaplanMeierDTO.
 * GetUnterRisikoWerte then counts, from the computed points, how many cases are still at risk at
 * fixed month marks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MyResources;
using MyResources.KaplanMeierForm;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic
{
  /// <summary>
  /// Holds no fields of its own: every method works either on its arguments or on
  /// ApplicationDataDTO, so separate instances behave the same.
  /// </summary>
  public class KaplanMeierService
  {
    /// <summary>
    /// Fills the six rows of the DFS dropout table, with Filter1 and Filter2 side by side in each
    /// row. Every percentage uses the same filter's PrimaerfaelleGesamt count as its base, so the
    /// first row passes that count as both arguments.
    /// </summary>
    public BindingList<KMRausgefallenModel> GetKMrausfallenDFSDatasource(KaplanMeierDTO aKaplanMeierDTO)
    {
      var res = new BindingList<KMRausgefallenModel>();



      var KMrausgefallen1Prim = new KMRausgefallenModel();
      KMrausgefallen1Prim.Text = MyResources.KaplanMeierForm.KaplanMeierResource.row_AnzahlPrimaerfaelle;
      KMrausgefallen1Prim.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count().ToString();
      KMrausgefallen1Prim.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, "-");
      KMrausgefallen1Prim.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count().ToString();
      KMrausgefallen1Prim.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, "-");
      res.Add(KMrausgefallen1Prim);


      // This row lists the DFS cases excluded for at least one reason. It is built from the three
      // indented rows below with duplicate FallNummer removed. A case that falls under two
      // sub-rows is counted once here, so this count can be smaller than the sum of the sub-rows.
      var KMRausgefallenPoEigen = new KMRausgefallenModel();
      KMRausgefallenPoEigen.Text = MyResources.KaplanMeierForm.KaplanMeierResource.row_PatMindestensEinDerFolgendenEigenschaften;
      KMRausgefallenPoEigen.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsDFSFilter1.PatMitMindestensEineEigenschaftDFS.Count.ToString();
      KMRausgefallenPoEigen.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter1.PatMitMindestensEineEigenschaftDFS.Count, "-");
      KMRausgefallenPoEigen.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsDFSFilter2.PatMitMindestensEineEigenschaftDFS.Count.ToString();
      KMRausgefallenPoEigen.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter2.PatMitMindestensEineEigenschaftDFS.Count, "-");
      res.Add(KMRausgefallenPoEigen);


      var KMRausgefallenPatPOSnichtTumorfrei = new KMRausgefallenModel();
      // Constants.SpaceX4 only indents the display text to mark a sub-criterion;
      // GetPatientIDAndFallnummerList matches rows by the bare resource text.
      KMRausgefallenPatPOSnichtTumorfrei.Text = Constants.SpaceX4 + MyResources.KaplanMeierForm.KaplanMeierResource.row_PostoperativNichtTumorfrei;
      KMRausgefallenPatPOSnichtTumorfrei.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsDFSFilter1.PatPostoperativNichtTumorfrei.Count.ToString();
      KMRausgefallenPatPOSnichtTumorfrei.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter1.PatPostoperativNichtTumorfrei.Count, "-");
      KMRausgefallenPatPOSnichtTumorfrei.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsDFSFilter2.PatPostoperativNichtTumorfrei.Count.ToString();
      KMRausgefallenPatPOSnichtTumorfrei.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter2.PatPostoperativNichtTumorfrei.Count, "-");
      res.Add(KMRausgefallenPatPOSnichtTumorfrei);


      var KMRausgefallenPatMitKrebsvor = new KMRausgefallenModel();
      KMRausgefallenPatMitKrebsvor.Text = Constants.SpaceX4 + MyResources.KaplanMeierForm.KaplanMeierResource.row_FallMitRelKrebsvorerkrankung;
      KMRausgefallenPatMitKrebsvor.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsDFSFilter1.PatFallMitRelevanterKrebsvorerkrankung.Count.ToString();
      KMRausgefallenPatMitKrebsvor.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter1.PatFallMitRelevanterKrebsvorerkrankung.Count, "-");
      KMRausgefallenPatMitKrebsvor.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsDFSFilter2.PatFallMitRelevanterKrebsvorerkrankung.Count.ToString();
      KMRausgefallenPatMitKrebsvor.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter2.PatFallMitRelevanterKrebsvorerkrankung.Count, "-");
      res.Add(KMRausgefallenPatMitKrebsvor);


      var KMrausgefallenPatKeineGueltigeFollow = new KMRausgefallenModel();
      KMrausgefallenPatKeineGueltigeFollow.Text = Constants.SpaceX4 + MyResources.KaplanMeierForm.KaplanMeierResource.row_KeineGueltigeFollowUp;
      KMrausgefallenPatKeineGueltigeFollow.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsDFSFilter1.PatKeineGueltigeFollowupDFS.Count.ToString();
      KMrausgefallenPatKeineGueltigeFollow.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter1.PatKeineGueltigeFollowupDFS.Count, "-");
      KMrausgefallenPatKeineGueltigeFollow.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsDFSFilter2.PatKeineGueltigeFollowupDFS.Count.ToString();
      KMrausgefallenPatKeineGueltigeFollow.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter2.PatKeineGueltigeFollowupDFS.Count, "-");
      res.Add(KMrausgefallenPatKeineGueltigeFollow);


      var KmRausgefallenPatientBeiKMKurve = new KMRausgefallenModel();
      // Counts the cases that remain for the curve, as stored in PatientsKaplanMeierKurveDFS by
      // FillKMPatientsDFSStandardDTO.
      KmRausgefallenPatientBeiKMKurve.Text = MyResources.KaplanMeierForm.KaplanMeierResource.row_AnzahlPatientenUnterRisiko;
      KmRausgefallenPatientBeiKMKurve.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsDFSFilter1.PatientsKaplanMeierKurveDFS.Count.ToString();
      KmRausgefallenPatientBeiKMKurve.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter1.PatientsKaplanMeierKurveDFS.Count, "-");
      KmRausgefallenPatientBeiKMKurve.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsDFSFilter2.PatientsKaplanMeierKurveDFS.Count.ToString();
      KmRausgefallenPatientBeiKMKurve.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsDFSFilter2.PatientsKaplanMeierKurveDFS.Count, "-");
      res.Add(KmRausgefallenPatientBeiKMKurve);


      return res;
    }



    /// <summary>
    /// Fills the OAS dropout table in the same layout as the DFS one, but with only three rows.
    /// Missing follow-up is the only exclusion reason here, so no union row or indented sub-rows
    /// are needed.
    /// </summary>
    public BindingList<KMRausgefallenModel> GetKMrausfallenOASDatasource(KaplanMeierDTO aKaplanMeierDTO)
    {
      var res = new BindingList<KMRausgefallenModel>();

      var KMrausgefallen1Prim = new KMRausgefallenModel();
      KMrausgefallen1Prim.Text = MyResources.KaplanMeierForm.KaplanMeierResource.row_AnzahlPrimaerfaelle;
      KMrausgefallen1Prim.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count().ToString();
      KMrausgefallen1Prim.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, "-");
      KMrausgefallen1Prim.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count().ToString();
      KMrausgefallen1Prim.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, "-");
      res.Add(KMrausgefallen1Prim);

      var KMRausgefallenKeineFollowup = new KMRausgefallenModel();
      KMRausgefallenKeineFollowup.Text = MyResources.KaplanMeierForm.KaplanMeierResource.row_KeineFollowUpMeldung;
      KMRausgefallenKeineFollowup.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsOASFilter1.PatKeineFollowupOAS.Count.ToString();
      KMRausgefallenKeineFollowup.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsOASFilter1.PatKeineFollowupOAS.Count, "-");
      KMRausgefallenKeineFollowup.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsOASFilter2.PatKeineFollowupOAS.Count.ToString();
      KMRausgefallenKeineFollowup.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsOASFilter2.PatKeineFollowupOAS.Count, "-");
      res.Add(KMRausgefallenKeineFollowup);

      var KmRausgefallenPatientBeiKMKurve = new KMRausgefallenModel();
      KmRausgefallenPatientBeiKMKurve.Text = MyResources.KaplanMeierForm.KaplanMeierResource.row_AnzahlPatientenUnterRisiko;
      KmRausgefallenPatientBeiKMKurve.AnzahlFilter1 = aKaplanMeierDTO.KMPatientsOASFilter1.PatientsKaplanMeierKurveOAS.Count.ToString();
      KmRausgefallenPatientBeiKMKurve.InProzentFilter1 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsOASFilter1.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsOASFilter1.PatientsKaplanMeierKurveOAS.Count, "-");
      KmRausgefallenPatientBeiKMKurve.AnzahlFilter2 = aKaplanMeierDTO.KMPatientsOASFilter2.PatientsKaplanMeierKurveOAS.Count.ToString();
      KmRausgefallenPatientBeiKMKurve.InProzentFilter2 = Utils.ComputeProzentWithProzentZeichen(aKaplanMeierDTO.KMPatientsOASFilter2.PrimaerfaelleGesamt.Count, aKaplanMeierDTO.KMPatientsOASFilter2.PatientsKaplanMeierKurveOAS.Count, "-");
      res.Add(KmRausgefallenPatientBeiKMKurve);


      return res;
    }


    /// <summary>
    /// Derives the unfiltered DFS sets from the shared primary cases. The three exclusion lists are
    /// computed independently over the full list, then merged into the union, and only then is the
    /// curve set formed. The union needs all three lists first, and the curve set needs the union,
    /// so these steps cannot be reordered.
    /// </summary>
    public KMPatientsDFSDTO FillKMPatientsDFSStandardDTO()
    {
      var res = new KMPatientsDFSDTO();

      // Reads shared application state, so the base data must be loaded before this runs.
      res.PrimaerfaelleGesamt = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleGesamt;

      res.PatPostoperativNichtTumorfrei = GetPatPostoperativNichtTumorfrei(res.PrimaerfaelleGesamt);

      res.PatFallMitRelevanterKrebsvorerkrankung = GetPatFallMitRelevanterKrebsvorerkrankung(res.PrimaerfaelleGesamt);

      res.PatKeineGueltigeFollowupDFS = GetPatKeineGueltigeFollowupBeiKM(res.PrimaerfaelleGesamt);

      // A case can appear in more than one list. The union removes duplicates by FallNummer, so
      // each case is excluded once.
      res.PatMitMindestensEineEigenschaftDFS = GetPatMitMindestensEineEigenschaftDFS(res.PatPostoperativNichtTumorfrei, res.PatFallMitRelevanterKrebsvorerkrankung, res.PatKeineGueltigeFollowupDFS);

      // The curve set is formed from the total and the union through
      // CommonService.GetDifferenceList.
      res.PatientsKaplanMeierKurveDFS = CommonService.GetDifferenceList(res.PrimaerfaelleGesamt, res.PatMitMindestensEineEigenschaftDFS);

      return res;
    }

    /// <summary>
    /// OAS counterpart of the DFS fill. The only exclusion is a case with no follow-up rows at all,
    /// so there is no union step.
    /// </summary>
    public KMPatientsOASDTO FillKMPatientsOASStandardDTO()
    {
      var res = new KMPatientsOASDTO();

      res.PrimaerfaelleGesamt = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleGesamt;

      res.PatKeineFollowupOAS = GetPatKeineFollowup(res.PrimaerfaelleGesamt);

      // Cases in PatKeineFollowupOAS are passed as the set to take away from the total for the OAS
      // curve.
      res.PatientsKaplanMeierKurveOAS = CommonService.GetDifferenceList(res.PrimaerfaelleGesamt, res.PatKeineFollowupOAS);

      return res;
    }



    /// <summary>
    /// A case is "postoperatively not tumour-free" if IsNO holds, whatever its staging. For IsONV
    /// or IsONN it also counts if it has M1 before or after surgery, or an R1 or R2 local resection
    /// status after all operations. A case matching none of the three predicates is never added.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatPostoperativNichtTumorfrei(List<DSPatientBrust.FallRow> faelleList)
    {
      var resList = new List<DSPatientBrust.FallRow>();

      faelleList.ForEach(f =>
      {
        if (CommonService.IsNO(f))
          resList.Add(f);
        else if (CommonService.IsONV(f) || CommonService.IsONN(f))
        {
          // These are exact string comparisons. Any other spelling or a more detailed stage code
          // does not match, and the case is not added for that reason.
          if (f.praeM == "M1" || f.pM == "M1" || f.PSRLokalNachAllenOPs == "R1" || f.PSRLokalNachAllenOPs == "R2")
          {
            resList.Add(f);
          }
        }
      });

      return resList;

    }

    /// <summary>
    /// Collects cases with incomplete TNM staging. NO and ONV cases are judged on the
    /// pre-therapeutic fields, including the praeTcp, praeNcp and praeMcp prefixes. ONN cases are
    /// judged on the pathological pT, pN and pM, without prefix fields.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatKeinVollstaendigesTNM(List<DSPatientBrust.FallRow> faelleList)
    {
      var resList = new List<DSPatientBrust.FallRow>();

      faelleList.ForEach(f =>
      {
        if (CommonService.IsNO(f) || CommonService.IsONV(f))
        {
          // One empty or X-valued field is enough to add the case. For example, praeT "T2", praeN
          // "NX" and praeM "M0" is added because of the N.
          if (f.praeTcp == string.Empty || f.praeT == "TX" || f.praeT == string.Empty
            || f.praeNcp == string.Empty || f.praeN == "NX" || f.praeN == string.Empty
            || f.praeMcp == string.Empty || f.praeM == "MX" || f.praeM == string.Empty
            )
          {
            resList.Add(f);
          }
        }
        else if (CommonService.IsONN(f))
        {
          // Only the three pathological values are checked here. An ONN case whose prefix fields
          // are empty is not added on that account.
          if (f.pT == "TX" || f.pT == string.Empty 
            || f.pN == "NX" || f.pN == string.Empty 
            || f.pM == "MX" || f.pM == string.Empty
            )
          {
            resList.Add(f);
          }
        }

      });

      return resList;
    }


    /// <summary>
    /// Collects NO, ONV and ONN cases whose Krebsvorerkrankungen flag equals exactly "J". Other
    /// values, including an empty string, do not add the case.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatFallMitRelevanterKrebsvorerkrankung(List<DSPatientBrust.FallRow> faelleList)
    {
      var resList = new List<DSPatientBrust.FallRow>();

      faelleList.ForEach(f =>
      {
        if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
        {
          if (f.Krebsvorerkrankungen == "J")
          {
            resList.Add(f);
          }
        }
      });

      return resList;
    }
    /// <summary>
    /// Collects NO, ONV and ONN cases with no follow-up rows at all.
    /// GetPatKeineGueltigeFollowupBeiKM is the DFS variant, and it does the opposite for such cases
    /// by skipping them.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatKeineFollowup(List<DSPatientBrust.FallRow> faelleList)
    {
      var resList = new List<DSPatientBrust.FallRow>();

      faelleList.ForEach(f =>
      {
        if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
        {
          if (f.GetFollowUpRows().Count() == 0)
          {
            resList.Add(f);
          }
        }
      });

      return resList;

    }

    /// <summary>
    /// Merges the three DFS exclusion lists into one list. A case found in several of them is kept
    /// only once.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatMitMindestensEineEigenschaftDFS(List<DSPatientBrust.FallRow> patPostoperativNichtTumorfrei, 
      List<DSPatientBrust.FallRow> patFallMitRelevanterKrebsvorerkrankung, List<DSPatientBrust.FallRow> patKeineGueltigeFollowup)
    {
      var resList = new List<DSPatientBrust.FallRow>();

      var gesamtList = CommonService.GetGesamtFaelle(patPostoperativNichtTumorfrei, patFallMitRelevanterKrebsvorerkrankung, patKeineGueltigeFollowup);

      // DistinctBy keeps the first row met for each FallNummer. The result therefore depends on
      // the order CommonService.GetGesamtFaelle returns.
      var distinctGesamtList = gesamtList.DistinctBy(r => r.FallNummer).ToList();

      resList = distinctGesamtList;

      return resList;
    }
    /// <summary>
    /// Same de-duplication as the DFS union, applied to the single OAS exclusion list.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatMitMindestensEineEigenschaftOAS(List<DSPatientBrust.FallRow> patKeineFollowupOAS)
    {
      var resList = new List<DSPatientBrust.FallRow>();

      var gesamtList = patKeineFollowupOAS;

      var distinctGesamtList = gesamtList.DistinctBy(r => r.FallNummer).ToList();

      resList = distinctGesamtList;

      return resList;
    }



    /// <summary>
    /// Collects NO, ONV and ONN cases that have follow-up rows but where none of them passes
    /// IsGueltigeFollowUpFuerKM. A case without any follow-up row is not added here.
    /// </summary>
    private List<DSPatientBrust.FallRow> GetPatKeineGueltigeFollowupBeiKM(List<DSPatientBrust.FallRow> faelleList)
    {
      var resList = new List<DSPatientBrust.FallRow>();
      faelleList.ForEach(f =>
      {
        if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
        {
          if (f.GetFollowUpRows().Count() > 0)
          {
            var followUpCount = f.GetFollowUpRows().Count();
            // GetFollowUpRows is called again for each count, so each count is taken over the rows
            // as they stand at that moment.
            var invalidFollowUpCount = f.GetFollowUpRows().Where(fup => !IsGueltigeFollowUpFuerKM(fup)).Count();
            if (invalidFollowUpCount > 0 )
            {
              // A single valid row keeps the case out. With 3 rows of which 3 are invalid, the
              // case is added. With 2 of 3 invalid, it is not.
              if (invalidFollowUpCount == followUpCount)
                resList.Add(f);
            }
          }
        }
      });

      return resList;
    }

    /// <summary>
    /// A follow-up row counts as valid in either of two shapes. The first shape needs all of: a
    /// follow-up date, Vitalstatus L, T, TN or TX, every tumour field in its listed codes, a
    /// QuelleFollowUp of K, Z or X, and no death date on the case. The second shape needs: a
    /// follow-up date, Vitalstatus T, TN or TX, a death date on the case, and tumour fields that
    /// may also be X. The first shape is written as a negated OR, so any one failing field rejects
    /// it.
    /// </summary>
    private static bool IsGueltigeFollowUpFuerKM(DSPatientBrust.FollowUpRow fup)
    {
      return !(Utils.IsDateMinValue(fup.DatumFollowUp) ||
        !new List<string>() { "L", "T", "TN", "TX" }.Contains(fup.Vitalstatus) ||
        !new List<string>() { "K", "R" }.Contains(fup.TumorstatusLokal) ||
        !new List<string>() { "K", "R" }.Contains(fup.LymphknotenRezidiv) ||
        !new List<string>() { "K", "M", "R" }.Contains(fup.Fernmetastasen) ||
        !new List<string>() { "VR", "TR", "NC", "P" }.Contains(fup.TumorstatusGesamt) ||
        !new List<string>() { "J", "N" }.Contains(fup.Zweittumor) ||
        !new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp) || !Utils.IsDateMinValue(fup.FallRow.Sterbedatum)
        ) ||
        (!Utils.IsDateMinValue(fup.DatumFollowUp) &&
        new List<string>() { "T", "TN", "TX" }.Contains(fup.Vitalstatus) &&
        new List<string>() { "K", "R", "X" }.Contains(fup.TumorstatusLokal) &&
        new List<string>() { "K", "R", "X" }.Contains(fup.LymphknotenRezidiv) &&
        new List<string>() { "K", "M", "R", "X" }.Contains(fup.Fernmetastasen) &&
        new List<string>() { "VR", "TR", "NC", "P", "X" }.Contains(fup.TumorstatusGesamt) &&
        new List<string>() { "J", "N", "X" }.Contains(fup.Zweittumor) &&
        new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp) && !Utils.IsDateMinValue(fup.FallRow.Sterbedatum)
        );
    }



    /// <summary>
    /// Turns the curve cases into Kaplan–Meier points. Each case is categorized into days and
    /// status, the entries are sorted by days, and the product-limit estimate is then applied.
    /// </summary>
    public List<KMValues> GetKaplanMeierPointsDFS(List<DSPatientBrust.FallRow> aKaplanMeierPatients)
    {
      var resList = new List<KMValues>();

      var allFallKatZeitAndStatus = CategorizeFaelleAtDFS(aKaplanMeierPatients);

      resList = ComputeKaplanMeierList(allFallKatZeitAndStatus);

      return resList;
    }

    /// <summary>
    /// Gives each case exactly one entry. Category A is an event at the first follow-up, in row
    /// order, that shows a recurrence or a second tumour. Category B is censored at the last valid
    /// follow-up, and needs every follow-up to show a tumour-free living state. Category C is an
    /// event at the death date, and needs every follow-up to pass a looser check that allows X and
    /// requires a death date. Anything else is not categorized, with 0 days and status 0.
    /// </summary>
    private List<KMZeitAndStatus> CategorizeFaelleAtDFS(List<DSPatientBrust.FallRow> aKaplanMeierPatients)
    {
      var KMZeitAndStatusList = new List<KMZeitAndStatus>();

      aKaplanMeierPatients.ForEach(f =>
      {
        var startZeitpunktDatum = f.DatumDiagnose;
        List<DSPatientBrust.FollowUpRow> allFollowUps = f.GetFollowUpRows().ToList();

        // Covers cases with no diagnosis date or no follow-ups. The block below skips both kinds:
        // when the date is missing it is not entered, and when there are no follow-ups its inner
        // branch is not entered. So no second entry is added.
        if (Utils.IsDateMinValue(startZeitpunktDatum) || allFollowUps.Count == 0)
        {
          KMZeitAndStatusList.Add(new KMZeitAndStatus(f, 0, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catNotCategorized), 0, 0, DateTime.MinValue));
        }


        if (!Utils.IsDateMinValue(startZeitpunktDatum))
        {
          int TageBisZensierungOderEreignis = -1;
          int ZenzierungOderEreignis = -1;
          bool WasFallCategorized = false;

          if (allFollowUps.Count() > 0)
          {
            // "Last" means last in the order GetFollowUpRows returns; the rows are not sorted by
            // date here. This value fills TageBisLetztesFollowUp only, not the time used for the
            // curve.
            var lastFollowUp = allFollowUps.LastOrDefault();

            int TageBisLetztesFollowUp = -1;
            if (lastFollowUp != null)
            {
              TimeSpan zeitSeitStartzeitpunkt = lastFollowUp.DatumFollowUp.Subtract(startZeitpunktDatum);
              // Duration() makes the span absolute, so a follow-up dated 10 days before diagnosis
              // still yields 10. The day counts therefore never go negative.
              TageBisLetztesFollowUp = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
            }

            if (!WasFallCategorized)
            {
              // Stops at the first qualifying row. Later recurrences cannot move the event date,
              // even if a later row has an earlier date.
              bool firstFound = false;

              allFollowUps.ForEach(fu =>
              {
                if (!firstFound)
                {
                  // Any single marker is enough for condition A. For example, LymphknotenRezidiv
                  // "R" with every other field "K" is an event.
                  bool ConditionA = !Utils.IsDateMinValue(fu.DatumFollowUp) &&
                    (fu.TumorstatusLokal == "R" || fu.LymphknotenRezidiv == "R" || fu.Fernmetastasen == "R" || fu.Zweittumor == "J");
                  if (ConditionA)
                  {
                    var datumFollowUpMitEreignis = fu.DatumFollowUp;
                    TimeSpan zeitSeitStartzeitpunkt = datumFollowUpMitEreignis.Subtract(startZeitpunktDatum);
                    TageBisZensierungOderEreignis = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
                    ZenzierungOderEreignis = ConstantsKM.Ereignis;
                    KMZeitAndStatusList.Add(new KMZeitAndStatus(f, TageBisLetztesFollowUp, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catA), TageBisZensierungOderEreignis, ZenzierungOderEreignis, datumFollowUpMitEreignis));
                    WasFallCategorized = true;
                    firstFound = true;
                  }
                }

              });
            }

            if (!WasFallCategorized)
            {
              int followUpsMeetingConditionCounter = 0;

              allFollowUps.ForEach(fu =>
              {
                // Condition B must hold for every follow-up. It requires a living patient, "K" in
                // all three tumour fields, an overall status of VR, TR or NC, no second tumour,
                // and no death date. Unlike condition C, the value X is not accepted here.
                bool ConditionB = !Utils.IsDateMinValue(fu.DatumFollowUp) && fu.Vitalstatus == "L" &&
                fu.TumorstatusLokal == "K" &&
                fu.LymphknotenRezidiv == "K" &&
                fu.Fernmetastasen == "K" &&
                (fu.TumorstatusGesamt == "VR" || fu.TumorstatusGesamt == "TR" || fu.TumorstatusGesamt == "NC") &&
                 fu.Zweittumor == "N" && Utils.IsDateMinValue(fu.FallRow.Sterbedatum);

                if (ConditionB)
                {
                  followUpsMeetingConditionCounter++;
                }

                // This check runs inside the loop. The counter can equal the row count only on the
                // last row, and only when every row met condition B. With 3 rows all meeting it,
                // the counter goes 1, 2, 3 and the case is categorized on the third.
                if (followUpsMeetingConditionCounter == allFollowUps.Count)
                {
                  // Takes the last row, in row order, that passes IsGueltigeFollowUpFuerKM. The
                  // censoring date therefore comes from that row rather than from lastFollowUp.
                  var resLastValidFollowUp = allFollowUps
                        .Where(fup => IsGueltigeFollowUpFuerKM(fup))
                        .LastOrDefault().DatumFollowUp;

                  // If that date is missing, the case stays uncategorized here and falls through
                  // to condition C.
                  if (!Utils.IsDateMinValue(resLastValidFollowUp))
                  {
                    TimeSpan zeitSeitStartzeitpunkt = resLastValidFollowUp.Subtract(startZeitpunktDatum);
                    TageBisZensierungOderEreignis = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
                    ZenzierungOderEreignis = ConstantsKM.Zensiert;
                    KMZeitAndStatusList.Add(new KMZeitAndStatus(f, TageBisLetztesFollowUp, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catB), TageBisZensierungOderEreignis, ZenzierungOderEreignis, resLastValidFollowUp));
                    WasFallCategorized = true;
                  }
                }
              });
            }

            if (!WasFallCategorized)
            {
              int followUpsMeetingConditionCounter = 0;

              allFollowUps.ForEach(fu =>
              {
                // Condition C is looser than B because each tumour field also accepts X and the
                // vital status may be T, TN or TX. It also requires a death date, so every row of
                // a C case refers to a deceased patient.
                bool ConditionC = !Utils.IsDateMinValue(fu.DatumFollowUp) &&
                new List<string>() { "L", "T", "TN", "TX" }.Contains(fu.Vitalstatus) &&
                (fu.TumorstatusLokal == "K" || fu.TumorstatusLokal == "X") &&
                (fu.LymphknotenRezidiv == "K" || fu.LymphknotenRezidiv == "X") &&
                (fu.Fernmetastasen == "K" || fu.Fernmetastasen == "X") &&
                (fu.TumorstatusGesamt == "VR" || fu.TumorstatusGesamt == "TR" || fu.TumorstatusGesamt == "NC" || fu.TumorstatusGesamt == "X") &&
                 (fu.Zweittumor == "N" || fu.Zweittumor == "X") && !Utils.IsDateMinValue(fu.FallRow.Sterbedatum);

                if (ConditionC)
                {
                  followUpsMeetingConditionCounter++;
                }

                if (followUpsMeetingConditionCounter == allFollowUps.Count)
                {
                  // The event time comes from the case's death date, not from any follow-up date.
                  var sterbedatum = fu.FallRow.Sterbedatum;

                  TimeSpan zeitSeitStartzeitpunkt = sterbedatum.Subtract(startZeitpunktDatum);
                  TageBisZensierungOderEreignis = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
                  ZenzierungOderEreignis = ConstantsKM.Ereignis;
                  KMZeitAndStatusList.Add(new KMZeitAndStatus(f, TageBisLetztesFollowUp, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catC), TageBisZensierungOderEreignis, ZenzierungOderEreignis, sterbedatum));
                  WasFallCategorized = true;
                }
              });
            }

            // Covers cases with a diagnosis date and follow-ups that met none of A, B or C. They
            // receive the same zero entry as cases that are missing data.
            if (!WasFallCategorized)
            {
              KMZeitAndStatusList.Add(new KMZeitAndStatus(f, 0, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catNotCategorized), 0, 0, DateTime.MinValue));
            }

          }
        }


      });



      // The sort puts the zero-day uncategorized entries first. With status 0, their step factor
      // is 100, so they leave the survival value unchanged while still counting toward the number
      // at risk.
      var kaplanMeierZeitAndStatusList = OrderByDaysAscending(KMZeitAndStatusList);
      return kaplanMeierZeitAndStatusList;
    }


    /// <summary>
    /// OAS counterpart of GetKaplanMeierPointsDFS, with the same order of steps.
    /// </summary>
    public List<KMValues> GetKaplanMeierPointsOAS(List<DSPatientBrust.FallRow> aKaplanMeierPatients)
    {
      var resList = new List<KMValues>();

      var allFallKatZeitAndStatus = CategorizeFaelleAtOAS(aKaplanMeierPatients);

      resList = ComputeKaplanMeierList(allFallKatZeitAndStatus);

      return resList;
    }


    /// <summary>
    /// Gives each case exactly one entry. Category A is censored at the last follow-up when every
    /// follow-up shows the patient alive and the case has no death date. Category B is an event at
    /// the death date when the last follow-up reports death and a death date is set. Anything else
    /// is uncategorized with 0 days and status 0.
    /// </summary>
    private List<KMZeitAndStatus> CategorizeFaelleAtOAS(List<DSPatientBrust.FallRow> aKaplanMeierPatients)
    {
      var KMZeitAndStatusList = new List<KMZeitAndStatus>();

      aKaplanMeierPatients.ForEach(f =>
      {
        var startZeitpunktDatum = f.DatumDiagnose;
        List<DSPatientBrust.FollowUpRow> allFollowUps = f.GetFollowUpRows().ToList();

        if (Utils.IsDateMinValue(startZeitpunktDatum) || allFollowUps.Count == 0)
        {
          KMZeitAndStatusList.Add(new KMZeitAndStatus(f, 0, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catNotCategorized), 0, 0, DateTime.MinValue));
        }

        if (!Utils.IsDateMinValue(startZeitpunktDatum))
        {
          int TageBisZensierungOderEreignis = -1;
          int ZenzierungOderEreignis = -1;
          bool WasFallCategorized = false;

          if (allFollowUps.Count() > 0)
          {
            var lastFollowUp = allFollowUps.LastOrDefault();

            int TageBisLetztesFollowUp = -1;
            if (lastFollowUp != null)
            {
              TimeSpan zeitSeitStartzeitpunkt = lastFollowUp.DatumFollowUp.Subtract(startZeitpunktDatum);
              TageBisLetztesFollowUp = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
            }



            if (!WasFallCategorized)
            {
              int followUpsMeetingConditionCounter = 0;

              allFollowUps.ForEach(fu =>
              {
                // Condition A must hold for every row; the counter check below fires only on the
                // last row, and only if all rows matched.
                bool ConditionA = !Utils.IsDateMinValue(fu.DatumFollowUp) && fu.Vitalstatus == "L" && Utils.IsDateMinValue(fu.FallRow.Sterbedatum);
                if (ConditionA)
                {
                  followUpsMeetingConditionCounter++;
                }

                if (followUpsMeetingConditionCounter == allFollowUps.Count)
                {
                  // Censors at lastFollowUp's date, which is the last row in row order. It is not
                  // necessarily the latest date.
                  var resLastValidFollowUp = lastFollowUp.DatumFollowUp;

                  if (!Utils.IsDateMinValue(resLastValidFollowUp))
                  {
                    TimeSpan zeitSeitStartzeitpunkt = resLastValidFollowUp.Subtract(startZeitpunktDatum);
                    TageBisZensierungOderEreignis = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
                    ZenzierungOderEreignis = ConstantsKM.Zensiert;
                    KMZeitAndStatusList.Add(new KMZeitAndStatus(f, TageBisLetztesFollowUp, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catA), TageBisZensierungOderEreignis, ZenzierungOderEreignis, resLastValidFollowUp));
                    WasFallCategorized = true;
                  }
                }
              });
            }

            if (!WasFallCategorized)
            {
              // "is var" always matches and only binds the name fu. lastFollowUp cannot be null
              // here because the list is non-empty. Only the last follow-up decides category B.
              // For example, earlier rows with "L" and a last row with "T" and a death date give
              // an event.
              var ConditionB = lastFollowUp is var fu &&
              !Utils.IsDateMinValue(fu.DatumFollowUp) &&
              (fu.Vitalstatus == "T" || fu.Vitalstatus == "TN" || fu.Vitalstatus == "TX")
              && !Utils.IsDateMinValue(fu.FallRow.Sterbedatum);

              if (ConditionB)
              {
                // The event time is the case's death date, so this date can differ from the
                // follow-up date.
                var sterbedatum = fu.FallRow.Sterbedatum;

                TimeSpan zeitSeitStartzeitpunkt = sterbedatum.Subtract(startZeitpunktDatum);
                TageBisZensierungOderEreignis = RTUtils.CInt32Err(zeitSeitStartzeitpunkt.Duration().TotalDays);
                ZenzierungOderEreignis = ConstantsKM.Ereignis;
                KMZeitAndStatusList.Add(new KMZeitAndStatus(f, TageBisLetztesFollowUp, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catB), TageBisZensierungOderEreignis, ZenzierungOderEreignis, sterbedatum));
                WasFallCategorized = true;

              }
            }

            if (!WasFallCategorized)
            {
              KMZeitAndStatusList.Add(new KMZeitAndStatus(f, 0, f.PatientRow.PatientID, f.FallNummer, EnumUtils.ToDescription(ConstantsKM.Categorie.catNotCategorized), 0, 0, DateTime.MinValue));
            }

          }
        }



      });





      var kaplanMeierZeitAndStatusList = OrderByDaysAscending(KMZeitAndStatusList);
      return kaplanMeierZeitAndStatusList;
    }


    /// <summary>
    /// OrderBy is a stable sort. Entries with the same day count keep their categorization order,
    /// and the product-limit loop then steps through them in that order.
    /// </summary>
    private List<KMZeitAndStatus> OrderByDaysAscending(List<KMZeitAndStatus> kaplanMeierZeitAndStatusList)
    {
      var OrderedKaplanMeierZeitAndStatusList = kaplanMeierZeitAndStatusList.OrderBy(row => row.TageBisZensierungOderErignis);
      return OrderedKaplanMeierZeitAndStatusList.ToList();
    }



    /// <summary>
    /// Product-limit estimate over the sorted list, one step per entry. atRisk is the number of
    /// entries from this position to the end, so ties at the same day are still stepped one entry
    /// at a time. stepSurvivalPercent is this step's survival factor in percent, and
    /// cumulativeSurvival is the cumulative survival. Example with days 10 (event), 20
    /// (censored), 30 (event): at 10 the factor is 2/3 → 66.67; at 20 it is 100 → 66.67; at 30,
    /// with atRisk 1 and an event, the value is carried over as 66.67.
    /// </summary>
    public List<KMValues> ComputeKaplanMeierList(List<KMZeitAndStatus> kaplanMeierZeitAndStatusList)
    {
      // An empty input gives an empty result. The result has one KMValues item per entry, in the
      // same order as the input.
      var resList = new List<KMValues>();

      // This is the 1-based position in the sorted list. It drives the at-risk count and is stored
      // in each KMValues item.
      int startNumberOrderedTime = 1;

      // The sentinel never reaches the output. The first step always sets the value, and every
      // later step has a branch that assigns it.
      double cumulativeSurvival = -1000.0f;
      double previousCumulativeSurvival = -1000.0f;

      foreach (var fall in kaplanMeierZeitAndStatusList)
      {
        int Time = fall.TageBisZensierungOderErignis;

        // Counts the entries from this position to the end. With 5 entries, position 1 gives 5 at
        // risk and position 5 gives 1.
        var atRisk = kaplanMeierZeitAndStatusList.Count() - startNumberOrderedTime + 1;

        var Event = fall.ZenzierungOderEreignis;

        double atRiskMinusEvent = (atRisk - Event);

        // atRiskMinusEvent is a double, so this is floating-point division. With status 0 the
        // factor is exactly 100, because (4 − 0) / 4 × 100 = 100.
        double stepSurvivalPercent = (atRiskMinusEvent / atRisk) * 100; 

        // A one-entry list takes only this branch, so the carry-over rule for the last entry does
        // not apply to it.
        if (startNumberOrderedTime == 1)
        {
          cumulativeSurvival = stepSurvivalPercent;
        }

        else
        {
          // Multiplies the previous survival value by this step's factor. For example, 66.67 × 50
          // / 100 = 33.33.
          if (atRisk > 1 || (atRisk == 1 && Event != ConstantsKM.Ereignis))
          {
            cumulativeSurvival = (previousCumulativeSurvival * stepSurvivalPercent) / 100;
          }
          else if (atRisk == 1 && Event == ConstantsKM.Ereignis)
          {
            // At the final event the factor would be 0, which would drop the curve to zero.
            // Instead, the previous value is kept.
            cumulativeSurvival = previousCumulativeSurvival;
          }
        }

        var item = new KMValues(fall.FallRow, fall.TageBisLetztesFollowUp, fall.PatID, fall.Fallnummer, fall.Categorie, startNumberOrderedTime, Time, Event, atRisk, stepSurvivalPercent, cumulativeSurvival);


        resList.Add(item);

        startNumberOrderedTime++;

        // Stores this step's result so that the next entry can multiply it.
        previousCumulativeSurvival = cumulativeSurvival;
      }

      return resList;
    }



    /// <summary>
    /// Returns the number of entries still at risk at each month mark. Marks run monthly from 0 to
    /// 36, then every 6 months up to 168. The value for mark k is the number of entries whose day
    /// count is at least k × oneMonthInDays.
    /// </summary>
    public Dictionary<int, int> GetUnterRisikoWerte(List<KMValues> kaplanMeierValueList)
    {
      var resDict = new Dictionary<int, int>();

      double oneMonthInDays = ConstantsKM.oneMonthInDays;

      // m0 to m35 count the entries below 1 to 36 months, and m36 to m57 count those below 42 to
      // 168 months. Each mark key in resDict is paired with the count taken at that same number of
      // months.
      var m0 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < oneMonthInDays).Count();
      var m1 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 2 * oneMonthInDays).Count();
      var m2 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 3 * oneMonthInDays).Count();
      var m3 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 4 * oneMonthInDays).Count();
      var m4 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 5 * oneMonthInDays).Count();
      var m5 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 6 * oneMonthInDays).Count();
      var m6 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 7 * oneMonthInDays).Count();
      var m7 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 8 * oneMonthInDays).Count();
      var m8 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 9 * oneMonthInDays).Count();
      var m9 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 10 * oneMonthInDays).Count();
      var m10 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 11 * oneMonthInDays).Count();
      var m11 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 12 * oneMonthInDays).Count();
      var m12 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 13 * oneMonthInDays).Count();
      var m13 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 14 * oneMonthInDays).Count();
      var m14 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 15 * oneMonthInDays).Count();
      var m15 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 16 * oneMonthInDays).Count();
      var m16 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 17 * oneMonthInDays).Count();
      var m17 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 18 * oneMonthInDays).Count();
      var m18 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 19 * oneMonthInDays).Count();
      var m19 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 20 * oneMonthInDays).Count();
      var m20 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 21 * oneMonthInDays).Count();
      var m21 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 22 * oneMonthInDays).Count();
      var m22 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 23 * oneMonthInDays).Count();
      var m23 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 24 * oneMonthInDays).Count();
      var m24 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 25 * oneMonthInDays).Count();
      var m25 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 26 * oneMonthInDays).Count();
      var m26 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 27 * oneMonthInDays).Count();
      var m27 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 28 * oneMonthInDays).Count();
      var m28 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 29 * oneMonthInDays).Count();
      var m29 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 30 * oneMonthInDays).Count();
      var m30 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 31 * oneMonthInDays).Count();
      var m31 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 32 * oneMonthInDays).Count();
      var m32 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 33 * oneMonthInDays).Count();
      var m33 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 34 * oneMonthInDays).Count();
      var m34 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 35 * oneMonthInDays).Count();
      var m35 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 36 * oneMonthInDays).Count();
      var m36 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 42 * oneMonthInDays).Count();
      var m37 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 48 * oneMonthInDays).Count();
      var m38 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 54 * oneMonthInDays).Count();
      var m39 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 60 * oneMonthInDays).Count();
      var m40 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 66 * oneMonthInDays).Count();
      var m41 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 72 * oneMonthInDays).Count();
      var m42 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 78 * oneMonthInDays).Count();
      var m43 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 84 * oneMonthInDays).Count();
      var m44 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 90 * oneMonthInDays).Count();
      var m45 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 96 * oneMonthInDays).Count();
      var m46 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 102 * oneMonthInDays).Count();
      var m47 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 108 * oneMonthInDays).Count();
      var m48 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 114 * oneMonthInDays).Count();
      var m49 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 120 * oneMonthInDays).Count();
      var m50 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 126 * oneMonthInDays).Count();
      var m51 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 132 * oneMonthInDays).Count();
      var m52 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 138 * oneMonthInDays).Count();
      var m53 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 144 * oneMonthInDays).Count();
      var m54 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 150 * oneMonthInDays).Count();
      var m55 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 156 * oneMonthInDays).Count();
      var m56 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 162 * oneMonthInDays).Count();
      var m57 = kaplanMeierValueList.FindAll(f => f.TageBisZensierungOderErignis < 168 * oneMonthInDays).Count();

      // Mark 0 always holds the full count. For example, with entries at 0.5, 1.5 and 14 months,
      // mark 0 is 3, mark 1 is 2, marks 2 to 14 are 1, and mark 15 onward is 0.
      resDict.Add(0, kaplanMeierValueList.Count() - 0);
      resDict.Add(1, kaplanMeierValueList.Count() - m0);
      resDict.Add(2, kaplanMeierValueList.Count() - m1);
      resDict.Add(3, kaplanMeierValueList.Count() - m2);
      resDict.Add(4, kaplanMeierValueList.Count() - m3);
      resDict.Add(5, kaplanMeierValueList.Count() - m4);
      resDict.Add(6, kaplanMeierValueList.Count() - m5);
      resDict.Add(7, kaplanMeierValueList.Count() - m6);
      resDict.Add(8, kaplanMeierValueList.Count() - m7);
      resDict.Add(9, kaplanMeierValueList.Count() - m8);
      resDict.Add(10, kaplanMeierValueList.Count() - m9);
      resDict.Add(11, kaplanMeierValueList.Count() - m10);
      resDict.Add(12, kaplanMeierValueList.Count() - m11);
      resDict.Add(13, kaplanMeierValueList.Count() - m12);
      resDict.Add(14, kaplanMeierValueList.Count() - m13);
      resDict.Add(15, kaplanMeierValueList.Count() - m14);
      resDict.Add(16, kaplanMeierValueList.Count() - m15);
      resDict.Add(17, kaplanMeierValueList.Count() - m16);
      resDict.Add(18, kaplanMeierValueList.Count() - m17);
      resDict.Add(19, kaplanMeierValueList.Count() - m18);
      resDict.Add(20, kaplanMeierValueList.Count() - m19);
      resDict.Add(21, kaplanMeierValueList.Count() - m20);
      resDict.Add(22, kaplanMeierValueList.Count() - m21);
      resDict.Add(23, kaplanMeierValueList.Count() - m22);
      resDict.Add(24, kaplanMeierValueList.Count() - m23);
      resDict.Add(25, kaplanMeierValueList.Count() - m24);
      resDict.Add(26, kaplanMeierValueList.Count() - m25);
      resDict.Add(27, kaplanMeierValueList.Count() - m26);
      resDict.Add(28, kaplanMeierValueList.Count() - m27);
      resDict.Add(29, kaplanMeierValueList.Count() - m28);
      resDict.Add(30, kaplanMeierValueList.Count() - m29);
      resDict.Add(31, kaplanMeierValueList.Count() - m30);
      resDict.Add(32, kaplanMeierValueList.Count() - m31);
      resDict.Add(33, kaplanMeierValueList.Count() - m32);
      resDict.Add(34, kaplanMeierValueList.Count() - m33);
      resDict.Add(35, kaplanMeierValueList.Count() - m34);
      resDict.Add(36, kaplanMeierValueList.Count() - m35);
      // From here the keys step by 6 months. Each key still pairs with the count taken at that
      // same number of months.
      resDict.Add(42, kaplanMeierValueList.Count() - m36);
      resDict.Add(48, kaplanMeierValueList.Count() - m37);
      resDict.Add(54, kaplanMeierValueList.Count() - m38);
      resDict.Add(60, kaplanMeierValueList.Count() - m39);
      resDict.Add(66, kaplanMeierValueList.Count() - m40);
      resDict.Add(72, kaplanMeierValueList.Count() - m41);
      resDict.Add(78, kaplanMeierValueList.Count() - m42);
      resDict.Add(84, kaplanMeierValueList.Count() - m43);
      resDict.Add(90, kaplanMeierValueList.Count() - m44);
      resDict.Add(96, kaplanMeierValueList.Count() - m45);
      resDict.Add(102, kaplanMeierValueList.Count() - m46);
      resDict.Add(108, kaplanMeierValueList.Count() - m47);
      resDict.Add(114, kaplanMeierValueList.Count() - m48);
      resDict.Add(120, kaplanMeierValueList.Count() - m49);
      resDict.Add(126, kaplanMeierValueList.Count() - m50);
      resDict.Add(132, kaplanMeierValueList.Count() - m51);
      resDict.Add(138, kaplanMeierValueList.Count() - m52);
      resDict.Add(144, kaplanMeierValueList.Count() - m53);
      resDict.Add(150, kaplanMeierValueList.Count() - m54);
      resDict.Add(156, kaplanMeierValueList.Count() - m55);
      resDict.Add(162, kaplanMeierValueList.Count() - m56);
      resDict.Add(168, kaplanMeierValueList.Count() - m57);

      return resDict;
    }

    /// <summary>
    /// Builds filtered DFS sets by passing each stored standard set through FilterKMService one by
    /// one, instead of recomputing the sets. For this reason,
    /// ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard must be set before this call.
    /// </summary>
    public KMPatientsDFSDTO GetKMPatientsDFSDTOBasedOnFilter(FilterKMSelectionDTO filterSelectioAtKMFilter)
    {
      var resKMPatientsDFSDTO = new KMPatientsDFSDTO();

      // A new FilterKMService is created for each call, and the same filter selection is applied
      // to all six lists.
      var filterKMService = new FilterKMService();

      resKMPatientsDFSDTO.PrimaerfaelleGesamt = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard.PrimaerfaelleGesamt, filterSelectioAtKMFilter);
      resKMPatientsDFSDTO.PatPostoperativNichtTumorfrei = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard.PatPostoperativNichtTumorfrei, filterSelectioAtKMFilter);
      resKMPatientsDFSDTO.PatFallMitRelevanterKrebsvorerkrankung = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard.PatFallMitRelevanterKrebsvorerkrankung, filterSelectioAtKMFilter);
      resKMPatientsDFSDTO.PatKeineGueltigeFollowupDFS = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard.PatKeineGueltigeFollowupDFS, filterSelectioAtKMFilter);
      resKMPatientsDFSDTO.PatMitMindestensEineEigenschaftDFS = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard.PatMitMindestensEineEigenschaftDFS, filterSelectioAtKMFilter);
      resKMPatientsDFSDTO.PatientsKaplanMeierKurveDFS = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard.PatientsKaplanMeierKurveDFS, filterSelectioAtKMFilter);


      return resKMPatientsDFSDTO;
    }


    /// <summary>
    /// Same approach as the DFS filter method, applied to the three stored OAS standard sets.
    /// </summary>
    public KMPatientsOASDTO GetKMPatientsOASDTOBasedOnFilter(FilterKMSelectionDTO filterSelectioAtKMFilter)
    {
      var resKMPatientsOASDTO = new KMPatientsOASDTO();

      var filterKMService = new FilterKMService();

      resKMPatientsOASDTO.PrimaerfaelleGesamt = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASStandard.PrimaerfaelleGesamt, filterSelectioAtKMFilter);
      resKMPatientsOASDTO.PatKeineFollowupOAS = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASStandard.PatKeineFollowupOAS, filterSelectioAtKMFilter);
      resKMPatientsOASDTO.PatientsKaplanMeierKurveOAS = filterKMService.GetPatientsBasedOnFilter(ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASStandard.PatientsKaplanMeierKurveOAS, filterSelectioAtKMFilter);

      return resKMPatientsOASDTO;
    }


    // For direct syrvival rate Mask: show patientenTable
    // depending which cell value has been double clicked
    public PatientNamesDTO GetPatientNamesDTO(string selectedRowName, string selectedColumnName, string DFSorOAS)
    {
      var patientNamesDTO = new PatientNamesDTO();

      // The row text, the column property name and the analysis type together select which stored
      // list is shown.
      patientNamesDTO.PatientIDFallnummerList = GetPatientIDAndFallnummerList(selectedRowName, selectedColumnName, DFSorOAS);

      patientNamesDTO.WindowTitle = "Kaplan-Maier";
      patientNamesDTO.TextTitle = KaplanMeierResource.textTitle_AusgewaehlteFaelle; 
      return patientNamesDTO;
    }


    /// <summary>
    /// Returns the cases behind one cell of a dropout table. DFSorOAS must be exactly "DFS" or
    /// "OAS". The column must be the AnzahlFilter1 or AnzahlFilter2 property name. The row must
    /// equal one of the resource texts used as keys. If any of these does not match, the list comes
    /// back empty.
    /// </summary>
    private BindingList<PatientIDFallnummerModel> GetPatientIDAndFallnummerList(string selectedRow, string selectedColumnName, string DFSorOAS)
    {
      var resPatIDFallnummerBindingList = new BindingList<PatientIDFallnummerModel>();
      if (DFSorOAS == "DFS")
      {
        // The column is matched against the property name, so percentage columns never select
        // anything.
        if (selectedColumnName == PropertyUtils.GetPropertyName<KMRausgefallenModel>(r => r.AnzahlFilter1))
        {
          // Each lambda adds its cases to the shared resPatIDFallnummerBindingList; the value it
          // returns is not used. The dictionary is rebuilt on every call, and only the selected
          // entry's lambda runs.
          var KMRausgefallenSelectablePatientsFilter1 = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
          {
            { KaplanMeierResource.row_AnzahlPrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList,ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt)},
            { KaplanMeierResource.row_PatMindestensEinDerFolgendenEigenschaften, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PatMitMindestensEineEigenschaftDFS)},
            { KaplanMeierResource.row_PostoperativNichtTumorfrei, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PatPostoperativNichtTumorfrei)},
            { KaplanMeierResource.row_FallMitRelKrebsvorerkrankung, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PatFallMitRelevanterKrebsvorerkrankung)},
            { KaplanMeierResource.row_KeineGueltigeFollowUp, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PatKeineGueltigeFollowupDFS)},
            { KaplanMeierResource.row_AnzahlPatientenUnterRisiko, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PatientsKaplanMeierKurveDFS)},
          };

          // The keys are the bare resource texts. The DFS table shows its indented rows with a
          // Constants.SpaceX4 prefix, so those rows match only when the caller passes the text
          // without that prefix.
          if (KMRausgefallenSelectablePatientsFilter1.ContainsKey(selectedRow))
            KMRausgefallenSelectablePatientsFilter1[selectedRow]();

        }

        if (selectedColumnName == PropertyUtils.GetPropertyName<KMRausgefallenModel>(r => r.AnzahlFilter2))
        {
          var KMRausgefallenSelectablePatientsFilter2 = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
          {
            { KaplanMeierResource.row_AnzahlPrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList,ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter2.PrimaerfaelleGesamt)},
            { KaplanMeierResource.row_PatMindestensEinDerFolgendenEigenschaften, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter2.PatMitMindestensEineEigenschaftDFS)},
            { KaplanMeierResource.row_PostoperativNichtTumorfrei, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter2.PatPostoperativNichtTumorfrei)},
            { KaplanMeierResource.row_FallMitRelKrebsvorerkrankung, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter2.PatFallMitRelevanterKrebsvorerkrankung)},
            { KaplanMeierResource.row_KeineGueltigeFollowUp, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter2.PatKeineGueltigeFollowupDFS)},
            { KaplanMeierResource.row_AnzahlPatientenUnterRisiko, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter2.PatientsKaplanMeierKurveDFS)},
          };

          if (KMRausgefallenSelectablePatientsFilter2.ContainsKey(selectedRow))
            KMRausgefallenSelectablePatientsFilter2[selectedRow]();
        }
      }
      else if (DFSorOAS == "OAS")
      {
        // The OAS lookup offers only the three rows that GetKMrausfallenOASDatasource produces.
        if (selectedColumnName == PropertyUtils.GetPropertyName<KMRausgefallenModel>(r => r.AnzahlFilter1))
        {
          var KMRausgefallenSelectablePatientsFilter1 = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
          {
            { KaplanMeierResource.row_AnzahlPrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList,ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASFilter1.PrimaerfaelleGesamt)},
            { KaplanMeierResource.row_KeineFollowUpMeldung, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASFilter1.PatKeineFollowupOAS)},
            { KaplanMeierResource.row_AnzahlPatientenUnterRisiko, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASFilter1.PatientsKaplanMeierKurveOAS)},
          };

          if (KMRausgefallenSelectablePatientsFilter1.ContainsKey(selectedRow))
            KMRausgefallenSelectablePatientsFilter1[selectedRow]();
        }

        if (selectedColumnName == PropertyUtils.GetPropertyName<KMRausgefallenModel>(r => r.AnzahlFilter2))
        {
          var KMRausgefallenSelectablePatientsFilter2 = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
          {
            { KaplanMeierResource.row_AnzahlPrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList,ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASFilter2.PrimaerfaelleGesamt)},
            { KaplanMeierResource.row_KeineFollowUpMeldung, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASFilter2.PatKeineFollowupOAS)},
            { KaplanMeierResource.row_AnzahlPatientenUnterRisiko, () => CommonService.AddSelectedFaelleToBindingList(resPatIDFallnummerBindingList, ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASFilter2.PatientsKaplanMeierKurveOAS)},
          };

          if (KMRausgefallenSelectablePatientsFilter2.ContainsKey(selectedRow))
            KMRausgefallenSelectablePatientsFilter2[selectedRow]();
        }
      }


      // All branches fill this one list, so a call that matches nothing returns it empty rather
      // than null.
      return resPatIDFallnummerBindingList;
    }



  }
}
