/*
 * Sorts the cases of the key-figure year into TNM groups (Tis, T1 to T4, N+, M1, plus not
 * assignable) and crosses them with treatment subsets. It also splits them by sex and by one-sided
 * or two-sided disease, then turns these case lists into the rows of two count grids.
 * FillBasisdatenKBDTO builds the full set of lists from ApplicationDataDTO.DSPatients.
 * GetFilteredBasisdatenKBDTO derives a narrowed copy from
 * ApplicationDataDTO.BasisdatenKBStandardDTO. The grid and drill-down methods read only
 * ApplicationDataDTO.BasisdatenKBFilteredDTO, so the caller must store a built DTO there first. A
 * clicked cell is resolved back to its list by matching the row label and the column's property
 * name.
 */
using MyResources.KBFallubersichtForm;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using OncoBoxBrust.BusinessLogic.Common;
using OncoBoxBrust.BusinessLogic.Common.Constants;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Holds no fields; every method reads static ApplicationDataDTO state or its own arguments and
    /// returns new lists, rows or DTOs. It never assigns anything back to ApplicationDataDTO, so
    /// storing a built DTO as the standard or filtered data is up to the caller, and instances can
    /// be created freely.
    /// </summary>
    public class BasisdatenKBService
    {
        /// <summary>
        /// Builds the six rows of the upper grid, one per case category, in the order they are
        /// added here. Each cell is the Count() of one list in BasisdatenKBFilteredDTO turned into
        /// a string, so the grid shows counts only and the lists stay behind for the drill-down.
        /// Datenqualitaet passes Utils.ComputeProzentWithProzentZeichen the Gesamt count and that
        /// count minus Auffaelligkeiten. For example, 40 cases with 4 flagged give the arguments 40
        /// and 36, with the literal "----" as the third argument.
        /// </summary>
        public BindingList<BasisdatenUpperModel> GetBasisdatenUpperPartDataSource()
        {
            // A BindingList lets a bound grid see the added rows through list-change
            // notifications, which a plain List would not raise.
            var bindingList = new BindingList<BasisdatenUpperModel>();

            // Top-level row: the label is the bare resource text, and
            // GetPatientIDAndFallnummerList uses exactly these texts as dictionary keys to find
            // the list behind a clicked cell.
            var row1 = new BasisdatenUpperModel()
            {
                PrimaerfaelleMammakarzinomText = KBFallubersichtResource.row_Primaerfaelle,
                Tis = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleTis.Count().ToString(),
                T1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT1.Count().ToString(),
                T2 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT2.Count().ToString(),
                T3 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT3.Count().ToString(),
                T4 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT4.Count().ToString(),
                Nplus = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleNplus.Count().ToString(),
                M1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleM1.Count().ToString(),
                NichtZuzuordnen = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleNichtZuzuordnen.Count().ToString(),
                Gesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleGesamt.Count().ToString(),
                Auffaelligkeiten = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleAuffaelligkeiten.Count().ToString(),
                Datenqualitaet = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleGesamt.Count(), ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleAuffaelligkeiten.Count(), "----")
            };
            // Rows are appended in display order; reordering these Add calls reorders the grid but
            // does not affect the drill-down, which keys on label text rather than position.
            bindingList.Add(row1);

            // Sub-row: the label gets Constants.SpaceX4 in front, but the drill-down keys hold the
            // resource text without it. The caller must pass the label without that prefix, or
            // ContainsKey finds nothing and an empty list comes back.
            var row2 = new BasisdatenUpperModel()
            {
                PrimaerfaelleMammakarzinomText = Constants.SpaceX4 + KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter,
                Tis = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjTis.Count().ToString(),
                T1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT1.Count().ToString(),
                T2 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT2.Count().ToString(),
                T3 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT3.Count().ToString(),
                T4 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT4.Count().ToString(),
                Nplus = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjNplus.Count().ToString(),
                M1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjM1.Count().ToString(),
                NichtZuzuordnen = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjNichtZuzuordnen.Count().ToString(),
                Gesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjGesamt.Count().ToString(),
                Auffaelligkeiten = ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten.Count().ToString(),
                Datenqualitaet = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjGesamt.Count(), ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjGesamt.Count() - ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten.Count(), "----")
            };
            // The neoadjuvant sub-row sits directly under the primary-case row it is taken from,
            // since each of its lists is a subset of the primary list in the same column.
            bindingList.Add(row2);

            // In data built by FillBasisdatenKBDTO, every column of this row equals the BET row
            // plus the Mastetoktemien row below. All three come from the same primary list with
            // the same IsONV/IsONN check, and OPArt "BET" goes to one subset while "MAS" and
            // "BET-MAS" go to the other.
            var row3 = new BasisdatenUpperModel()
            {
                PrimaerfaelleMammakarzinomText = KBFallubersichtResource.row_OperiertePrimaerfaelle,
                Tis = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleTis.Count().ToString(),
                T1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT1.Count().ToString(),
                T2 = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT2.Count().ToString(),
                T3 = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT3.Count().ToString(),
                T4 = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT4.Count().ToString(),
                Nplus = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleNplus.Count().ToString(),
                M1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleM1.Count().ToString(),
                NichtZuzuordnen = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleNichtZuzuordnen.Count().ToString(),
                Gesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleGesamt.Count().ToString(),
                Auffaelligkeiten = ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleAuffaelligkeiten.Count().ToString(),
                Datenqualitaet = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleGesamt.Count(), ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleAuffaelligkeiten.Count(), "----")
            };
            // Operated cases form a top-level row again; the next two indented rows split it by
            // kind of operation.
            bindingList.Add(row3);

            // Only OPArt exactly "BET" lands here; a combined "BET-MAS" value is counted in the
            // Mastetoktemien row instead, so no case is in both rows.
            var row4 = new BasisdatenUpperModel()
            {
                PrimaerfaelleMammakarzinomText = Constants.SpaceX4 + KBFallubersichtResource.row_MitBet,
                Tis = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleTis.Count().ToString(),
                T1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT1.Count().ToString(),
                T2 = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT2.Count().ToString(),
                T3 = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT3.Count().ToString(),
                T4 = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT4.Count().ToString(),
                Nplus = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleNplus.Count().ToString(),
                M1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleM1.Count().ToString(),
                NichtZuzuordnen = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleNichtZuzuordnen.Count().ToString(),
                Gesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleGesamt.Count().ToString(),
                Auffaelligkeiten = ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleAuffaelligkeiten.Count().ToString(),
                Datenqualitaet = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleGesamt.Count(), ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleAuffaelligkeiten.Count(), "----")
            };
            // Appending the BET row before the Mastetoktemien row keeps the two parts of the
            // operated row together under it.
            bindingList.Add(row4);

            // Holds OPArt "MAS" and "BET-MAS", so a case whose operation value contains both is
            // shown as a Mastektomie and not as BET.
            var row5 = new BasisdatenUpperModel()
            {
                PrimaerfaelleMammakarzinomText = Constants.SpaceX4 + KBFallubersichtResource.row_MitMastektomien,
                Tis = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleTis.Count().ToString(),
                T1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT1.Count().ToString(),
                T2 = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT2.Count().ToString(),
                T3 = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT3.Count().ToString(),
                T4 = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT4.Count().ToString(),
                Nplus = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleNplus.Count().ToString(),
                M1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleM1.Count().ToString(),
                NichtZuzuordnen = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleNichtZuzuordnen.Count().ToString(),
                Gesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleGesamt.Count().ToString(),
                Auffaelligkeiten = ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleAuffaelligkeiten.Count().ToString(),
                Datenqualitaet = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleGesamt.Count(), ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleAuffaelligkeiten.Count(), "----")
            };
            // After this row the grid has five rows; the last one added below makes six.
            bindingList.Add(row5);

            // Taken by GetNeoadjuvantefaelle, which keeps only IsONV cases. This is a different
            // set from the second row, which needs IsNO plus a systemic therapy row, so the two
            // counts need not match.
            var row7 = new BasisdatenUpperModel()
            {
                PrimaerfaelleMammakarzinomText = Constants.SpaceX4 + KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle,
                Tis = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleTis.Count().ToString(),
                T1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT1.Count().ToString(),
                T2 = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT2.Count().ToString(),
                T3 = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT3.Count().ToString(),
                T4 = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT4.Count().ToString(),
                Nplus = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleNplus.Count().ToString(),
                M1 = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleM1.Count().ToString(),
                NichtZuzuordnen = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleNichtZuzuordnen.Count().ToString(),
                Gesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleGesamt.Count().ToString(),
                Auffaelligkeiten = ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleAuffaelligkeiten.Count().ToString(),
                Datenqualitaet = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleGesamt.Count(), ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleGesamt.Count() - ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleAuffaelligkeiten.Count(), "----")
            };
            // Last upper row; any new category row must also get an entry in every column
            // dictionary of GetPatientIDAndFallnummerList to be clickable.
            bindingList.Add(row7);

            // The caller binds this list directly; nothing here keeps a reference to it, so each
            // call yields fresh rows.
            return bindingList;
        }

        /// <summary>
        /// Builds the four rows of the lower grid from the sex and laterality lists. Frauen and
        /// Maenner count distinct PatientID values, while PrimaerfaelleGesamt counts case rows. For
        /// example, one woman with two synchronous cases, both in BeidseitigFrauen, shows Frauen
        /// "1". The case list behind the PrimaerfaelleGesamt cell still holds both rows.
        /// </summary>
        public BindingList<BasisdatenBottomModel> GetBasisdatenBottomPartDataSource()
        {
            // Separate BindingList of the bottom model type, since its columns differ from the
            // upper grid.
            var bindingList = new BindingList<BasisdatenBottomModel>();

            // DistinctBy on PatientRow.PatientID collapses several cases of one patient to one
            // entry; ToList materialises before Count so the count reflects the deduplicated
            // sequence.
            var row1 = new BasisdatenBottomModel()
            {
                ErkrankungText = KBFallubersichtResource.row_Einseitig,
                Frauen = ApplicationDataDTO.BasisdatenKBFilteredDTO.EinseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString(),
                Maenner = ApplicationDataDTO.BasisdatenKBFilteredDTO.EinseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString(),
                PrimaerfaelleGesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.EinseitigPrimaerfaelleGesamt.Count().ToString()
            };
            // The Einseitig label is also the key used by both drill-down methods for this row.
            bindingList.Add(row1);

            // Two-sided disease: the lists hold one row per case, so a patient usually contributes
            // two case rows here but only one to the Frauen or Maenner count.
            var row2 = new BasisdatenBottomModel()
            {
                ErkrankungText = KBFallubersichtResource.row_Beidseitig,
                Frauen = ApplicationDataDTO.BasisdatenKBFilteredDTO.BeidseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString(),
                Maenner = ApplicationDataDTO.BasisdatenKBFilteredDTO.BeidseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString(),
                PrimaerfaelleGesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.BeidseitigPrimaerfaelleGesamt.Count().ToString()
            };
            // Row order matters for display only; drill-down matches on the label text.
            bindingList.Add(row2);

            // Unlabelled row that carries only the overall case total. Frauen and Maenner are not
            // set, so they keep the model's default values.
            var row3 = new BasisdatenBottomModel()
            {
                ErkrankungText = "",
                PrimaerfaelleGesamt = ApplicationDataDTO.BasisdatenKBFilteredDTO.GesamtPrimaerfaelleGesamt.Count().ToString()
            };
            // The case total is placed here rather than on the Gesamt row; the drill-down reaches
            // it through the row_EmptyRow key.
            bindingList.Add(row3);

            // Gesamt row: patient totals over both laterality groups, again deduplicated by
            // PatientID. The case column is set to an empty string, so the case total appears only
            // on the row above.
            var row4 = new BasisdatenBottomModel()
            {
                ErkrankungText = KBFallubersichtResource.row_Gesamt,
                Frauen = ApplicationDataDTO.BasisdatenKBFilteredDTO.GesamtFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString(),
                Maenner = ApplicationDataDTO.BasisdatenKBFilteredDTO.GesamtMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString(),
                PrimaerfaelleGesamt = ""
            };
            // The Gesamt label is a key only in GetPatientIDList, which matches this row's Frauen
            // and Maenner cells.
            bindingList.Add(row4);

            // Four rows in fixed order: one-sided, two-sided, case total, patient totals.
            return bindingList;
        }

        /// <summary>
        /// Builds the complete unfiltered DTO from ApplicationDataDTO.DSPatients. It fills the
        /// primary TNM lists first because every treatment subset is taken from them column by
        /// column. For each group, the seven category lists are combined and compared with Gesamt
        /// to give NichtZuzuordnen, and Auffaelligkeiten is taken from Gesamt. The laterality lists
        /// are then built from the year's cases independently of the TNM grouping.
        /// </summary>
        public BasisdatenDTO FillBasisdatenKBDTO()
        {
            // Restricts to cases for which CommonService.IsFallInKennzahlenJahr is true; ToList
            // takes one snapshot so every classifier below sees the same cases.
            var kalenderJahresfallList = ApplicationDataDTO.DSPatients.Fall.Where(r => CommonService.IsFallInKennzahlenJahr(r)).ToList();
            // A new DTO each call; nothing is shared with the standard or filtered DTO already
            // stored on ApplicationDataDTO.
            var basisdatenKBDTO = new BasisdatenDTO();

            // The primary lists must be assigned before any of the subset blocks below, because
            // those read them back from basisdatenKBDTO as their input.
            basisdatenKBDTO.PrimaerfaelleTis = this.GetPrimaerfaelleTis(kalenderJahresfallList);
            basisdatenKBDTO.PrimaerfaelleT1 = GetPrimaerfaelleT1(kalenderJahresfallList);
            basisdatenKBDTO.PrimaerfaelleT2 = GetPrimaerfaelleT2(kalenderJahresfallList);
            basisdatenKBDTO.PrimaerfaelleT3 = GetPrimaerfaelleT3(kalenderJahresfallList);
            basisdatenKBDTO.PrimaerfaelleT4 = GetPrimaerfaelleT4(kalenderJahresfallList);
            basisdatenKBDTO.PrimaerfaelleNplus = GetPrimaerfaelleNplus(kalenderJahresfallList);
            basisdatenKBDTO.PrimaerfaelleM1 = GetPrimaerfaelleM1(kalenderJahresfallList);
            // Gesamt takes every case passing IsNO, IsONV or IsONN, including ones that match no
            // TNM category, so it can be larger than any single column.
            basisdatenKBDTO.PrimaerfaelleGesamt = GetPrimaerfaelleGesamt(kalenderJahresfallList);
            // Combines the seven category lists but not Gesamt; GetDifferenceList then receives
            // this combination and Gesamt, and its result fills the NichtZuzuordnen column.
            var faelleAll = CommonService.GetGesamtFaelle(basisdatenKBDTO.PrimaerfaelleTis, basisdatenKBDTO.PrimaerfaelleT1, basisdatenKBDTO.PrimaerfaelleT2, basisdatenKBDTO.PrimaerfaelleT3,
                basisdatenKBDTO.PrimaerfaelleT4, basisdatenKBDTO.PrimaerfaelleNplus, basisdatenKBDTO.PrimaerfaelleM1);
            basisdatenKBDTO.PrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAll, basisdatenKBDTO.PrimaerfaelleGesamt);
            // Flagged cases are taken from Gesamt; the upper grid subtracts their count from
            // Gesamt to build the Datenqualitaet argument.
            basisdatenKBDTO.PrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.PrimaerfaelleGesamt);

            // Each column's neoadjuvant list is filtered from that same column's primary list, so
            // a case keeps the column it was classified into.
            basisdatenKBDTO.PrimaerfaelleMitNeoadjTis = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleTis);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT1 = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleT1);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT2 = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleT2);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT3 = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleT3);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT4 = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleT4);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjNplus = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleNplus);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjM1 = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleM1);
            // The Gesamt subset is filtered from PrimaerfaelleGesamt and not built from the column
            // subsets, so it can include cases that sit in no column.
            basisdatenKBDTO.PrimaerfaelleMitNeoadjGesamt = GetPrimaerfaelleMitNeoadj(basisdatenKBDTO.PrimaerfaelleGesamt);
            // Same combine-then-compare pattern as above, applied to the neoadjuvant subsets so
            // their NichtZuzuordnen is relative to their own Gesamt.
            var faelleAllNeoadj = CommonService.GetGesamtFaelle(basisdatenKBDTO.PrimaerfaelleMitNeoadjTis, basisdatenKBDTO.PrimaerfaelleMitNeoadjT1, basisdatenKBDTO.PrimaerfaelleMitNeoadjT2,
                basisdatenKBDTO.PrimaerfaelleMitNeoadjT3, basisdatenKBDTO.PrimaerfaelleMitNeoadjT4, basisdatenKBDTO.PrimaerfaelleMitNeoadjNplus, basisdatenKBDTO.PrimaerfaelleMitNeoadjM1);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllNeoadj, basisdatenKBDTO.PrimaerfaelleMitNeoadjGesamt);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.PrimaerfaelleMitNeoadjGesamt);

            // Operated subsets per column, again filtered from the primary lists, not from the
            // neoadjuvant lists above, so this block does not depend on that one.
            basisdatenKBDTO.OperiertePrimaerfaelleTis = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleTis);
            basisdatenKBDTO.OperiertePrimaerfaelleT1 = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleT1);
            basisdatenKBDTO.OperiertePrimaerfaelleT2 = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleT2);
            basisdatenKBDTO.OperiertePrimaerfaelleT3 = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleT3);
            basisdatenKBDTO.OperiertePrimaerfaelleT4 = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleT4);
            basisdatenKBDTO.OperiertePrimaerfaelleNplus = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleNplus);
            basisdatenKBDTO.OperiertePrimaerfaelleM1 = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleM1);
            basisdatenKBDTO.OperiertePrimaerfaelleGesamt = GetOperiertePrimaerfaelle(basisdatenKBDTO.PrimaerfaelleGesamt);
            var faelleAllOperiert = CommonService.GetGesamtFaelle(basisdatenKBDTO.OperiertePrimaerfaelleTis, basisdatenKBDTO.OperiertePrimaerfaelleT1, basisdatenKBDTO.OperiertePrimaerfaelleT2,
                basisdatenKBDTO.OperiertePrimaerfaelleT3, basisdatenKBDTO.OperiertePrimaerfaelleT4, basisdatenKBDTO.OperiertePrimaerfaelleNplus, basisdatenKBDTO.OperiertePrimaerfaelleM1);
            // NichtZuzuordnen for operated cases: the operated Gesamt list is compared against the
            // combination of its seven column lists.
            basisdatenKBDTO.OperiertePrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllOperiert, basisdatenKBDTO.OperiertePrimaerfaelleGesamt);
            basisdatenKBDTO.OperiertePrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.OperiertePrimaerfaelleGesamt);

            // BET subsets use the same primary inputs as the operated block, so BET and
            // Mastetoktemien together rebuild each operated list.
            basisdatenKBDTO.BETfaelleTis = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleTis);
            basisdatenKBDTO.BETfaelleT1 = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleT1);
            basisdatenKBDTO.BETfaelleT2 = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleT2);
            basisdatenKBDTO.BETfaelleT3 = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleT3);
            basisdatenKBDTO.BETfaelleT4 = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleT4);
            basisdatenKBDTO.BETfaelleNplus = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleNplus);
            basisdatenKBDTO.BETfaelleM1 = GetBETfaelle(basisdatenKBDTO.PrimaerfaelleM1);
            basisdatenKBDTO.BETfaelleGesamt = this.GetBETfaelle(basisdatenKBDTO.PrimaerfaelleGesamt);
            var faelleAllBET = CommonService.GetGesamtFaelle(basisdatenKBDTO.BETfaelleTis, basisdatenKBDTO.BETfaelleT1, basisdatenKBDTO.BETfaelleT2, basisdatenKBDTO.BETfaelleT3,
                basisdatenKBDTO.BETfaelleT4, basisdatenKBDTO.BETfaelleNplus, basisdatenKBDTO.BETfaelleM1);
            // Same difference step for BET cases; its inputs are only BET lists, so it cannot pick
            // up Mastektomie cases.
            basisdatenKBDTO.BETfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllBET, basisdatenKBDTO.BETfaelleGesamt);
            basisdatenKBDTO.BETfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.BETfaelleGesamt);

            // Mastektomie subsets include OPArt "BET-MAS", matching the split described for the
            // upper grid.
            basisdatenKBDTO.MastetoktemienfaelleTis = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleTis);
            basisdatenKBDTO.MastetoktemienfaelleT1 = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleT1);
            basisdatenKBDTO.MastetoktemienfaelleT2 = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleT2);
            basisdatenKBDTO.MastetoktemienfaelleT3 = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleT3);
            basisdatenKBDTO.MastetoktemienfaelleT4 = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleT4);
            basisdatenKBDTO.MastetoktemienfaelleNplus = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleNplus);
            basisdatenKBDTO.MastetoktemienfaelleM1 = GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleM1);
            basisdatenKBDTO.MastetoktemienfaelleGesamt = this.GetMastetoktemienfaelle(basisdatenKBDTO.PrimaerfaelleGesamt);
            var faelleAllMastektomie = CommonService.GetGesamtFaelle(basisdatenKBDTO.MastetoktemienfaelleTis, basisdatenKBDTO.MastetoktemienfaelleT1, basisdatenKBDTO.MastetoktemienfaelleT2,
                basisdatenKBDTO.MastetoktemienfaelleT3, basisdatenKBDTO.MastetoktemienfaelleT4, basisdatenKBDTO.MastetoktemienfaelleNplus, basisdatenKBDTO.MastetoktemienfaelleM1);
            basisdatenKBDTO.MastetoktemienfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllMastektomie, basisdatenKBDTO.MastetoktemienfaelleGesamt);
            basisdatenKBDTO.MastetoktemienfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.MastetoktemienfaelleGesamt);

            // IsONV subsets per column; independent of OPArt and of any therapy rows.
            basisdatenKBDTO.NeoadjuvantefaelleTis = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleTis);
            basisdatenKBDTO.NeoadjuvantefaelleT1 = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleT1);
            basisdatenKBDTO.NeoadjuvantefaelleT2 = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleT2);
            basisdatenKBDTO.NeoadjuvantefaelleT3 = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleT3);
            basisdatenKBDTO.NeoadjuvantefaelleT4 = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleT4);
            basisdatenKBDTO.NeoadjuvantefaelleNplus = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleNplus);
            basisdatenKBDTO.NeoadjuvantefaelleM1 = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleM1);
            basisdatenKBDTO.NeoadjuvantefaelleGesamt = GetNeoadjuvantefaelle(basisdatenKBDTO.PrimaerfaelleGesamt);
            var faelleAllNeoadjuvant = CommonService.GetGesamtFaelle(basisdatenKBDTO.NeoadjuvantefaelleTis, basisdatenKBDTO.NeoadjuvantefaelleT1, basisdatenKBDTO.NeoadjuvantefaelleT2,
                basisdatenKBDTO.NeoadjuvantefaelleT3, basisdatenKBDTO.NeoadjuvantefaelleT4, basisdatenKBDTO.NeoadjuvantefaelleNplus, basisdatenKBDTO.NeoadjuvantefaelleM1);
            basisdatenKBDTO.NeoadjuvantefaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllNeoadjuvant, basisdatenKBDTO.NeoadjuvantefaelleGesamt);
            // Last TNM block; from here on the lists feed the lower grid only.
            basisdatenKBDTO.NeoadjuvantefaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.NeoadjuvantefaelleGesamt);

            // Laterality and sex lists are built from the year's cases directly, not from the TNM
            // lists, so they cover every case passing IsNO, IsONV or IsONN regardless of staging.
            basisdatenKBDTO.EinseitigFrauen = GetEinseitigFrauen(kalenderJahresfallList);
            basisdatenKBDTO.EinseitigMaenner = GetEinseitigMaenner(kalenderJahresfallList);
            // One-sided case list for both sexes together; this is what the Einseitig row's
            // PrimaerfaelleGesamt cell counts and lists.
            basisdatenKBDTO.EinseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdatenKBDTO.EinseitigFrauen, basisdatenKBDTO.EinseitigMaenner);
            basisdatenKBDTO.EinseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.EinseitigPrimaerfaelleGesamt);

            // Two-sided lists use the same Synchron "J" and two-case rule as the one-sided ones
            // but the opposite year-difference helper.
            basisdatenKBDTO.BeidseitigFrauen = GetBeidseitigFrauen(kalenderJahresfallList);
            basisdatenKBDTO.BeidseitigMaenner = GetBeidseitigMaenner(kalenderJahresfallList);
            // Combined two-sided case list for the Beidseitig row's case count.
            basisdatenKBDTO.BeidseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdatenKBDTO.BeidseitigFrauen, basisdatenKBDTO.BeidseitigMaenner);
            basisdatenKBDTO.BeidseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.BeidseitigPrimaerfaelleGesamt);

            // Per-sex totals combine one-sided and two-sided lists; these must be built before
            // GesamtPrimaerfaelleGesamt, which is made from them.
            basisdatenKBDTO.GesamtFrauen = CommonService.GetGesamtFaelle(basisdatenKBDTO.EinseitigFrauen, basisdatenKBDTO.BeidseitigFrauen);
            basisdatenKBDTO.GesamtMaenner = CommonService.GetGesamtFaelle(basisdatenKBDTO.EinseitigMaenner, basisdatenKBDTO.BeidseitigMaenner);
            // Overall case total for the unlabelled third row of the lower grid.
            basisdatenKBDTO.GesamtPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdatenKBDTO.GesamtFrauen, basisdatenKBDTO.GesamtMaenner);
            // Auffaelligkeiten for the laterality groups are stored on the DTO but are not shown
            // by the two grid builders.
            basisdatenKBDTO.GesamtAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.GesamtPrimaerfaelleGesamt);

            // Returned unstored; the caller decides whether it becomes the standard DTO, the
            // filtered DTO or both.
            return basisdatenKBDTO;
        }

        /// <summary>
        /// Selects in-situ cases. IsNO or IsONV cases are judged by the pre-treatment fields praeT,
        /// praeN and praeM; IsONN cases are judged by the pathological pT, pN and pM. In the
        /// pathological branch an empty pN or pM is accepted. For example, pT "TIS(DCIS)" with pN
        /// empty and pM "MX" is included. The same values under IsNO need praeN to be NX, N0 or
        /// N0(SN), because an empty praeN fails there.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleTis(List<FallRow> faelleList)
        {
            // Results are collected in input order; a case appears at most once since each is
            // visited once and added at most once.
            var resList = new List<FallRow>();
            // Exact, case-sensitive matches: "Tis" or "TIS (DCIS)" would not be found.
            var selectedTList = new List<string>() { "TIS", "TIS(DCIS)", "TIS(PAGET)" };

            // The if / else-if order means a case passing IsNO or IsONV is never checked with its
            // pathological fields, even if it also passes IsONN.
            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // Pre-treatment branch: N must be one of three node-negative values and M must
                    // be M0 or MX; an empty praeN or praeM excludes the case.
                    if (selectedTList.Contains(f.praeT) && (f.praeN == "NX" || f.praeN == "N0" || f.praeN == "N0(SN)") && (f.praeM == "M0" || f.praeM == "MX")) {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    // Pathological branch: empty pN or pM counts like a negative finding, so
                    // incomplete pathology still qualifies when pT is in the list.
                    if (selectedTList.Contains(f.pT) && (f.pN == "NX" || f.pN == "N0" || f.pN == "N0(SN)" || Utils.isValueEmpty(f.pN)) && (f.pM == "M0" || f.pM == "MX" || Utils.isValueEmpty(f.pM))) {
                        resList.Add(f);
                    }
                }
            });

            // Cases failing all three checks never enter the list, here or in any other
            // classifier.
            return resList;
        }

        /// <summary>
        /// Selects T1 cases. The pre-treatment branch needs praeN in PossibleValuesList.NListPraeN
        /// and praeM exactly "M0", unlike Tis, which also accepts "MX". The pathological branch
        /// uses NListPN and accepts M0 or empty. When pT is "T0", the pre-treatment T decides
        /// instead. For example, pT "T0" with praeT "T1C", pN in NListPN and empty pM is counted
        /// here.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleT1(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            // All T1 subgroups count as T1; a value outside this list, such as a lower-case
            // spelling, is not matched.
            var selectedTList = new List<string>() { "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C" };

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // praeM "MX" or an empty praeM excludes the case from T1, even though the Tis
                    // rule accepts MX.
                    if (selectedTList.Contains(f.praeT) && PossibleValuesList.NListPraeN.Contains(f.praeN) && f.praeM == "M0") {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    // Normal pathological match: pT decides the column and pN must be in NListPN,
                    // a different list from the pre-treatment one.
                    if (selectedTList.Contains(f.pT) && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        resList.Add(f);
                    }
                    else if (f.pT == "T0" && selectedTList.Contains(f.praeT) && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        // Fallback when pT is "T0": the case is filed under its pre-treatment T
                        // while the N and M checks still use the pathological fields.
                        resList.Add(f);
                    }
                }
            });
            // No T0 fallback exists in the Tis rule, so a pT "T0" case with praeT "TIS" is not
            // counted in any T column.
            return resList;
        }

        /// <summary>
        /// Selects T2 cases with the same rules as T1. The fallback compares praeT directly with
        /// "T2", which is the only value in selectedTList, so it behaves like the list check used
        /// in T1 and T4.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleT2(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            // Single-value list kept in the same shape as the other T classifiers so the checks
            // below read alike.
            var selectedTList = new List<string>() { "T2" };

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // Pre-treatment T2 needs praeM exactly "M0"; MX or empty excludes the case.
                    if (selectedTList.Contains(f.praeT) && PossibleValuesList.NListPraeN.Contains(f.praeN) && f.praeM == "M0") {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    // Pathological T2; an empty pM is accepted here, unlike the pre-treatment
                    // branch.
                    if (selectedTList.Contains(f.pT) && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        resList.Add(f);
                    }
                    else if (f.pT == "T0" && f.praeT == "T2" && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        // Added via the T0 fallback: for example, pT "T0", praeT "T2", pN in
                        // NListPN and pM "M0" is counted as T2.
                        resList.Add(f);
                    }
                }
            });
            // Each case is added at most once per classifier, since the two pathological
            // conditions are chained with else-if.
            return resList;
        }

        /// <summary>
        /// Selects T3 cases; identical in structure to GetPrimaerfaelleT2, including the T0
        /// fallback that compares praeT with "T3" directly.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleT3(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            // Only the plain "T3" value is accepted; no subgroup spellings are listed.
            var selectedTList = new List<string>() { "T3" };

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // Pre-treatment branch: NListPraeN membership and praeM "M0" are both
                    // required.
                    if (selectedTList.Contains(f.praeT) && PossibleValuesList.NListPraeN.Contains(f.praeN) && f.praeM == "M0") {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    if (selectedTList.Contains(f.pT) && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        // Pathological branch with M0 or empty pM.
                        resList.Add(f);
                    }
                    else if (f.pT == "T0" && f.praeT == "T3" && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        // T0 fallback to the pre-treatment T3 value; N and M still come from the
                        // pathological fields.
                        resList.Add(f);
                    }
                }
            });
            // The result becomes the T3 column and the input for every T3 treatment subset.
            return resList;
        }

        /// <summary>
        /// Selects T4 cases, with subgroups A to D counted together and the same branch, N and M
        /// rules as T1. The T0 fallback uses the full list, so pT "T0" with praeT "T4D" is also
        /// counted here.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleT4(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            // Exact strings; a subgroup value missing from this list would leave the case in no T
            // column.
            var selectedTList = new List<string>() { "T4", "T4A", "T4B", "T4C", "T4D" };

            faelleList.ForEach(f => { 
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // Pre-treatment T4 with an N value from NListPraeN and praeM exactly "M0".
                    if (selectedTList.Contains(f.praeT) && PossibleValuesList.NListPraeN.Contains(f.praeN) && f.praeM == "M0") {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    // Pathological T4; an empty pM is accepted as for the other T columns.
                    if (selectedTList.Contains(f.pT) && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        resList.Add(f);
                    }
                    else if (f.pT == "T0" && selectedTList.Contains(f.praeT) && PossibleValuesList.NListPN.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        // T0 fallback to the pre-treatment T4 group.
                        resList.Add(f);
                    }
                }
            });
            // The T columns plus N+ and M1 are what GetGesamtFaelle combines before
            // NichtZuzuordnen is derived.
            return resList;
        }

        /// <summary>
        /// Selects node-positive cases by N and M alone, with no check of T. A case therefore also
        /// appears in a T column whenever its N value is in NListPraeN or NListPN as well. As
        /// elsewhere, IsNO and IsONV cases use praeN and praeM, and IsONN cases use pN and pM.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleNplus(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();
            // Exact, case-sensitive list of positive N values; N0, NX and the sentinel-node N0
            // form do not qualify.
            var selectedNList = new List<string>() { "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" };

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // praeM must be exactly "M0"; MX or empty excludes the case from N+.
                    if (selectedNList.Contains(f.praeN) && f.praeM == "M0") {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    // Pathological branch: empty pM counts as M0 here too.
                    if (selectedNList.Contains(f.pN) && (f.pM == "M0" || Utils.isValueEmpty(f.pM))) {
                        resList.Add(f);
                    }
                }
            });
            // Cases with an N value outside this list and no T match end up only in
            // NichtZuzuordnen.
            return resList;
        }

        /// <summary>
        /// Selects metastasised cases by M alone; T and N are ignored, so an M1 case never also
        /// meets the M0 rules of the T and N+ classifiers.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleM1(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f)) {
                    // Exact match on "M1"; any other spelling of the M value leaves the case out
                    // of this column.
                    if (f.praeM == "M1") {
                        resList.Add(f);
                    }
                }
                else if (CommonService.IsONN(f)) {
                    // For IsONN cases only pM is consulted; a pre-treatment M1 with an empty pM is
                    // not counted here.
                    if (f.pM == "M1") {
                        resList.Add(f);
                    }
                }
            });
            // M1 is one of the seven lists combined to find the not-assignable cases.
            return resList;
        }

        /// <summary>
        /// Keeps every case that passes IsNO, IsONV or IsONN, regardless of staging, so it is the
        /// base that NichtZuzuordnen and Auffaelligkeiten are measured against.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleGesamt(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();

            faelleList.ForEach(f => {
                // The same three checks gate every classifier, so no case in any category list can
                // be missing from this one.
                if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f)) {
                    resList.Add(f);
                }
            });
            // An empty input yields an empty list, which the grid shows as "0".
            return resList;
        }

        /// <summary>
        /// Keeps IsNO cases that have at least one systemic therapy row with Therapiezeitpunkt "N"
        /// and a non-empty DatumBeginnTherapie. A therapy row without a start date does not qualify
        /// the case. IsONV and IsONN cases are never selected here.
        /// </summary>
        public List<FallRow> GetPrimaerfaelleMitNeoadj(List<FallRow> primaerfaelle)
        {
            return primaerfaelle.Where(f => CommonService.IsNO(f) && f.GetSystemischeTherapieRows().Any(sys => sys.Therapiezeitpunkt == "N" && !Utils.isValueEmpty(sys.DatumBeginnTherapie))).ToList();
        }

        /// <summary>
        /// Keeps IsONV or IsONN cases whose OPArt is "BET", "MAS" or "BET-MAS"; any other or empty
        /// OPArt leaves the case out, and IsNO cases are never included.
        /// </summary>
        public List<FallRow> GetOperiertePrimaerfaelle(List<FallRow> primaerfaelle)
        {
            return primaerfaelle.Where(f => (CommonService.IsONV(f) || CommonService.IsONN(f)) && (f.OPArt == "BET" || f.OPArt == "MAS" || f.OPArt == "BET-MAS")).ToList();
        }

        /// <summary>
        /// Keeps IsONV or IsONN cases with OPArt exactly "BET", a strict part of the operated set.
        /// </summary>
        public List<FallRow> GetBETfaelle(List<FallRow> primaerfaelle)
        {
            return primaerfaelle.Where(f => (CommonService.IsONV(f) || CommonService.IsONN(f)) && f.OPArt == "BET").ToList();
        }

        /// <summary>
        /// Keeps IsONV or IsONN cases with OPArt "MAS" or "BET-MAS"; together with GetBETfaelle
        /// this splits GetOperiertePrimaerfaelle's result with no overlap.
        /// </summary>
        public List<FallRow> GetMastetoktemienfaelle(List<FallRow> primaerfaelle)
        {
            return primaerfaelle.Where(f => (CommonService.IsONV(f) || CommonService.IsONN(f)) && (f.OPArt == "MAS" || f.OPArt == "BET-MAS")).ToList();
        }

        /// <summary>
        /// Keeps the cases that pass IsONV; no OPArt or therapy-row check is made.
        /// </summary>
        public List<FallRow> GetNeoadjuvantefaelle(List<FallRow> primaerfaelle)
        {
            return primaerfaelle.Where(f => CommonService.IsONV(f)).ToList();
        }

        /// <summary>
        /// Collects one-sided cases of patients with Geschlecht "W". A case qualifies directly when
        /// Synchron is "N" or empty and Seitenlokalisation is "L" or "R". With Synchron "J", it
        /// qualifies only if the patient has exactly two Fall rows and
        /// IsYearDifferenceGreaterThanOneYear returns true for their diagnosis years. A case with
        /// Synchron "N" and any other side value is in neither laterality list.
        /// </summary>
        public List<FallRow> GetEinseitigFrauen(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();

            faelleList.ForEach(f => {
                // Same three checks as GetPrimaerfaelleGesamt, so every one-sided case is also a
                // primary case.
                if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
                {
                    if (f.PatientRow.Geschlecht == "W" && (f.PatientRow.Synchron == "N" || Utils.isValueEmpty(f.PatientRow.Synchron)) && (f.Seitenlokalisation == "L" || f.Seitenlokalisation == "R"))
                    {
                        resList.Add(f);
                    }
                    else if(f.PatientRow.Geschlecht == "W" && f.PatientRow.Synchron == "J")
                    {
                        // GetFallRows reads all the patient's cases, not only those in faelleList,
                        // so the second case may lie outside the key-figure year.
                        var patFallRows = f.PatientRow.GetFallRows();
                        // One or three or more cases leave a synchronous patient in neither the
                        // one-sided nor the two-sided list; this check also keeps the indexes 0
                        // and 1 below within range.
                        if(patFallRows.Count() == 2)
                        {
                            // Only the years of DatumDiagnose are compared; for example, 2020 and
                            // 2023 are passed as the two years, and the day and month play no
                            // part.
                            if(CommonService.IsYearDifferenceGreaterThanOneYear(patFallRows[0].DatumDiagnose.Year, patFallRows[1].DatumDiagnose.Year))
                            {
                                resList.Add(f);
                            }                            
                        }
                    }
                }
            });

            // Holds cases, not patients; the grid and GetPatientIDList deduplicate by PatientID
            // when counting or listing women.
            return resList;
        }

        /// <summary>
        /// Same rules as GetEinseitigFrauen for Geschlecht "M", "D" or "U", so every value other
        /// than "W" that appears in that set is grouped with the men. A case with any other or
        /// empty Geschlecht is in no sex list.
        /// </summary>
        public List<FallRow> GetEinseitigMaenner(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f)) {
                    // Direct one-sided match: a non-synchronous or unset Synchron value plus a
                    // left or right side.
                    if ((f.PatientRow.Geschlecht == "M" || f.PatientRow.Geschlecht == "D" || f.PatientRow.Geschlecht == "U") && (f.PatientRow.Synchron == "N" || Utils.isValueEmpty(f.PatientRow.Synchron)) && (f.Seitenlokalisation == "L" || f.Seitenlokalisation == "R")) {
                        resList.Add(f);
                    }
                    else if ((f.PatientRow.Geschlecht == "M" || f.PatientRow.Geschlecht == "D" || f.PatientRow.Geschlecht == "U") && f.PatientRow.Synchron == "J"){
                        // Synchronous case: both of the patient's cases are looked up, not just
                        // those passed in.
                        var patFallRows = f.PatientRow.GetFallRows();
                        // Exactly two cases are required, which also guards the two index accesses
                        // below.
                        if (patFallRows.Count() == 2) {
                            // Counted as one-sided when the helper reports a year difference
                            // greater than one; otherwise GetBeidseitigMaenner may take the case.
                            if (CommonService.IsYearDifferenceGreaterThanOneYear(patFallRows[0].DatumDiagnose.Year, patFallRows[1].DatumDiagnose.Year)) {
                                resList.Add(f);
                            }
                        }
                    }
                }
            });

            // Returns cases in input order; a patient's two cases can both appear when both are in
            // the year's list.
            return resList;
        }

        /// <summary>
        /// Collects two-sided cases of women: Synchron "J", exactly two Fall rows for the patient,
        /// and IsYearDifferenceSmallerOrEqualThanOneYear true for their diagnosis years.
        /// Seitenlokalisation is not checked here, so the side values of the two cases play no
        /// part.
        /// </summary>
        public List<FallRow> GetBeidseitigFrauen(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f)) {
                    // Non-synchronous cases are never two-sided, whatever their side value.
                    if (f.PatientRow.Geschlecht == "W" && f.PatientRow.Synchron == "J") {
                        // All the patient's cases are read, so the partner case counts even when
                        // it lies outside faelleList.
                        var patFallRows = f.PatientRow.GetFallRows();
                        // Exactly two cases; the index accesses below rely on this.
                        if (patFallRows.Count() == 2) {
                            // Each of the two cases is checked separately and gives the same
                            // answer, so either both are added or neither, provided both are in
                            // faelleList.
                            if (CommonService.IsYearDifferenceSmallerOrEqualThanOneYear(patFallRows[0].DatumDiagnose.Year, patFallRows[1].DatumDiagnose.Year)) {
                                resList.Add(f);
                            }
                        }
                    }
                }
            });

            // A two-sided patient usually contributes two rows here, which the Frauen cell
            // collapses to one by PatientID.
            return resList;
        }

        /// <summary>
        /// Same two-sided rule as GetBeidseitigFrauen for Geschlecht "M", "D" or "U".
        /// </summary>
        public List<FallRow> GetBeidseitigMaenner(List<FallRow> faelleList)
        {
            var resList = new List<FallRow>();

            faelleList.ForEach(f => {
                if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f)) {
                    // Only Synchron "J" cases reach the two-case check.
                    if ((f.PatientRow.Geschlecht == "M" || f.PatientRow.Geschlecht == "D" || f.PatientRow.Geschlecht == "U") && f.PatientRow.Synchron == "J") {
                        var patFallRows = f.PatientRow.GetFallRows();
                        // Exactly two Fall rows required; otherwise the case is in no laterality
                        // list.
                        if (patFallRows.Count() == 2) {
                            // Year-only comparison of the two diagnosis dates, mirroring the
                            // one-sided method with the opposite helper.
                            if (CommonService.IsYearDifferenceSmallerOrEqualThanOneYear(patFallRows[0].DatumDiagnose.Year, patFallRows[1].DatumDiagnose.Year)) {
                                resList.Add(f);
                            }
                        }
                    }
                }
            });

            // Combined with GetBeidseitigFrauen's result into BeidseitigPrimaerfaelleGesamt by
            // FillBasisdatenKBDTO.
            return resList;
        }

        /// <summary>
        /// Resolves a clicked grid cell into the list shown in a detail window. Both lists are
        /// always built, but for any given column name at most one can be filled: upper-grid
        /// columns and the bottom case column fill the case list, while Frauen and Maenner fill the
        /// patient list. The title text follows whichever list has entries, checking cases first.
        /// </summary>
        public IPatientNamesDTO GetPatientNamesDTO(string selectedRow, string selectedColumnName)
        {
            IPatientNamesDTO patientNamesDTO = new PatientNamesDTO
            {
                PatientIDFallnummerList = GetPatientIDAndFallnummerList(selectedRow, selectedColumnName),
                PatientIDList = GetPatientIDList(selectedRow, selectedColumnName),
                WindowTitle = KBFallubersichtResource.windowTitle_BasisdatenKB
            };
            // If neither list has entries, TextTitle is not assigned and keeps whatever
            // PatientNamesDTO sets by default.
            if (patientNamesDTO.PatientIDFallnummerList.Count > 0)
                patientNamesDTO.TextTitle = KBFallubersichtResource.textTitle_AusgewaehlteFaelle;
            else if (patientNamesDTO.PatientIDList.Count > 0)
                patientNamesDTO.TextTitle = KBFallubersichtResource.textTitle_AusgewaehltePatienten;
            // The window title is set in every case, even for an unmatched click.
            return patientNamesDTO;
        }

        /// <summary>
        /// Maps a column property name and a row label to one list in BasisdatenKBFilteredDTO and
        /// adds its cases to a new BindingList. The column is matched with
        /// PropertyUtils.GetPropertyName, so selectedColumnName must be the property name, such as
        /// "Tis", not a header caption. An unknown column or row leaves the list empty.
        /// </summary>
        private BindingList<PatientIDFallnummerModel> GetPatientIDAndFallnummerList(string selectedRow, string selectedColumnName)
        {
            // This list is captured by every lambda below and returned at the end; the lambda's
            // own return value is discarded, so the cases must be added into this passed-in
            // instance.
            var bindingList = new BindingList<PatientIDFallnummerModel>();

            // Upper-grid Tis column; each row label picks the Tis list of its category.
            if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.Tis))
            {
                // Built on each call; the lambdas are deferred, so only the chosen list is read
                // and added. If two resource strings were equal, the collection initializer would
                // throw ArgumentException for a duplicate key.
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleTis) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjTis) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleTis) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleTis) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleTis) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleTis) }
                };
                // ContainsKey guards the indexer, which would throw KeyNotFoundException for an
                // unknown label; an unknown or SpaceX4-prefixed label simply yields nothing.
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.T1))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT1) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT1) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT1) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT1) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT1) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT1) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.T2))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT2) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT2) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT2) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT2) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT2) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT2) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.T3))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT3) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT3) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT3) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT3) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT3) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT3) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.T4))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleT4) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjT4) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleT4) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleT4) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleT4) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleT4) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.Nplus))
            {
                // N+ column; these lists can share cases with the T columns, so one case may
                // appear under several columns.
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleNplus) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjNplus) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleNplus) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleNplus) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleNplus) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleNplus) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.M1))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleM1) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjM1) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleM1) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleM1) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleM1) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleM1) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.NichtZuzuordnen))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleNichtZuzuordnen) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjNichtZuzuordnen) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleNichtZuzuordnen) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleNichtZuzuordnen)},
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleNichtZuzuordnen) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleNichtZuzuordnen) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.Gesamt))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleGesamt) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjGesamt) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleGesamt) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleGesamt) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleGesamt) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleGesamt) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenUpperModel>(r => r.Auffaelligkeiten))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleAuffaelligkeiten) },
                    { KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten) },
                    { KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.OperiertePrimaerfaelleAuffaelligkeiten) },
                    { KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BETfaelleAuffaelligkeiten) },
                    { KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.MastetoktemienfaelleAuffaelligkeiten) },
                    { KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.NeoadjuvantefaelleAuffaelligkeiten) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenBottomModel>(r => r.PrimaerfaelleGesamt))
            {
                // Three rows here: one-sided, two-sided, and the row_EmptyRow key that reaches the
                // overall case total; the Gesamt label has no case list.
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>
                {
                    { KBFallubersichtResource.row_Einseitig, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.EinseitigPrimaerfaelleGesamt) },
                    { KBFallubersichtResource.row_Beidseitig, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BeidseitigPrimaerfaelleGesamt) },
                    { KBFallubersichtResource.row_EmptyRow, () => CommonService.AddSelectedFaelleToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.GesamtPrimaerfaelleGesamt) }
                };
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            // Returned even when nothing matched, so callers can test Count instead of null.
            return bindingList;
        }

        /// <summary>
        /// Maps a Frauen or Maenner cell of the lower grid to its patients. Each list is
        /// deduplicated by PatientRow.PatientID before CommonService.AddOnlyPatientIDToBindingList
        /// is called, so the window lists the same patients that the grid cell counted. Any other
        /// column returns an empty list.
        /// </summary>
        private BindingList<PatientIDModel> GetPatientIDList(string selectedRow, string selectedColumnName)
        {
            var bindingList = new BindingList<PatientIDModel>();

            // Only bottom-model columns are checked here; clicks on upper-grid columns fall
            // through to an empty result.
            if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenBottomModel>(r => r.Frauen))
            {
                // DistinctBy keeps the first case of each patient, so a two-sided patient appears
                // once, matching the count in the grid.
                Dictionary<string, Func<BindingList<PatientIDModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDModel>>>
                {
                    { KBFallubersichtResource.row_Einseitig, () => CommonService.AddOnlyPatientIDToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.EinseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    { KBFallubersichtResource.row_Beidseitig, () => CommonService.AddOnlyPatientIDToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BeidseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    { KBFallubersichtResource.row_Gesamt, () => CommonService.AddOnlyPatientIDToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.GesamtFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList()) }
                };
                // Row labels without an entry, including the unlabelled case-total row, call
                // nothing.
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<BasisdatenBottomModel>(r => r.Maenner))
            {
                // Men's lists cover Geschlecht "M", "D" and "U", as built by the Maenner
                // classifiers.
                Dictionary<string, Func<BindingList<PatientIDModel>>> switchColumnValue = new Dictionary<string, Func<BindingList<PatientIDModel>>>
                {
                    { KBFallubersichtResource.row_Einseitig, () => CommonService.AddOnlyPatientIDToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.EinseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    { KBFallubersichtResource.row_Beidseitig, () => CommonService.AddOnlyPatientIDToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.BeidseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    { KBFallubersichtResource.row_Gesamt, () => CommonService.AddOnlyPatientIDToBindingList(bindingList, ApplicationDataDTO.BasisdatenKBFilteredDTO.GesamtMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList()) }
                };
                // Same guarded dispatch as for women.
                if (switchColumnValue.ContainsKey(selectedRow))
                    switchColumnValue[selectedRow]();
            }
            // The caller's GetPatientNamesDTO uses this list's count to choose the patient title.
            return bindingList;
        }

        /// <summary>
        /// Builds a narrowed DTO from the stored standard data. Each stored list in
        /// ApplicationDataDTO.BasisdatenKBStandardDTO is passed with the filter selection to
        /// FilterKBEQService.GetPatientsBasedOnFilter. The derived lists (NichtZuzuordnen,
        /// Auffaelligkeiten and the combined laterality lists) are rebuilt from the filtered
        /// results rather than filtered themselves. BasisdatenKBStandardDTO must be set before this
        /// is called.
        /// </summary>
        public BasisdatenDTO GetFilteredBasisdatenKBDTO(FilterKBEQSelectionDTO filterSelectionKB)
        {
            // New DTO each call; the standard DTO it reads from is left unchanged.
            var basisdatenKBDTO = new BasisdatenDTO();
            // One filter service instance is reused for every list in this call.
            var filterKBEQService = new FilterKBEQService();

            // Primary lists are filtered one by one, each independently, so the filtered columns
            // stay consistent only as far as the filter treats each case the same in every list.
            basisdatenKBDTO.PrimaerfaelleTis = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleTis, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleT1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleT1, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleT2 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleT2, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleT3 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleT3, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleT4 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleT4, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleNplus = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleNplus, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleM1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleM1, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleGesamt = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleGesamt, filterSelectionKB);
            // Recomputed from the filtered category lists, so NichtZuzuordnen reflects the
            // filtered data.
            var faelleAll = CommonService.GetGesamtFaelle(basisdatenKBDTO.PrimaerfaelleTis, basisdatenKBDTO.PrimaerfaelleT1, basisdatenKBDTO.PrimaerfaelleT2, basisdatenKBDTO.PrimaerfaelleT3,
                basisdatenKBDTO.PrimaerfaelleT4, basisdatenKBDTO.PrimaerfaelleNplus, basisdatenKBDTO.PrimaerfaelleM1);
            basisdatenKBDTO.PrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAll, basisdatenKBDTO.PrimaerfaelleGesamt);
            // Flagged cases are found again in the filtered Gesamt list and not taken from the
            // standard DTO.
            basisdatenKBDTO.PrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.PrimaerfaelleGesamt);

            // Neoadjuvant subsets are filtered from their stored standard lists, not derived again
            // from the filtered primary lists.
            basisdatenKBDTO.PrimaerfaelleMitNeoadjTis = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjTis, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjT1, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT2 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjT2, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT3 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjT3, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjT4 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjT4, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjNplus = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjNplus, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjM1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjM1, filterSelectionKB);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjGesamt = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.PrimaerfaelleMitNeoadjGesamt, filterSelectionKB);
            // Same combine-then-compare step as in FillBasisdatenKBDTO, applied to the filtered
            // neoadjuvant lists.
            var faelleAllNeoadj = CommonService.GetGesamtFaelle(basisdatenKBDTO.PrimaerfaelleMitNeoadjTis, basisdatenKBDTO.PrimaerfaelleMitNeoadjT1, basisdatenKBDTO.PrimaerfaelleMitNeoadjT2,
                basisdatenKBDTO.PrimaerfaelleMitNeoadjT3, basisdatenKBDTO.PrimaerfaelleMitNeoadjT4, basisdatenKBDTO.PrimaerfaelleMitNeoadjNplus, basisdatenKBDTO.PrimaerfaelleMitNeoadjM1);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllNeoadj, basisdatenKBDTO.PrimaerfaelleMitNeoadjGesamt);
            basisdatenKBDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.PrimaerfaelleMitNeoadjGesamt);

            // Operated subsets: each stored list is filtered on its own, in the same order as the
            // unfiltered build.
            basisdatenKBDTO.OperiertePrimaerfaelleTis = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleTis, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleT1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleT1, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleT2 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleT2, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleT3 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleT3, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleT4 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleT4, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleNplus = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleNplus, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleM1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleM1, filterSelectionKB);
            basisdatenKBDTO.OperiertePrimaerfaelleGesamt = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.OperiertePrimaerfaelleGesamt, filterSelectionKB);
            // Not-assignable operated cases from the filtered lists.
            var faelleAllOperiert = CommonService.GetGesamtFaelle(basisdatenKBDTO.OperiertePrimaerfaelleTis, basisdatenKBDTO.OperiertePrimaerfaelleT1, basisdatenKBDTO.OperiertePrimaerfaelleT2,
                basisdatenKBDTO.OperiertePrimaerfaelleT3, basisdatenKBDTO.OperiertePrimaerfaelleT4, basisdatenKBDTO.OperiertePrimaerfaelleNplus, basisdatenKBDTO.OperiertePrimaerfaelleM1);
            basisdatenKBDTO.OperiertePrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllOperiert, basisdatenKBDTO.OperiertePrimaerfaelleGesamt);
            basisdatenKBDTO.OperiertePrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.OperiertePrimaerfaelleGesamt);

            // BET subsets filtered from their standard lists.
            basisdatenKBDTO.BETfaelleTis = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleTis, filterSelectionKB);
            basisdatenKBDTO.BETfaelleT1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleT1, filterSelectionKB);
            basisdatenKBDTO.BETfaelleT2 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleT2, filterSelectionKB);
            basisdatenKBDTO.BETfaelleT3 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleT3, filterSelectionKB);
            basisdatenKBDTO.BETfaelleT4 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleT4, filterSelectionKB);
            basisdatenKBDTO.BETfaelleNplus = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleNplus, filterSelectionKB);
            basisdatenKBDTO.BETfaelleM1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleM1, filterSelectionKB);
            basisdatenKBDTO.BETfaelleGesamt = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BETfaelleGesamt, filterSelectionKB);
            // BET not-assignable cases, recomputed after filtering.
            var faelleAllBET = CommonService.GetGesamtFaelle(basisdatenKBDTO.BETfaelleTis, basisdatenKBDTO.BETfaelleT1, basisdatenKBDTO.BETfaelleT2, basisdatenKBDTO.BETfaelleT3,
                basisdatenKBDTO.BETfaelleT4, basisdatenKBDTO.BETfaelleNplus, basisdatenKBDTO.BETfaelleM1);
            basisdatenKBDTO.BETfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllBET, basisdatenKBDTO.BETfaelleGesamt);
            basisdatenKBDTO.BETfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.BETfaelleGesamt);

            // Mastektomie subsets filtered from their standard lists.
            basisdatenKBDTO.MastetoktemienfaelleTis = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleTis, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleT1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleT1, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleT2 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleT2, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleT3 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleT3, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleT4 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleT4, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleNplus = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleNplus, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleM1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleM1, filterSelectionKB);
            basisdatenKBDTO.MastetoktemienfaelleGesamt = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.MastetoktemienfaelleGesamt, filterSelectionKB);
            // Mastektomie not-assignable cases, recomputed after filtering.
            var faelleAllMastektomie = CommonService.GetGesamtFaelle(basisdatenKBDTO.MastetoktemienfaelleTis, basisdatenKBDTO.MastetoktemienfaelleT1, basisdatenKBDTO.MastetoktemienfaelleT2,
                basisdatenKBDTO.MastetoktemienfaelleT3, basisdatenKBDTO.MastetoktemienfaelleT4, basisdatenKBDTO.MastetoktemienfaelleNplus, basisdatenKBDTO.MastetoktemienfaelleM1);
            basisdatenKBDTO.MastetoktemienfaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllMastektomie, basisdatenKBDTO.MastetoktemienfaelleGesamt);
            basisdatenKBDTO.MastetoktemienfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.MastetoktemienfaelleGesamt);

            // IsONV subsets filtered from their standard lists.
            basisdatenKBDTO.NeoadjuvantefaelleTis = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleTis, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleT1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleT1, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleT2 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleT2, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleT3 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleT3, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleT4 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleT4, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleNplus = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleNplus, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleM1 = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleM1, filterSelectionKB);
            basisdatenKBDTO.NeoadjuvantefaelleGesamt = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.NeoadjuvantefaelleGesamt, filterSelectionKB);
            // Last TNM difference step; the filtered DTO then has the same set of lists as the
            // unfiltered one.
            var faelleAllNeoadjuvant = CommonService.GetGesamtFaelle(basisdatenKBDTO.NeoadjuvantefaelleTis, basisdatenKBDTO.NeoadjuvantefaelleT1, basisdatenKBDTO.NeoadjuvantefaelleT2,
                basisdatenKBDTO.NeoadjuvantefaelleT3, basisdatenKBDTO.NeoadjuvantefaelleT4, basisdatenKBDTO.NeoadjuvantefaelleNplus, basisdatenKBDTO.NeoadjuvantefaelleM1);
            basisdatenKBDTO.NeoadjuvantefaelleNichtZuzuordnen = CommonService.GetDifferenceList(faelleAllNeoadjuvant, basisdatenKBDTO.NeoadjuvantefaelleGesamt);
            basisdatenKBDTO.NeoadjuvantefaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.NeoadjuvantefaelleGesamt);

            // Only the four sex and laterality lists are filtered; the case totals below are
            // rebuilt from them.
            basisdatenKBDTO.EinseitigFrauen = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.EinseitigFrauen, filterSelectionKB);
            basisdatenKBDTO.EinseitigMaenner = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.EinseitigMaenner, filterSelectionKB);
            // Rebuilt from the filtered sex lists so the case count stays in step with the patient
            // counts.
            basisdatenKBDTO.EinseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdatenKBDTO.EinseitigFrauen, basisdatenKBDTO.EinseitigMaenner);
            basisdatenKBDTO.EinseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.EinseitigPrimaerfaelleGesamt);

            // Two-sided lists filtered the same way.
            basisdatenKBDTO.BeidseitigFrauen = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BeidseitigFrauen, filterSelectionKB);
            basisdatenKBDTO.BeidseitigMaenner = filterKBEQService.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenKBStandardDTO.BeidseitigMaenner, filterSelectionKB);
            basisdatenKBDTO.BeidseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdatenKBDTO.BeidseitigFrauen, basisdatenKBDTO.BeidseitigMaenner);
            basisdatenKBDTO.BeidseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.BeidseitigPrimaerfaelleGesamt);

            // The per-sex totals must be rebuilt before GesamtPrimaerfaelleGesamt, which combines
            // them.
            basisdatenKBDTO.GesamtFrauen = CommonService.GetGesamtFaelle(basisdatenKBDTO.EinseitigFrauen, basisdatenKBDTO.BeidseitigFrauen);
            basisdatenKBDTO.GesamtMaenner = CommonService.GetGesamtFaelle(basisdatenKBDTO.EinseitigMaenner, basisdatenKBDTO.BeidseitigMaenner);
            basisdatenKBDTO.GesamtPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdatenKBDTO.GesamtFrauen, basisdatenKBDTO.GesamtMaenner);
            // Overall flagged cases for the filtered laterality data.
            basisdatenKBDTO.GesamtAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtKB(basisdatenKBDTO.GesamtPrimaerfaelleGesamt);

            // Returned without being stored; the caller assigns it to BasisdatenKBFilteredDTO
            // before rebuilding the grids.
            return basisdatenKBDTO;
        }
    }
}
