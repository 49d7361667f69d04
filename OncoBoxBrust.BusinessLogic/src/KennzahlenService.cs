/*
 * Builds a KennzahlenDTO of numerator and denominator case lists from the FallRow cases in
 * ApplicationDataDTO.DSPatients. ComputeKennzahlenDTO keeps only the cases that
 * CommonService.IsFallInKennzahlenJahr accepts. It then calls one GetKennzahl method twice per
 * figure, once with the Nenner description and once with the Zaehler description of
 * ConstantsKB.NennerZaehlerProzent. Each GetKennzahl method tests every case against a private
 * Nenner predicate and, for the Zaehler pass, also a Zaehler predicate, so every Zaehler list is a
 * subset of its Nenner list. The predicates compare FallRow fields and child rows with fixed code
 * strings, and the Kennzahl04 predicate also reads ApplicationDataDTO.BasisdatenKBStandardDTO, so
 * both data sets must be loaded before ComputeKennzahlenDTO runs.
 */
using OncoBoxBrust.Entities;
using System.Collections.Generic;
using System.Linq;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Has no fields of its own, so results depend only on the FallRow passed in and on the
    /// ApplicationDataDTO data at the time of the call; calling it again after that data changes
    /// gives new lists.
    /// </summary>
    public class KennzahlenService
    {
        #region
        /// <summary>
        /// Creates a new DTO on every call and fills it with lists of rows rather than counts. If
        /// no case passes the year filter, every list is empty. Because each GetKennzahl method is
        /// called twice, each Nenner predicate is evaluated again during the Zaehler pass.
        /// </summary>
        public KennzahlenDTO ComputeKennzahlenDTO()
        {
            KennzahlenDTO kennzahlenDTO = new KennzahlenDTO();

            // filtering faelle by kennzahlenjahr and vorkennzahlenjahr
            List<FallRow> faelleKennzahlen =
                ApplicationDataDTO.DSPatients.Fall.Where(r => CommonService.IsFallInKennzahlenJahr(r)).ToList();
            List<FallRow> faelleVorKennzahlen =
                ApplicationDataDTO.DSPatients.Fall.Where(r => CommonService.IsFallInVorkennzahlenJahr(r)).ToList();

            // The mode argument is the description string of the enum value, and each GetKennzahl
            // method compares it with the same description. Any other string matches neither
            // branch and yields an empty list.
            kennzahlenDTO.Kennzahl01Nenner = GetKennzahl01(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl01Zaehler = GetKennzahl01(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl02Nenner = GetKennzahl02(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl02Zaehler = GetKennzahl02(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler)); ;

            kennzahlenDTO.Kennzahl04Nenner = GetKennzahl04(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl04Zaehler = GetKennzahl04(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler)); ;

            kennzahlenDTO.Kennzahl05Nenner = GetKennzahl05(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl05Zaehler = GetKennzahl05(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl06Nenner = GetKennzahl06(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl06Zaehler = GetKennzahl06(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl07Nenner = GetKennzahl07(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl07Zaehler = GetKennzahl07(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            // The property names differ in case between the Nenner (10b) and Zaehler (10B) members
            // and must be used as spelled. GetKennzahl10B itself tests cases with the
            // AreKennzahl11B predicates.
            kennzahlenDTO.Kennzahl10bNenner = GetKennzahl10B(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl10BZaehler = GetKennzahl10B(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl11bNenner = GetKennzahl11B(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl11BZaehler = GetKennzahl11B(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl12Nenner = GetKennzahl12(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl12Zaehler = GetKennzahl12(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            // Only the Zaehler list is assigned for 13a. GetKennzahl13a has no Nenner branch and
            // would return an empty list for the Nenner description.
            kennzahlenDTO.Kennzahl13aZaehler = GetKennzahl13a(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl15Nenner = GetKennzahl15(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl15Zaehler = GetKennzahl15(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl16Nenner = GetKennzahl16(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl16Zaehler = GetKennzahl16(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl17Nenner = GetKennzahl17(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl17Zaehler = GetKennzahl17(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl18bNenner = GetKennzahl18B(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl18BZaehler = GetKennzahl18B(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));

            kennzahlenDTO.Kennzahl19Nenner = GetKennzahl19(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner));
            kennzahlenDTO.Kennzahl19Zaehler = GetKennzahl19(faelleKennzahlen, EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler));
            // Returns the filled DTO; the Nenner and Zaehler lists share the same FallRow objects
            // taken from faelleKennzahlen.
            return kennzahlenDTO;
        }

        /// <summary>
        /// Sets the pattern shared by every GetKennzahl method. A new list is built, each case is
        /// tested in input order, and matching cases are appended, so the output keeps the input
        /// order. An empty input list gives an empty result.
        /// </summary>
        private List<FallRow> GetKennzahl01(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                // The mode string is compared again for every case. The description lookup is
                // repeated per case, but the branch taken is the same for the whole loop.
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl01NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    // The && short-circuits, so the Zaehler predicate only runs for cases that
                    // already pass the Nenner test. This keeps every Zaehler list inside its
                    // Nenner list.
                    if (AreKennzahl01NennerConditionsFulfilled(f) &&
                        AreKennzahl01ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private static bool AreKennzahl01NennerConditionsFulfilled(FallRow f)
        {
            // A case counts for the Kennzahl01 denominator when either CommonService.IsONV or
            // CommonService.IsONN accepts it.
            return CommonService.IsONV(f) || CommonService.IsONN(f);
        }
        private static bool AreKennzahl01ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // True if at least one Tumorkonferenz row has ZeitpunktTK exactly "POSTOP". The
            // ForEach does not stop early, and a case with no such rows gives false.
            f.GetTumorkonferenzRows().ForEach(r =>
            {
                if (r.ZeitpunktTK == "POSTOP")
                    res = true;
            });
            return res;
        }
        private List<FallRow> GetKennzahl02(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl02NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl02NennerConditionsFulfilled(f) &&
                        AreKennzahl02ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private static bool AreKennzahl02NennerConditionsFulfilled(FallRow f)
        {
            // Same test as the Kennzahl01 denominator, with CommonService.IsNO added as a third
            // accepted case.
            return ((CommonService.IsNO(f) || CommonService.IsONV(f)) || CommonService.IsONN(f));
        }
        private static bool AreKennzahl02ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // True if any Tumorkonferenz row has ZeitpunktTK "PRAETH". The comparison is exact and
            // case-sensitive, and no rows means false.
            f.GetTumorkonferenzRows().ForEach(r =>
            {
                if (r.ZeitpunktTK == "PRAETH")
                    res = true;
            });
            return res;
        }
        private List<FallRow> GetKennzahl04(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl04NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl04NennerConditionsFulfilled(f)
                        && AreKennzahl04ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        /// <summary>
        /// A case belongs to the denominator when it is in the combined list
        /// CommonService.GetGesamtFaelle builds from the five BETfaelle lists of the Basisdaten
        /// DTO. That list is rebuilt on every call, so it is built once per case in each pass.
        /// Membership uses List.Contains with the default equality of FallRow.
        /// </summary>
        private bool AreKennzahl04NennerConditionsFulfilled(FallRow f)
        {
            BasisdatenDTO basisdatenKBStandardDTO = ApplicationDataDTO.BasisdatenKBStandardDTO;
            List<FallRow> GesamtFaelle = CommonService.GetGesamtFaelle(basisdatenKBStandardDTO.BETfaelleT1, basisdatenKBStandardDTO.BETfaelleT2, basisdatenKBStandardDTO.BETfaelleT3, basisdatenKBStandardDTO.BETfaelleT4, basisdatenKBStandardDTO.BETfaelleNplus);
            if (GesamtFaelle.Contains(f))
                return true;
            else return false;
        }
        private bool AreKennzahl04ZaehlerConditionsFulfilled(FallRow f)
        {
            // The numerator requires at least one qualifying Strahlentherapie row, as defined by
            // IsAtLeastOneEmpfehlungStrahlentherapie.
            return IsAtLeastOneEmpfehlungStrahlentherapie(f);
        }
        private static bool IsAtLeastOneEmpfehlungStrahlentherapie(FallRow f)
        {
            // A row qualifies when EmpfehlungStrahlentherapie is "J" and
            // TherapiezeitpunktStrahlentherapie is "A", "I" or empty according to
            // Utils.isValueEmpty. For example, "J" with an empty Therapiezeitpunkt counts, while
            // "J" with any other code does not. Any single matching row is enough.
            return f.GetStrahlentherapieRows().Any(r => (r.EmpfehlungStrahlentherapie == "J") && (r.TherapiezeitpunktStrahlentherapie == "A"  || r.TherapiezeitpunktStrahlentherapie == "I" || Utils.isValueEmpty(r.TherapiezeitpunktStrahlentherapie)));             
        }
        private List<FallRow> GetKennzahl05(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl05NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl05NennerConditionsFulfilled(f) &&
                        AreKennzahl05ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        /// <summary>
        /// The branches are exclusive and ordered. A case that IsONV accepts is judged only by
        /// praeT, even if IsONN would also accept it. A case accepted by neither predicate gives
        /// false.
        /// </summary>
        private bool AreKennzahl05NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            if (CommonService.IsONV(f))
            {
                List<string> prae_TUeberlist = new List<string> { "TIS", "TIS(DCIS)" };
                // Both conditions must hold. For example, praeT "TIS(DCIS)" with OPArt "BET"
                // passes, but the same praeT with any other OPArt does not. The lookup is exact,
                // so spelling and case must match.
                if (prae_TUeberlist.Contains(f.praeT) && f.OPArt == "BET")
                {
                    res = true;
                }
            }
            else if (CommonService.IsONN(f))
            {
                List<string> pT_TUeberlist = new List<string> { "TIS", "TIS(DCIS)" };

                // Same rule as the branch above, but it tests pT instead of praeT.
                if (pT_TUeberlist.Contains(f.pT) && f.OPArt == "BET")
                {
                    res = true;
                }
            }
            return res;
        }
        private bool AreKennzahl05ZaehlerConditionsFulfilled(FallRow f)
        {
            // Needs a Strahlentherapie row with Therapiezeitpunkt "A" and a start date that
            // Utils.isValueEmpty does not treat as empty. A recommendation flag is not checked
            // here.
            return f.GetStrahlentherapieRows().Any(r => r.TherapiezeitpunktStrahlentherapie == "A" && !Utils.isValueEmpty(r.DatumBeginnStrahlentherapie));
        }

        /// <summary>
        /// GetKennzahl06 tests cases with the AreKennzahl07 predicates. Changing those predicates
        /// changes the Kennzahl06 figures.
        /// </summary>
        private List<FallRow> GetKennzahl06(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl07NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl07NennerConditionsFulfilled(f) &&
                        AreKennzahl07ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        /// <summary>
        /// Three exclusive branches chosen in the order IsNO, IsONV, IsONN; a case accepted by none
        /// gives false. All branches require RezeptorStatus "P" and an M value of "M0", "MX" or
        /// empty. They differ in which T field is read and whether pM is checked.
        /// </summary>
        private bool AreKennzahl07NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            if (CommonService.IsNO(f))
            {
                // The T list covers the T1 to T4 codes with their subcodes. Because string.Empty
                // is in the M list, a blank praeM passes, but a null value does not, since the
                // list holds no null.
                List<string> praeTUeberlist = new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C", "T2", "T3", "T4", "T4A", "T4B", "T4C", "T4D" };
                List<string> praeMUeberlist = new List<string> { "M0", "MX", string.Empty };

                if (praeTUeberlist.Contains(f.praeT)
                    && praeMUeberlist.Contains(f.praeM)
                    && f.RezeptorStatus == "P")
                {
                    res = true;
                }
            }
            else if (CommonService.IsONV(f))
            {
                List<string> praeTUeberlist = new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C", "T2", "T3", "T4", "T4A", "T4B", "T4C", "T4D" };
                List<string> praeMUeberlist = new List<string> { "M0", "MX", string.Empty };
                // This branch also requires pM to be in the same M list. For example, praeT "T2",
                // praeM "M0", pM "MX" and RezeptorStatus "P" give true, while pM "M1" gives false.
                List<string> pMUeberlist = new List<string> { "M0", "MX", string.Empty };
                if (praeTUeberlist.Contains(f.praeT)
                    && praeMUeberlist.Contains(f.praeM)
                    && pMUeberlist.Contains(f.pM)
                    && f.RezeptorStatus == "P")
                {
                    res = true;
                }
            }
            else if (CommonService.IsONN(f))
            {
                // This branch reads pT instead of praeT but checks praeM and pM in the same way as
                // the branch above.
                List<string> pTUeberlist = new List<string> { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C", "T2", "T3", "T4", "T4A", "T4B", "T4C", "T4D" };
                List<string> praeMUeberlist = new List<string> { "M0", "MX", string.Empty };
                List<string> pMUeberlist = new List<string> { "M0", "MX", string.Empty };
                if (pTUeberlist.Contains(f.pT)
                    && praeMUeberlist.Contains(f.praeM)
                    && pMUeberlist.Contains(f.pM)
                    && f.RezeptorStatus == "P")
                {
                    res = true;
                }
            }
            return res;
        }

        private bool AreKennzahl07ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // True if any systemic therapy row has EmpfehlungTherapie "J" together with
            // TherapieArt "ETH". A row with "ETH" but another Empfehlung value does not count.
            f.GetSystemischeTherapieRows().ForEach(r =>
            {
                if (r.EmpfehlungTherapie == "J" && r.TherapieArt == "ETH")
                    res = true;
            });
            return res;
        }

        /// <summary>
        /// GetKennzahl07 tests cases with the AreKennzahl08 predicates. Edit those predicates to
        /// change the Kennzahl07 figures.
        /// </summary>
        private List<FallRow> GetKennzahl07(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl08NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl08NennerConditionsFulfilled(f) &&
                        AreKennzahl08ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl08NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // This T list starts at "T1C". For example, praeT "T1B" fails and "T1C" passes. The
            // same list is used for both praeT and pT below.
            List<string> pTUeberlist = new List<string> { "T1C", "T2", "T3", "T4", "T4A", "T4B", "T4C", "T4D" };
            if (CommonService.IsNO(f))
            {
                List<string> praeMUeberlist = new List<string> { "M0", "MX", string.Empty };
                if ((pTUeberlist.Contains(f.praeT)
                    && praeMUeberlist.Contains(f.praeM))
                    && f.Her2Status == "P")
                {
                    res = true;
                }
            }
            else if (CommonService.IsONV(f))
            {
                List<string> pMUeberlist = new List<string> { "M0", "MX", string.Empty };
                List<string> praeMUeberlist = new List<string> { "M0", "MX", string.Empty };
                // Either T field may match here. For example, praeT "T1A" with pT "T2" still
                // passes the T condition, and HER2 must also be "P" and both M fields must be in
                // the M list.
                if ((pTUeberlist.Contains(f.praeT) || pTUeberlist.Contains(f.pT))
                    && praeMUeberlist.Contains(f.praeM)
                    && pMUeberlist.Contains(f.pM)
                    && f.Her2Status == "P")
                {
                    res = true;
                }
            }
            else if (CommonService.IsONN(f))
            {
                List<string> pMUeberlist = new List<string> { "M0", "MX", string.Empty };
                List<string> praeMUeberlist = new List<string> { "M0", "MX", string.Empty };
                if (pTUeberlist.Contains(f.pT)
                    && praeMUeberlist.Contains(f.praeM)
                    && pMUeberlist.Contains(f.pM)
                    && f.Her2Status == "P")
                {
                    res = true;
                }
            }
            return res;
        }
        private bool AreKennzahl08ZaehlerConditionsFulfilled(FallRow f)
        {
            // Any systemic therapy row with recommendation "J" and TherapieArt "TRA" makes the
            // case a numerator case.
            bool res = f.GetSystemischeTherapieRows().Any(r => r.EmpfehlungTherapie == "J" && r.TherapieArt == "TRA");
            return res;
        }

        /// <summary>
        /// GetKennzahl10B tests cases with the AreKennzahl11B predicates.
        /// </summary>
        private List<FallRow> GetKennzahl10B(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl11BNennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl11BNennerConditionsFulfilled(f) &&
                        AreKennzahl11BZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl11BNennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Accepts any case that at least one of IsNO, IsONV or IsONN accepts, with no further
            // field checks.
            if ((CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f)))
                res = true;
            return res;
        }
        private bool AreKennzahl11BZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Only the exact value "J" counts. Empty or other values leave the case out of the
            // numerator.
            if (f.BeratungSozialdienst == "J")
                res = true;
            return res;
        }
        /// <summary>
        /// GetKennzahl11B tests cases with the AreKennzahl12B predicates.
        /// </summary>
        private List<FallRow> GetKennzahl11B(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl12BNennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl12BNennerConditionsFulfilled(f) &&
                        AreKennzahl12BZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl12BNennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Same three-way acceptance as the Kennzahl10B denominator.
            if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
                res = true;
            return res;
        }
        private bool AreKennzahl12BZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // True if any Prozess row has a DatumStudie that Utils.isValueEmpty does not treat as
            // empty. With no Prozess rows the result is false.
            f.GetProzessRows().ForEach(r =>
            {
                if (!Utils.isValueEmpty(r.DatumStudie))

                    res = true;
            });
            return res;
        }
        /// <summary>
        /// GetKennzahl12 tests cases with the AreKennzahl13 predicates.
        /// </summary>
        private List<FallRow> GetKennzahl12(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl13NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl13NennerConditionsFulfilled(f) &&
                        AreKennzahl13ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl13NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Accepts cases that IsONV or IsONN accepts. Unlike Kennzahl10B and 11B, IsNO alone is
            // not enough.
            if (CommonService.IsONV(f) || CommonService.IsONN(f))
                res = true;
            return res;
        }
        private bool AreKennzahl13ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Diagnosesicherheit is compared as the string "7", not as a number, so a value with
            // spaces or leading zeros does not match.
            if (f.Diagnosesicherheit == "7")
                res = true;
            return res;
        }
        /// <summary>
        /// Has only a Zaehler branch, which uses the AreKennzahl14a predicate. The Nenner
        /// description and any other string return an empty list.
        /// </summary>
        private List<FallRow> GetKennzahl13a(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl14aZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl14aZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Same three-way acceptance (IsNO, IsONV or IsONN) as the Kennzahl10B denominator, so
            // this Zaehler list holds every case in the year that any of the three accepts.
            if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
                res = true;
            return res;
        }
        /// <summary>
        /// GetKennzahl15 tests cases with the AreKennzahl16 predicates.
        /// </summary>
        private List<FallRow> GetKennzahl15(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl16NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl16NennerConditionsFulfilled(f) &&
                        AreKennzahl16ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl16NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            if (CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                List<string> pT_Ueberlist = new List<string> { "T0", "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" };
                // pT must be "T0" or a T1 code, and yTNM must be "Y" or empty. For example, pT
                // "T1B" with empty yTNM passes, while pT "T2" fails whatever yTNM holds. Cases not
                // accepted by IsONV or IsONN are never checked here.
                if (pT_Ueberlist.Contains(f.pT) && (f.yTNM == "Y" || Utils.isValueEmpty(f.yTNM)))
                    res = true;
            }
            return res;
        }
        private bool AreKennzahl16ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // The numerator needs OPArt exactly "BET"; "BET-MAS" does not match.
            if (f.OPArt == "BET")
                res = true;
            return res;
        }
        /// <summary>
        /// GetKennzahl16 tests cases with the AreKennzahl17 predicates.
        /// </summary>
        private List<FallRow> GetKennzahl16(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl17NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl17NennerConditionsFulfilled(f) &&
                        AreKennzahl17ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl17NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Accepts every case that IsONV or IsONN accepts, with no staging checks.
            if (CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                res = true;
            }
            return res;
        }
        private bool AreKennzahl17ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Counts OPArt "MAS" and "BET-MAS". A plain "BET" case stays in the denominator only.
            if (f.OPArt == "MAS" || f.OPArt == "BET-MAS")
                res = true;
            return res;
        }
        /// <summary>
        /// GetKennzahl17 tests cases with the AreKennzahl18 predicates.
        /// </summary>
        private List<FallRow> GetKennzahl17(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl18NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl18NennerConditionsFulfilled(f) &&
                        AreKennzahl18ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl18NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Both branches need OPArt "BET". The IsONV branch is tried first, so a case accepted
            // by both predicates is judged only on praeT.
            if (CommonService.IsONV(f))
            {
                List<string> praeTUeberlist = new List<string> { "TIS", "TIS(DCIS)" };
                if (f.OPArt == "BET" && praeTUeberlist.Contains(f.praeT))
                    res = true;
            }
            else if (CommonService.IsONN(f))
            {
                List<string> prae_TUeberlist = new List<string> { "TX", "T0", "TIS", "TIS(DCIS)", "TIS(PAGET)" };
                List<string> pT_TUeberlist = new List<string> { "TIS", "TIS(DCIS)" };
                // In this branch praeT may be empty or one of the listed codes, and pT must be
                // "TIS" or "TIS(DCIS)". For example, an empty praeT with pT "TIS" passes, while
                // praeT "T1" fails even with pT "TIS".
                if (f.OPArt == "BET" && (prae_TUeberlist.Contains(f.praeT) || Utils.isValueEmpty(f.praeT)) && pT_TUeberlist.Contains(f.pT))
                    res = true;
            }
            return res;
        }
        private bool AreKennzahl18ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Either flag set to "J" is enough. If both are empty or hold other values, the case
            // is left out of the numerator.
            if (f.Axilla == "J" || f.Sentinel == "J")
                res = true;
            return res;
        }
        /// <summary>
        /// GetKennzahl18B tests cases with the AreKennzahl21B predicates.
        /// </summary>
        private List<FallRow> GetKennzahl18B(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl21BNennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl21BNennerConditionsFulfilled(f) &&
                        AreKennzahl21BZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }

        private bool AreKennzahl21BNennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            if (CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                List<string> drathmarkierungPrae = new List<string> { "M", "S" };
                // The DrathmarkierungPrae value must be exactly "M" or "S" for a case that IsONV
                // or IsONN accepts. Empty values fail because the list holds no empty string.
                if (drathmarkierungPrae.Contains(f.DrathmarkierungPrae))
                    res = true;
            }
            return res;
        }
        private bool AreKennzahl21BZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // The numerator needs DrathmarkierungIntra exactly "J".
            if (f.DrathmarkierungIntra == "J")
                res = true;
            return res;
        }
        /// <summary>
        /// GetKennzahl19 tests cases with the AreKennzahl22 predicates.
        /// </summary>
        private List<FallRow> GetKennzahl19(List<FallRow> faelleList, string zaehlerOrNenner)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Nenner))
                {
                    if (AreKennzahl22NennerConditionsFulfilled(f))
                        resList.Add(f);
                }
                else if (zaehlerOrNenner == EnumUtils.ToDescription(ConstantsKB.NennerZaehlerProzent.Zaehler))
                {
                    if (AreKennzahl22NennerConditionsFulfilled(f) &&
                        AreKennzahl22ZaehlerConditionsFulfilled(f))
                        resList.Add(f);
                }
            });
            return resList;
        }
        private bool AreKennzahl22NennerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Accepts every case that IsONV or IsONN accepts.
            if (CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                res = true;
            }
            return res;
        }
        private bool AreKennzahl22ZaehlerConditionsFulfilled(FallRow f)
        {
            bool res = false;
            // Both parts must hold. For example, Revisionseingriff "J" with Komplikationen "B"
            // counts, while "J" with an empty Komplikationen, or Komplikationen "P" without
            // Revisionseingriff "J", does not.
            if (f.Revisionseingriff == "J" && (f.Komplikationen == "P" || f.Komplikationen == "B"))
                res = true;
            return res;
        }
        #endregion       
    }
}
