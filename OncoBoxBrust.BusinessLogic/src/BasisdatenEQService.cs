/*
 * Computes the case counts behind two grids and resolves a clicked cell to the cases or patients
 * it counts. The upper grid has six case groups, each split into stage, N+, M1, not-assignable,
 * total and anomaly columns. The bottom grid shows one-sided and two-sided disease by women, men
 * and cases. FillBasisdatenEQDTO selects the lists from the patient data, and
 * GetFilteredBasisdatenEQDTO reruns a user filter over ApplicationDataDTO.BasisdatenEQStandardDTO.
 * Both return a new BasisdatenDTO without storing it, while the table builders and click lookups
 * read ApplicationDataDTO.BasisdatenEQFilteredDTO, so that DTO must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{

    /// <summary>
    /// The class declares no fields. Every method reads its input through members of
    /// ApplicationDataDTO accessed by type name, so all instances see the same data and any
    /// instance can be used for any call. No method here writes back to ApplicationDataDTO; storing
    /// a computed DTO is left to the caller.
    /// </summary>
    public class BasisdatenEQService
    {

        #region Upper Table

        /// <summary>
        /// Builds the six rows of the upper table from the filtered data in
        /// ApplicationDataDTO.BasisdatenEQFilteredDTO. The filtered data must be filled before this
        /// is called. Every cell is a case count turned into text, and the row order here is the
        /// order shown in the grid.
        /// </summary>
        public BindingList<BasisdatenUpperModel> GetBasisdatenUpperPartDataSource()
        {
            // A new list is built on every call. Rebinding a grid after the filtered DTO changes
            // therefore needs a new call, and editing a list returned earlier never changes the
            // case lists it was counted from.
            BindingList<BasisdatenUpperModel> bindingSourceBasisdaten = new BindingList<BasisdatenUpperModel>();

            #region Zeile 1 "Primärfälle"

            // The first row's label has no indent prefix, so it is shown as a top-level row. Its
            // label text is also the key row_Primaerfaelle that the click lookup in
            // GetPatientIDAndFallnummerList uses for this row.
            var rowMetastasierteBrustkrebserkrankungen = new BasisdatenUpperModel();

            rowMetastasierteBrustkrebserkrankungen.PrimaerfaelleMammakarzinomText =
              MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle;
            // Each of the ten count cells in this row reads its own list of the same name from the
            // filtered DTO. A cell changes only when that list changes, and nothing here checks
            // that the cells add up to the total.
            rowMetastasierteBrustkrebserkrankungen.Tis =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleTis
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankungen.T1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT1
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankungen.T2 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT2
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankungen.T3 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT3
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankungen.T4 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT4
                .Count().ToString();
            // The N+ and M1 cells are filled exactly like the stage cells. Which cases land in
            // them is decided when the DTO is built, not here.
            rowMetastasierteBrustkrebserkrankungen.Nplus =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleNplus
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankungen.M1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleM1
                .Count().ToString();
            // This cell only counts the difference list stored in the DTO. The difference itself
            // is computed in FillBasisdatenEQDTO or GetFilteredBasisdatenEQDTO, so a change to how
            // not-assignable cases are found belongs there.
            rowMetastasierteBrustkrebserkrankungen.NichtZuzuordnen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleNichtZuzuordnen
                .Count().ToString();
            // The total comes from its own list rather than from adding the cells to its left. For
            // example, a Tis count of 2 and a T1 count of 3 do not force a total of 5.
            rowMetastasierteBrustkrebserkrankungen.Gesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleGesamt
                .Count().ToString();
            // The anomaly count is shown as a plain number here and is used a second time in the
            // data-quality cell below.
            rowMetastasierteBrustkrebserkrankungen.Auffaelligkeiten =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleAuffaelligkeiten
                .Count().ToString();
            // Data quality is computed from the row total and from the total minus the anomaly
            // cases. For example, a total of 20 with 3 anomalies passes 20 and 17. The text "----"
            // is passed as the third argument.
            rowMetastasierteBrustkrebserkrankungen.Datenqualitaet =
                Utils.ComputeProzentWithProzentZeichen(
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleGesamt.Count(),
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleAuffaelligkeiten.Count(),
                    "----");

            // The order of the Add calls fixes the grid's row order. Click lookups match rows by
            // label text and not by position, so moving a row block keeps selection working, but
            // changing a label resource without changing the lookup keys breaks it.
            bindingSourceBasisdaten.Add(rowMetastasierteBrustkrebserkrankungen);

            #endregion

            #region Zeile 2 "davon Primärfälle mit neoadjuvanter Therapie"

            // This variable name differs from the first row's only by its ending. Each row block
            // creates its own fresh model, so assigning to the wrong variable here would overwrite
            // cells of the first row instead of filling this one.
            var rowMetastasierteBrustkrebserkrankung = new BasisdatenUpperModel();

            // The four-space prefix indents sub-rows under their parent row. The row label also
            // becomes the visible cell text that the selection lookup later matches on, so the
            // lookup keys must match that shown text.
            rowMetastasierteBrustkrebserkrankung.PrimaerfaelleMammakarzinomText =
                Constants.SpaceX4 + MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter;
            // The neoadjuvant row reads the PrimaerfaelleMitNeoadj lists and uses the same
            // ten-column layout as the row above, so a cell here can be compared directly with the
            // cell above it.
            rowMetastasierteBrustkrebserkrankung.Tis =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjTis
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.T1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT1
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.T2 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT2
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.T3 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT3
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.T4 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT4
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.Nplus =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjNplus
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.M1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjM1
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.NichtZuzuordnen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjNichtZuzuordnen
                .Count().ToString();
            // As in the first row, the total counts its own list. It is not the sum of the stage
            // cells of this row.
            rowMetastasierteBrustkrebserkrankung.Gesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjGesamt
                .Count().ToString();
            rowMetastasierteBrustkrebserkrankung.Auffaelligkeiten =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten
                .Count().ToString();
            // Data quality for this row uses only this row's total and anomaly lists. A row with a
            // total of 0 and 0 anomalies passes 0 and 0.
            rowMetastasierteBrustkrebserkrankung.Datenqualitaet =
                Utils.ComputeProzentWithProzentZeichen(
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjGesamt.Count(),
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjGesamt.Count() - ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten.Count(),
                    "----");

            // Appended second, so it is shown directly under the primary-case row that its label
            // is indented beneath.
            bindingSourceBasisdaten.Add(rowMetastasierteBrustkrebserkrankung);

            #endregion

            #region Zeile 3 "Operierte Primärfälle"

            // The operated-cases row has no indent prefix, so it starts a new top-level group. The
            // three rows after it are indented and are shown under it.
            var rowOperierteMBK = new BasisdatenUpperModel();

            rowOperierteMBK.PrimaerfaelleMammakarzinomText =
                  MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle;
            // Cells in this row count the OperiertePrimaerfaelle lists. In FillBasisdatenEQDTO
            // each of them is selected from the primary-case list of the same column.
            rowOperierteMBK.Tis =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleTis
                .Count().ToString();
            rowOperierteMBK.T1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT1
                .Count().ToString();
            rowOperierteMBK.T2 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT2
                .Count().ToString();
            rowOperierteMBK.T3 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT3
                .Count().ToString();
            rowOperierteMBK.T4 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT4
                .Count().ToString();
            rowOperierteMBK.Nplus =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleNplus
                .Count().ToString();
            rowOperierteMBK.M1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleM1
                .Count().ToString();
            rowOperierteMBK.NichtZuzuordnen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleNichtZuzuordnen
                .Count().ToString();
            // The operated total counts its own list, which in FillBasisdatenEQDTO is selected
            // from the primary-case total and not from the operated stage cells.
            rowOperierteMBK.Gesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleGesamt
                .Count().ToString();
            rowOperierteMBK.Auffaelligkeiten =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleAuffaelligkeiten
                .Count().ToString();
            // Same data-quality pattern as the rows above. For example, 12 operated cases with 4
            // anomalies pass 12 and 8.
            rowOperierteMBK.Datenqualitaet =
                Utils.ComputeProzentWithProzentZeichen(
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleGesamt.Count(),
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleAuffaelligkeiten.Count(),
                    "----");

            // Appended third; the BET, mastectomy and neoadjuvant rows that follow are indented
            // beneath it.
            bindingSourceBasisdaten.Add(rowOperierteMBK);

            #endregion

            #region Zeile 4 "mit BET"

            // The BET row reads the BETfaelle lists. Its label carries the four-space prefix, so
            // the shown text and the row_MitBet lookup key differ by that prefix.
            var rowOperierteMBKMitBET = new BasisdatenUpperModel();

            rowOperierteMBKMitBET.PrimaerfaelleMammakarzinomText =
                Constants.SpaceX4 + MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet;
            rowOperierteMBKMitBET.Tis =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleTis
                .Count().ToString();
            rowOperierteMBKMitBET.T1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT1
                .Count().ToString();
            rowOperierteMBKMitBET.T2 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT2
                .Count().ToString();
            rowOperierteMBKMitBET.T3 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT3
                .Count().ToString();
            rowOperierteMBKMitBET.T4 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT4
                .Count().ToString();
            rowOperierteMBKMitBET.Nplus =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleNplus
                .Count().ToString();
            rowOperierteMBKMitBET.M1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleM1
                .Count().ToString();
            rowOperierteMBKMitBET.NichtZuzuordnen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleNichtZuzuordnen
                .Count().ToString();
            // Counts the BET total list, which is built separately from the BET stage lists.
            rowOperierteMBKMitBET.Gesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleGesamt
                .Count().ToString();
            rowOperierteMBKMitBET.Auffaelligkeiten =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleAuffaelligkeiten
                .Count().ToString();
            // Data quality for the BET row is computed only from BET figures and does not depend
            // on the operated row above.
            rowOperierteMBKMitBET.Datenqualitaet =
                Utils.ComputeProzentWithProzentZeichen(
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleGesamt.Count(),
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleAuffaelligkeiten.Count(),
                    "----");

            // Appended fourth, under the operated-cases row.
            bindingSourceBasisdaten.Add(rowOperierteMBKMitBET);

            #endregion

            #region Zeile 5 "mit Mastektomie"

            // The mastectomy row reads the lists named Mastetoktemienfaelle, spelled as the DTO
            // spells them. Renaming them means changing this block, both DTO builders and the
            // click lookups together.
            var rowOperierteMBKMitMastektomie = new BasisdatenUpperModel();

            rowOperierteMBKMitMastektomie.PrimaerfaelleMammakarzinomText =
                Constants.SpaceX4 + MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien;
            rowOperierteMBKMitMastektomie.Tis =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleTis
                .Count().ToString();
            rowOperierteMBKMitMastektomie.T1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT1
                .Count().ToString();
            rowOperierteMBKMitMastektomie.T2 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT2
                .Count().ToString();
            rowOperierteMBKMitMastektomie.T3 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT3
                .Count().ToString();
            rowOperierteMBKMitMastektomie.T4 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT4
                .Count().ToString();
            rowOperierteMBKMitMastektomie.Nplus =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleNplus
                .Count().ToString();
            rowOperierteMBKMitMastektomie.M1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleM1
                .Count().ToString();
            rowOperierteMBKMitMastektomie.NichtZuzuordnen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleNichtZuzuordnen
                .Count().ToString();
            // The mastectomy total counts its own list, independent of the mastectomy stage cells
            // to its left.
            rowOperierteMBKMitMastektomie.Gesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleGesamt
                .Count().ToString();
            rowOperierteMBKMitMastektomie.Auffaelligkeiten =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleAuffaelligkeiten
                .Count().ToString();
            // Same data-quality pattern, using the mastectomy total and anomaly lists.
            rowOperierteMBKMitMastektomie.Datenqualitaet =
                Utils.ComputeProzentWithProzentZeichen(
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleGesamt.Count(),
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleGesamt.Count() - ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleAuffaelligkeiten.Count(),
                    "----");

            // Appended fifth, under the operated-cases row.
            bindingSourceBasisdaten.Add(rowOperierteMBKMitMastektomie);

            #endregion

            #region Zeile 6 "Neoadjuvant vorbehandelte Primärfälle"

            // The last upper row reads the Neoadjuvantefaelle lists. These are separate from the
            // PrimaerfaelleMitNeoadj lists used by the second row, and each is selected by its own
            // service method.
            var rowOperierteMBKneoadjuvant = new BasisdatenUpperModel();

            rowOperierteMBKneoadjuvant.PrimaerfaelleMammakarzinomText =
              Constants.SpaceX4 + MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle;
            rowOperierteMBKneoadjuvant.Tis =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleTis
                .Count().ToString();
            rowOperierteMBKneoadjuvant.T1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT1
                .Count().ToString();
            rowOperierteMBKneoadjuvant.T2 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT2
                .Count().ToString();
            rowOperierteMBKneoadjuvant.T3 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT3
                .Count().ToString();
            rowOperierteMBKneoadjuvant.T4 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT4
                .Count().ToString();
            rowOperierteMBKneoadjuvant.Nplus =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleNplus
                .Count().ToString();
            rowOperierteMBKneoadjuvant.M1 =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleM1
                .Count().ToString();
            rowOperierteMBKneoadjuvant.NichtZuzuordnen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleNichtZuzuordnen
                .Count().ToString();
            rowOperierteMBKneoadjuvant.Gesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleGesamt
                .Count().ToString();
            rowOperierteMBKneoadjuvant.Auffaelligkeiten =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleAuffaelligkeiten
                .Count().ToString();
            // Data quality for the neoadjuvantly pre-treated row. For example, a total of 5 with 0
            // anomalies passes 5 and 5.
            rowOperierteMBKneoadjuvant.Datenqualitaet =
                Utils.ComputeProzentWithProzentZeichen(
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleGesamt.Count(),
                    ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleGesamt.Count() - ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleAuffaelligkeiten.Count(),
                    "----");

            // Appended sixth and last; the grid shows it indented under the operated-cases row.
            bindingSourceBasisdaten.Add(rowOperierteMBKneoadjuvant);

            #endregion

            // Returns exactly six rows, one per row block above, regardless of whether the
            // filtered lists are empty. Empty lists give "0" cells.
            return bindingSourceBasisdaten;
        }


        #endregion

        #region Bottom Table

        /// <summary>
        /// Builds the four rows of the bottom table. The women and men columns count distinct
        /// patients, while the primary-case column counts cases. A patient with two cases therefore
        /// adds 1 to the women or men column and 2 to the primary-case column.
        /// </summary>
        public BindingList<BasisdatenBottomModel> GetBasisdatenBottomPartDataSource()
        {
            // A new bottom list is built per call, like the upper one, and has four rows in the
            // order of the Add calls.
            BindingList<BasisdatenBottomModel> bindingSourceBasisdaten = new BindingList<BasisdatenBottomModel>();

            #region Zeile 1 "Einseitige Mammakarzinom-Erkrankung"

            // The first bottom row counts one-sided disease. Its label is the key row_Einseitig
            // that both click lookups use for this row.
            var row1 = new BasisdatenBottomModel();

            row1.ErkrankungText =
              MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Einseitig;
            // A patient can have several cases, so duplicates are removed by PatientID before
            // counting.
            row1.Frauen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.EinseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString();
            // DistinctBy keeps the first case per PatientID, and ToList materializes the result
            // before it is counted. For example, men with cases for patient IDs 7, 7 and 9 give a
            // count of 2.
            row1.Maenner =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.EinseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString();
            // This case column is not deduplicated. Two one-sided cases of the same woman add 2
            // here but 1 to the women column.
            row1.PrimaerfaelleGesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.EinseitigPrimaerfaelleGesamt.Count().ToString();

            bindingSourceBasisdaten.Add(row1);

            #endregion

            #region Zeile 2 "Beidseitige Mammakarzinom-Erkrankung"

            // The second bottom row counts two-sided disease and is matched in the lookups by
            // row_Beidseitig.
            var row2 = new BasisdatenBottomModel();

            row2.ErkrankungText =
             MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Beidseitig;
            // Two-sided women are also counted as distinct PatientIDs, with the same DistinctBy
            // rule as the first row.
            row2.Frauen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BeidseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString();
            row2.Maenner =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BeidseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString();
            // Counts cases, like the first row's case column.
            row2.PrimaerfaelleGesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.BeidseitigPrimaerfaelleGesamt.Count().ToString();

            bindingSourceBasisdaten.Add(row2);

            #endregion

            #region Zeile 3 "leer"

            // This row has no label and only carries the overall case total. Its women and men
            // cells stay unset.
            var row3 = new BasisdatenBottomModel();

            // A click on this row is resolved through the row_EmptyRow key in
            // GetPatientIDAndFallnummerList, so the text the grid reports for this row must equal
            // that resource for the click to find the cases.
            row3.ErkrankungText = "";
            // The overall case total is counted from GesamtPrimaerfaelleGesamt, which the DTO
            // builders join from the overall women and men lists.
            row3.PrimaerfaelleGesamt =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.GesamtPrimaerfaelleGesamt.Count().ToString();

            bindingSourceBasisdaten.Add(row3);

            #endregion

            #region Zeile 4 "Gesamt"

            // The total row fills only the women and men columns. Its primary-case cell stays
            // unset, because the case total sits in the row above.
            var row4 = new BasisdatenBottomModel();

            // The total row's label is the key row_Gesamt used only by GetPatientIDList, so clicks
            // on its women or men cells resolve while its case cell has no lookup entry.
            row4.ErkrankungText =
             MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Gesamt;
            // Counted from the union of one-sided and two-sided women, again as distinct
            // PatientIDs. For example, 5 one-sided and 3 two-sided women with 1 woman in both
            // lists give 7 here, not 8.
            row4.Frauen =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.GesamtFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString();
            row4.Maenner =
                ApplicationDataDTO.BasisdatenEQFilteredDTO.GesamtMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList().Count().ToString();

            // Appended last, below the unlabeled case-total row.
            bindingSourceBasisdaten.Add(row4);

            #endregion

            // Returns the four bottom rows; the women and men cells of the third row and the case
            // cell of the fourth row stay at the model's default value.
            return bindingSourceBasisdaten;
        }


        #endregion

        /// <summary>
        /// Computes the unfiltered figures from all cases that CommonService.IsFallInnerhalbEQ
        /// accepts. Stage cells come straight from those cases. Every other row is derived from the
        /// stage lists of the primary-case row, so those stage lists must be filled first.
        /// </summary>
        public BasisdatenDTO FillBasisdatenEQDTO()
        {
            // Only cases that pass the EQ check take part, and the list is materialised once so
            // every query below sees the same set.
            var fAllowedFaelle =
                ApplicationDataDTO.DSPatients.Fall.Where(r => CommonService.IsFallInnerhalbEQ(r)).ToList();

            // One service instance serves every selection below. Each method takes a case list and
            // returns a new list, so the order of the calls only matters where a call reads a DTO
            // list filled earlier.
            var servicekb = new BasisdatenKBService();

            // The DTO is filled here and returned; ApplicationDataDTO is not changed, so the
            // caller decides where the unfiltered result is kept.
            var basisdaten = new BasisdatenDTO();

            #region EQ Basisdaten

            #region Primärfälle

            // Each stage selection runs over the full allowed list on its own. None of them
            // excludes cases already picked by another, so a case can land in several lists or in
            // none.
            basisdaten.PrimaerfaelleTis = servicekb.GetPrimaerfaelleTis(fAllowedFaelle);
            basisdaten.PrimaerfaelleT1 = servicekb.GetPrimaerfaelleT1(fAllowedFaelle);
            basisdaten.PrimaerfaelleT2 = servicekb.GetPrimaerfaelleT2(fAllowedFaelle);
            basisdaten.PrimaerfaelleT3 = servicekb.GetPrimaerfaelleT3(fAllowedFaelle);
            basisdaten.PrimaerfaelleT4 = servicekb.GetPrimaerfaelleT4(fAllowedFaelle);
            basisdaten.PrimaerfaelleNplus = servicekb.GetPrimaerfaelleNplus(fAllowedFaelle);
            basisdaten.PrimaerfaelleM1 = servicekb.GetPrimaerfaelleM1(fAllowedFaelle);
            // The total is selected from the allowed cases independently of the stage lists. That
            // independence is what lets the total hold cases absent from every stage list, which
            // the not-assignable step below then finds.
            basisdaten.PrimaerfaelleGesamt = servicekb.GetPrimaerfaelleGesamt(fAllowedFaelle);

            // Tis, T1 to T4, N+ and M1 are joined into one list. A case may appear in more than
            // one of these lists, so adding the column counts can give more than the union.
            var gesamtPrimaerfaelle = CommonService.GetGesamtFaelle(basisdaten.PrimaerfaelleTis, basisdaten.PrimaerfaelleT1, basisdaten.PrimaerfaelleT2,
                    basisdaten.PrimaerfaelleT3, basisdaten.PrimaerfaelleT4, basisdaten.PrimaerfaelleNplus,
                    basisdaten.PrimaerfaelleM1);

            // Cases in the total that fall into none of the stage or N+ or M1 lists end up in the
            // not-assignable column.
            basisdaten.PrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtPrimaerfaelle, basisdaten.PrimaerfaelleGesamt);

            // Anomalies are looked up only within the row's total list, so the anomaly count can
            // never exceed the total shown in the same row.
            basisdaten.PrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.PrimaerfaelleGesamt);

            #endregion

            #region Primärfälle mit NeoAdj

            // The neoadjuvant subset is taken cell by cell from the primary-case lists, so every
            // cell in this row is a subset of the cell above it.
            basisdaten.PrimaerfaelleMitNeoadjTis = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleTis);
            basisdaten.PrimaerfaelleMitNeoadjT1 = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleT1);
            basisdaten.PrimaerfaelleMitNeoadjT2 = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleT2);
            basisdaten.PrimaerfaelleMitNeoadjT3 = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleT3);
            basisdaten.PrimaerfaelleMitNeoadjT4 = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleT4);
            basisdaten.PrimaerfaelleMitNeoadjNplus = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleNplus);
            basisdaten.PrimaerfaelleMitNeoadjM1 = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleM1);
            // The neoadjuvant total is selected from the primary-case total, not joined from the
            // neoadjuvant stage cells, so it can hold cases that none of those cells hold.
            basisdaten.PrimaerfaelleMitNeoadjGesamt = servicekb.GetPrimaerfaelleMitNeoadj(basisdaten.PrimaerfaelleGesamt);

            // This union must be built after all seven neoadjuvant stage and N+ and M1 lists are
            // set; built earlier, it would miss the lists still unset.
            var gesamtPrimaerfaelleMitNeoadj = CommonService.GetGesamtFaelle(basisdaten.PrimaerfaelleMitNeoadjTis, basisdaten.PrimaerfaelleMitNeoadjT1, basisdaten.PrimaerfaelleMitNeoadjT2,
                    basisdaten.PrimaerfaelleMitNeoadjT3, basisdaten.PrimaerfaelleMitNeoadjT4, basisdaten.PrimaerfaelleMitNeoadjNplus,
                    basisdaten.PrimaerfaelleMitNeoadjM1);

            // Same difference rule as in the primary-case row, applied to the neoadjuvant union
            // and total.
            basisdaten.PrimaerfaelleMitNeoadjNichtZuzuordnen = CommonService.GetDifferenceList(gesamtPrimaerfaelleMitNeoadj, basisdaten.PrimaerfaelleMitNeoadjGesamt);

            // Anomalies for this row are looked up from the neoadjuvant total only.
            basisdaten.PrimaerfaelleMitNeoadjAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.PrimaerfaelleMitNeoadjGesamt);

            #endregion

            #region OperiertePrimaerfaelle

            // Operated cases are selected from the primary-case lists of the same column, so this
            // row must be computed after the primary-case row.
            basisdaten.OperiertePrimaerfaelleTis = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleTis);
            basisdaten.OperiertePrimaerfaelleT1 = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleT1);
            basisdaten.OperiertePrimaerfaelleT2 = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleT2);
            basisdaten.OperiertePrimaerfaelleT3 = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleT3);
            basisdaten.OperiertePrimaerfaelleT4 = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleT4);
            basisdaten.OperiertePrimaerfaelleNplus = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleNplus);
            basisdaten.OperiertePrimaerfaelleM1 = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleM1);
            // The operated total comes from the primary-case total, so it is selected like every
            // other operated cell and not joined from them.
            basisdaten.OperiertePrimaerfaelleGesamt = servicekb.GetOperiertePrimaerfaelle(basisdaten.PrimaerfaelleGesamt);

            // Joins the seven operated stage and N+ and M1 lists as input for the not-assignable
            // difference below.
            var gesamtOperiertePrimaerfaelle = CommonService.GetGesamtFaelle(
                basisdaten.OperiertePrimaerfaelleTis, basisdaten.OperiertePrimaerfaelleT1, basisdaten.OperiertePrimaerfaelleT2,
                basisdaten.OperiertePrimaerfaelleT3, basisdaten.OperiertePrimaerfaelleT4, basisdaten.OperiertePrimaerfaelleNplus,
                basisdaten.OperiertePrimaerfaelleM1);

            // The difference for the operated row is computed from operated lists only and does
            // not reuse the primary-case difference.
            basisdaten.OperiertePrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtOperiertePrimaerfaelle, basisdaten.OperiertePrimaerfaelleGesamt);

            // Anomalies among operated cases are looked up within the operated total.
            basisdaten.OperiertePrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.OperiertePrimaerfaelleGesamt);

            #endregion

            #region BET Faelle

            // Each BET cell is derived from the primary-case cell of the same column.
            basisdaten.BETfaelleTis = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleTis);
            basisdaten.BETfaelleT1 = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleT1);
            basisdaten.BETfaelleT2 = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleT2);
            basisdaten.BETfaelleT3 = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleT3);
            basisdaten.BETfaelleT4 = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleT4);
            basisdaten.BETfaelleNplus = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleNplus);
            basisdaten.BETfaelleM1 = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleM1);
            // The BET total is taken from the primary-case total. It is not selected from the
            // operated total, even though the table shows BET indented under operated cases.
            basisdaten.BETfaelleGesamt = servicekb.GetBETfaelle(basisdaten.PrimaerfaelleGesamt);

            // Joins the BET stage and N+ and M1 lists; like the other unions, this needs all seven
            // of them set first.
            var gesamtBetFaelle = CommonService.GetGesamtFaelle(
                    basisdaten.BETfaelleTis, basisdaten.BETfaelleT1, basisdaten.BETfaelleT2,
                    basisdaten.BETfaelleT3, basisdaten.BETfaelleT4, basisdaten.BETfaelleNplus,
                    basisdaten.BETfaelleM1);

            // BET cases in the BET total that no BET stage list holds become the BET
            // not-assignable cell.
            basisdaten.BETfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtBetFaelle, basisdaten.BETfaelleGesamt);

            // Anomalies for the BET row come only from the BET total.
            basisdaten.BETfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.BETfaelleGesamt);

            #endregion

            #region Mastetoktemienfaelle

            // Each mastectomy cell is derived from the primary-case cell of the same column.
            basisdaten.MastetoktemienfaelleTis = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleTis);
            basisdaten.MastetoktemienfaelleT1 = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleT1);
            basisdaten.MastetoktemienfaelleT2 = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleT2);
            basisdaten.MastetoktemienfaelleT3 = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleT3);
            basisdaten.MastetoktemienfaelleT4 = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleT4);
            basisdaten.MastetoktemienfaelleNplus = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleNplus);
            basisdaten.MastetoktemienfaelleM1 = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleM1);
            // The mastectomy total is selected from the primary-case total, like the BET total
            // above.
            basisdaten.MastetoktemienfaelleGesamt = servicekb.GetMastetoktemienfaelle(basisdaten.PrimaerfaelleGesamt);

            // Joins the seven mastectomy lists for the difference below.
            var gesamtMastetoktemienFaelle = CommonService.GetGesamtFaelle(
                        basisdaten.MastetoktemienfaelleTis, basisdaten.MastetoktemienfaelleT1, basisdaten.MastetoktemienfaelleT2,
                        basisdaten.MastetoktemienfaelleT3, basisdaten.MastetoktemienfaelleT4, basisdaten.MastetoktemienfaelleNplus,
                        basisdaten.MastetoktemienfaelleM1);

            // Not-assignable mastectomy cases are derived from mastectomy lists only.
            basisdaten.MastetoktemienfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtMastetoktemienFaelle, basisdaten.MastetoktemienfaelleGesamt);

            // Anomalies for the mastectomy row come from the mastectomy total.
            basisdaten.MastetoktemienfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.MastetoktemienfaelleGesamt);

            #endregion

            #region Neoadjuvantefaelle

            // Each neoadjuvantly pre-treated cell is derived from the primary-case cell of the
            // same column.
            basisdaten.NeoadjuvantefaelleTis = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleTis);
            basisdaten.NeoadjuvantefaelleT1 = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleT1);
            basisdaten.NeoadjuvantefaelleT2 = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleT2);
            basisdaten.NeoadjuvantefaelleT3 = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleT3);
            basisdaten.NeoadjuvantefaelleT4 = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleT4);
            basisdaten.NeoadjuvantefaelleNplus = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleNplus);
            basisdaten.NeoadjuvantefaelleM1 = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleM1);
            // The total of neoadjuvantly pre-treated cases is also selected from the primary-case
            // total.
            basisdaten.NeoadjuvantefaelleGesamt = servicekb.GetNeoadjuvantefaelle(basisdaten.PrimaerfaelleGesamt);

            // Joins the seven pre-treated lists as input for the not-assignable difference.
            var gesamtNeoAdjuvantefaelle = CommonService.GetGesamtFaelle(
                basisdaten.NeoadjuvantefaelleTis, basisdaten.NeoadjuvantefaelleT1, basisdaten.NeoadjuvantefaelleT2,
                basisdaten.NeoadjuvantefaelleT3, basisdaten.NeoadjuvantefaelleT4, basisdaten.NeoadjuvantefaelleNplus,
                basisdaten.NeoadjuvantefaelleM1);

            // Same difference rule, applied to the pre-treated row's lists.
            basisdaten.NeoadjuvantefaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtNeoAdjuvantefaelle, basisdaten.NeoadjuvantefaelleGesamt);

            // Anomalies for the pre-treated row come from its total.
            basisdaten.NeoadjuvantefaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.NeoadjuvantefaelleGesamt);

            #endregion

            #region Einseitige Mammakarzinom-Erkrankungen

            // The side and sex lists come straight from the allowed cases and not from the stage
            // lists. This keeps the bottom table independent of staging.
            basisdaten.EinseitigFrauen = servicekb.GetEinseitigFrauen(fAllowedFaelle);
            // The one-sided men list is also selected from the allowed cases, so it holds cases,
            // not patients; the distinct patient count happens only in the bottom table.
            basisdaten.EinseitigMaenner = servicekb.GetEinseitigMaenner(fAllowedFaelle);

            // The one-sided case total joins women and men and is what the bottom table's case
            // column counts for this row.
            basisdaten.EinseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdaten.EinseitigFrauen, basisdaten.EinseitigMaenner);

            // Anomalies are collected for the one-sided total, like for the upper rows.
            basisdaten.EinseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.EinseitigPrimaerfaelleGesamt);

            #endregion

            #region Beidseitige Mammakarzinom-Erkrankungen

            // The two-sided lists are selected the same way as the one-sided ones, directly from
            // the allowed cases.
            basisdaten.BeidseitigFrauen = servicekb.GetBeidseitigFrauen(fAllowedFaelle);
            basisdaten.BeidseitigMaenner = servicekb.GetBeidseitigMaenner(fAllowedFaelle);

            // Joins the two-sided women and men lists into the two-sided case total shown in the
            // bottom table.
            basisdaten.BeidseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdaten.BeidseitigFrauen, basisdaten.BeidseitigMaenner);

            // Anomalies for two-sided disease come from its joined total.
            basisdaten.BeidseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.BeidseitigPrimaerfaelleGesamt);

            #endregion

            #region Gesamt

            // The overall lists by sex are unions and are only computed after all four side lists
            // are filled.
            basisdaten.GesamtFrauen = CommonService.GetGesamtFaelle(basisdaten.EinseitigFrauen, basisdaten.BeidseitigFrauen);
            // The overall men list joins one-sided and two-sided men, mirroring the women list
            // above.
            basisdaten.GesamtMaenner = CommonService.GetGesamtFaelle(basisdaten.EinseitigMaenner, basisdaten.BeidseitigMaenner);

            // The grand total joins the two overall lists by sex, so it depends on all four side
            // lists set in the blocks above.
            basisdaten.GesamtPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdaten.GesamtFrauen, basisdaten.GesamtMaenner);

            // Anomalies for the grand total are looked up within that joined list.
            basisdaten.GesamtAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.GesamtPrimaerfaelleGesamt);

            #endregion

            #endregion

            // Returns the unfiltered figures. Applying a filter is done separately by
            // GetFilteredBasisdatenEQDTO, which reads ApplicationDataDTO.BasisdatenEQStandardDTO
            // rather than this return value.
            return basisdaten;
        }

        #region Aus/Abwahl

        /// <summary>
        /// Collects the cases or patients behind one clicked table cell. Selected rows and columns
        /// are matched by the row label text and by the model property name.
        /// </summary>
        public IPatientNamesDTO GetPatientNamesDTO(string selectedRow, string selectedColumnName)
        {
            // The result is returned through the IPatientNamesDTO interface, with PatientNamesDTO
            // as the concrete type created here.
            IPatientNamesDTO patNames = new PatientNamesDTO();

            // The case lookup runs for every click. It matches only upper-table column names and
            // the bottom case column, so for a women or men column it returns an empty list.
            patNames.PatientIDFallnummerList = GetPatientIDAndFallnummerList(selectedRow, selectedColumnName);

            #region TextTitle

            // The patient lookup also runs for every click but matches only the women and men
            // columns. The two lookups test different property names, so for any column at most
            // one of the two lists can be filled.
            patNames.PatientIDList = GetPatientIDList(selectedRow, selectedColumnName);

            // The window title is the same for every cell; only TextTitle depends on which list
            // was filled.
            patNames.WindowTitle = MyResources.KBFallubersichtForm.KBFallubersichtResource.windowTitle_BasisdatenKB;

            // Case lists take precedence over patient lists for the title. If both lists are
            // empty, TextTitle is left unset.
            if (patNames.PatientIDFallnummerList.Count > 0)
                patNames.TextTitle = MyResources.KBFallubersichtForm.KBFallubersichtResource.textTitle_AusgewaehlteFaelle;
            else
                if (patNames.PatientIDList.Count > 0)
                patNames.TextTitle= MyResources.KBFallubersichtForm.KBFallubersichtResource.textTitle_AusgewaehltePatienten;

            #endregion

            // The DTO is returned even when both lists are empty, for example after a click on a
            // label or data-quality cell.
            return patNames;
        }
        
        /// <summary>
        /// Maps a clicked upper-table cell, or a cell in the primary-case column of the bottom
        /// table, to its filtered case list. Unknown row labels or column names leave the returned
        /// list empty.
        /// </summary>
        private BindingList<PatientIDFallnummerModel> GetPatientIDAndFallnummerList(string selectedRow, string selectedColumnName)
        {
            // Every lambda in the dictionaries below captures this one list, so whichever function
            // runs adds its cases straight into the list that is returned at the end.
            BindingList<PatientIDFallnummerModel> listOfPatientswithFalls = new BindingList<PatientIDFallnummerModel>();

            // Column names are compared with the model's property names, so renaming a property on
            // BasisdatenUpperModel changes which branch matches.
            if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.Tis))
            {
                // Keys are the localized row labels. The lookup only matches if the selectedRow
                // text equals the resource string exactly, so any indentation prefix shown in the
                // grid must not be part of the passed text.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleTis) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjTis) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleTis) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleTis) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleTis) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleTis) }
                };

                // Calling the selected function adds that cell's cases to listOfPatientswithFalls.
                // The returned list is ignored, because the closure fills the same list instance.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.T1))
            {
                // Each column branch builds its own dictionary on every call. Only the lambdas are
                // created here; no case list is read until one of them is invoked. Two resource
                // strings with equal text would make the initializer throw an ArgumentException.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT1) }
                };

                // An unknown row label leaves the list empty. A null selectedRow makes ContainsKey
                // throw an ArgumentNullException.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.T2))
            {
                // The T2 branch mirrors the T1 branch with the six T2 lists; the six keys are the
                // same in every upper-table branch.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT2) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT2) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT2) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT2) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT2) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT2) }
                };

                // Only the one matching function runs, so a click adds the cases of exactly one
                // cell.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.T3))
            {
                // The T3 branch reads the six T3 lists of the filtered DTO.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT3) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT3) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT3) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT3) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT3) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT3) }
                };

                // Same lookup step as in the branches above.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.T4))
            {
                // The T4 branch reads the six T4 lists.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleT4) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjT4) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleT4) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleT4) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleT4) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleT4) }
                };

                // Same lookup step; nothing is added for an unknown row.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.Nplus))
            {
                // The N+ branch reads the six Nplus lists, so clicking an N+ cell lists the cases
                // that cell counts.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleNplus) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjNplus) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleNplus) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleNplus) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleNplus) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleNplus) }
                };

                // Same lookup step as above.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.M1))
            {
                // The M1 branch reads the six M1 lists.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleM1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjM1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleM1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleM1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleM1) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleM1) }
                };

                // Same lookup step as above.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.NichtZuzuordnen))
            {
                // Clicking a not-assignable cell lists the difference list that the DTO builder
                // computed, so the list length equals the number shown in that cell.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleNichtZuzuordnen) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjNichtZuzuordnen) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleNichtZuzuordnen) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleNichtZuzuordnen) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleNichtZuzuordnen) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleNichtZuzuordnen) }
                };

                // Same lookup step as above.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.Gesamt))
            {
                // The total branch returns the total lists, whose cases can also appear in stage
                // cells of the same row.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleGesamt) }
                };

                // Same lookup step as above.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenUpperModel>(r => r.Auffaelligkeiten))
            {
                // The anomaly branch returns the anomaly subsets. No branch handles the
                // data-quality column or the label column, so clicks there fall through every test
                // and return an empty list.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Primaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleAuffaelligkeiten) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.PrimaerfaelleMitNeoadjAuffaelligkeiten) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_OperiertePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.OperiertePrimaerfaelleAuffaelligkeiten) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitBet, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BETfaelleAuffaelligkeiten) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_MitMastektomien, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.MastetoktemienfaelleAuffaelligkeiten) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_NeoadjuvantVorbehandeltePrimaerfaelle, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.NeoadjuvantefaelleAuffaelligkeiten) }
                };

                // Same lookup step as above.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else
                if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenBottomModel>(r => r.PrimaerfaelleGesamt))
            {
                // The unlabeled bottom row is looked up through the row_EmptyRow resource.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Einseitig, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.EinseitigPrimaerfaelleGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Beidseitig, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.BeidseitigPrimaerfaelleGesamt) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_EmptyRow, () => CommonService.AddSelectedFaelleToBindingList(listOfPatientswithFalls, ApplicationDataDTO.BasisdatenEQFilteredDTO.GesamtPrimaerfaelleGesamt) }
                };

                // The bottom case column has three keys only; the total row has no entry, which
                // matches its case cell being left unset.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }

            // The list holds the cases of at most one cell, or nothing when no column or row
            // matched.
            return listOfPatientswithFalls;
        }

        /// <summary>
        /// Maps a women or men cell of the bottom table to distinct patient IDs. This matches the
        /// distinct counting shown in those columns.
        /// </summary>
        private BindingList<PatientIDModel> GetPatientIDList(string selectedRow, string selectedColumnName)
        {
            // Starts empty and is returned empty for any column other than women or men.
            BindingList<PatientIDModel> listOfPatientID = new BindingList<PatientIDModel>();

            if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenBottomModel>(r => r.Frauen))
            {
                // The PatientID duplicate removal here matches the count in
                // GetBasisdatenBottomPartDataSource, so the list length equals the number shown in
                // the cell.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Einseitig, () => CommonService.AddOnlyPatientIDToBindingList(listOfPatientID, ApplicationDataDTO.BasisdatenEQFilteredDTO.EinseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Beidseitig, () => CommonService.AddOnlyPatientIDToBindingList(listOfPatientID, ApplicationDataDTO.BasisdatenEQFilteredDTO.BeidseitigFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Gesamt, () => CommonService.AddOnlyPatientIDToBindingList(listOfPatientID, ApplicationDataDTO.BasisdatenEQFilteredDTO.GesamtFrauen.DistinctBy(x => x.PatientRow.PatientID).ToList()) }
                };

                // Unknown rows add nothing; a null selectedRow makes ContainsKey throw an
                // ArgumentNullException.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<
                BasisdatenBottomModel>(r => r.Maenner))
            {
                // The men branch mirrors the women branch: the same three row keys with the men
                // lists, each reduced to distinct PatientIDs.
                var rowsAndFunctionsDictionary = new Dictionary<string, Func<BindingList<PatientIDModel>>>()
                {
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Einseitig, () => CommonService.AddOnlyPatientIDToBindingList(listOfPatientID, ApplicationDataDTO.BasisdatenEQFilteredDTO.EinseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Beidseitig, () => CommonService.AddOnlyPatientIDToBindingList(listOfPatientID, ApplicationDataDTO.BasisdatenEQFilteredDTO.BeidseitigMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList()) },
                    {MyResources.KBFallubersichtForm.KBFallubersichtResource.row_Gesamt, () => CommonService.AddOnlyPatientIDToBindingList(listOfPatientID, ApplicationDataDTO.BasisdatenEQFilteredDTO.GesamtMaenner.DistinctBy(x => x.PatientRow.PatientID).ToList()) }
                };

                // Only the selected row's DistinctBy runs, since it sits inside the lambda.
                if (rowsAndFunctionsDictionary.ContainsKey(selectedRow))
                    rowsAndFunctionsDictionary[selectedRow]();
            }

            // Holds distinct patient IDs of at most one bottom-table cell.
            return listOfPatientID;
        }
        #endregion
            
        #region Filters
            
        /// <summary>
        /// Rebuilds every cell list by running the user's filter over the unfiltered standard lists
        /// in ApplicationDataDTO.BasisdatenEQStandardDTO, so filters never stack on an earlier
        /// filtered result. Each cell is filtered separately, and the derived lists are then
        /// recomputed from the filtered cells, never filtered directly.
        /// </summary>
        public BasisdatenDTO GetFilteredBasisdatenEQDTO(Common.DTO.FilterKBEQSelectionDTO fSelectionEQ)
        {

            // A new DTO is filled and returned. The caller has to store it in
            // ApplicationDataDTO.BasisdatenEQFilteredDTO before the table builders and click
            // lookups see the filtered figures.
            var basisdaten = new BasisdatenDTO();

            // One filter service instance is used for every list below, each time with the same
            // fSelectionEQ.
            OncoBoxBrust.BusinessLogic.Common.FilterKBEQService sFilter = new OncoBoxBrust.BusinessLogic.Common.FilterKBEQService();

            #region EQBasisdaten

            #region Primärfälle

            // ApplicationDataDTO.BasisdatenEQStandardDTO must be filled before this runs, since
            // every selection list below is read from it.
            basisdaten.PrimaerfaelleTis =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleTis, fSelectionEQ);
            basisdaten.PrimaerfaelleT1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT1, fSelectionEQ);
            basisdaten.PrimaerfaelleT2 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT2, fSelectionEQ);
            basisdaten.PrimaerfaelleT3 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT3, fSelectionEQ);
            basisdaten.PrimaerfaelleT4 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT4, fSelectionEQ);
            basisdaten.PrimaerfaelleNplus =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleNplus, fSelectionEQ);
            basisdaten.PrimaerfaelleM1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleM1, fSelectionEQ);
            // The total is filtered from its own standard list, not joined from the filtered stage
            // lists, so the filtered total keeps cases that appear in no stage list.
            basisdaten.PrimaerfaelleGesamt =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleGesamt, fSelectionEQ);

            // The union is taken from the filtered stage lists, not the standard ones, so that the
            // not-assignable cell matches the filtered total and not the unfiltered one.
            var gesamtPrimaerfaelle = CommonService.GetGesamtFaelle(basisdaten.PrimaerfaelleTis, basisdaten.PrimaerfaelleT1, basisdaten.PrimaerfaelleT2,
                    basisdaten.PrimaerfaelleT3, basisdaten.PrimaerfaelleT4, basisdaten.PrimaerfaelleNplus,
                    basisdaten.PrimaerfaelleM1);

            // Not-assignable cases are the difference between the union of all stage lists and the
            // total list. For example, a total of 10 with 8 of them in at least one stage list
            // leaves 2 here.
            basisdaten.PrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtPrimaerfaelle, basisdaten.PrimaerfaelleGesamt);

            // Anomalies are recomputed from the filtered total instead of being filtered from the
            // standard anomaly list.
            basisdaten.PrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.PrimaerfaelleGesamt);



            #endregion

            #region Primärfaelle mit NeoAdj

            // Neoadjuvant cells are filtered from their own standard lists, not selected again
            // from the filtered primary-case cells.
            basisdaten.PrimaerfaelleMitNeoadjTis =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjTis, fSelectionEQ);
            basisdaten.PrimaerfaelleMitNeoadjT1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjT1, fSelectionEQ);
            basisdaten.PrimaerfaelleMitNeoadjT2 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjT2, fSelectionEQ);
            basisdaten.PrimaerfaelleMitNeoadjT3 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjT3, fSelectionEQ);
            basisdaten.PrimaerfaelleMitNeoadjT4 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjT4, fSelectionEQ);
             basisdaten.PrimaerfaelleMitNeoadjNplus =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjNplus, fSelectionEQ);
            basisdaten.PrimaerfaelleMitNeoadjM1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjM1, fSelectionEQ);
            // The filtered neoadjuvant total comes from its own standard list, like the
            // primary-case total.
            basisdaten.PrimaerfaelleMitNeoadjGesamt =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleMitNeoadjGesamt, fSelectionEQ);

            // Joins the seven filtered neoadjuvant lists, so the difference below matches the
            // filtered total.
            var gesamtPrimaerfaelleMitNeoadj = CommonService.GetGesamtFaelle(basisdaten.PrimaerfaelleMitNeoadjTis, basisdaten.PrimaerfaelleMitNeoadjT1, basisdaten.PrimaerfaelleMitNeoadjT2,
                    basisdaten.PrimaerfaelleMitNeoadjT3, basisdaten.PrimaerfaelleMitNeoadjT4, basisdaten.PrimaerfaelleMitNeoadjNplus,
                    basisdaten.PrimaerfaelleMitNeoadjM1);
            
            // The neoadjuvant not-assignable cell is recomputed from filtered lists, never
            // filtered from the standard difference.
            basisdaten.PrimaerfaelleMitNeoadjNichtZuzuordnen = CommonService.GetDifferenceList(gesamtPrimaerfaelleMitNeoadj, basisdaten.PrimaerfaelleMitNeoadjGesamt);

            // Anomalies for the filtered neoadjuvant row come from its filtered total.
            basisdaten.PrimaerfaelleMitNeoadjAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.PrimaerfaelleMitNeoadjGesamt);
            #endregion

            #region OperiertePrimaerfaelle

            // Operated cells are filtered one by one from the standard operated lists.
            basisdaten.OperiertePrimaerfaelleTis =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleTis, fSelectionEQ);
            basisdaten.OperiertePrimaerfaelleT1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleT1, fSelectionEQ);
            basisdaten.OperiertePrimaerfaelleT2 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleT2, fSelectionEQ);
            basisdaten.OperiertePrimaerfaelleT3 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleT3, fSelectionEQ);
            basisdaten.OperiertePrimaerfaelleT4 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleT4, fSelectionEQ);
            basisdaten.OperiertePrimaerfaelleNplus =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleNplus, fSelectionEQ);
            basisdaten.OperiertePrimaerfaelleM1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleM1, fSelectionEQ);
            // The operated total is filtered from its own standard list.
            basisdaten.OperiertePrimaerfaelleGesamt =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.OperiertePrimaerfaelleGesamt, fSelectionEQ);

            // Joins the seven filtered operated lists as input for the difference below.
            var gesamtOperiertePrimaerfaelle = CommonService.GetGesamtFaelle(
                basisdaten.OperiertePrimaerfaelleTis, basisdaten.OperiertePrimaerfaelleT1, basisdaten.OperiertePrimaerfaelleT2,
                basisdaten.OperiertePrimaerfaelleT3, basisdaten.OperiertePrimaerfaelleT4, basisdaten.OperiertePrimaerfaelleNplus,
                    basisdaten.OperiertePrimaerfaelleM1);

            // Recomputed difference for the operated row.
            basisdaten.OperiertePrimaerfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtOperiertePrimaerfaelle, basisdaten.OperiertePrimaerfaelleGesamt);

            // Anomalies within the filtered operated total.
            basisdaten.OperiertePrimaerfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.OperiertePrimaerfaelleGesamt);

            #endregion

            #region BET Faelle

            // BET cells are filtered from the standard BET lists.
            basisdaten.BETfaelleTis =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleTis, fSelectionEQ);
            basisdaten.BETfaelleT1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleT1, fSelectionEQ);
            basisdaten.BETfaelleT2 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleT2, fSelectionEQ);
            basisdaten.BETfaelleT3 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleT3, fSelectionEQ);
            basisdaten.BETfaelleT4 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleT4, fSelectionEQ);
            basisdaten.BETfaelleNplus =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleNplus, fSelectionEQ);
            basisdaten.BETfaelleM1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleM1, fSelectionEQ);
            // The BET total is filtered from its own standard list.
            basisdaten.BETfaelleGesamt =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BETfaelleGesamt, fSelectionEQ);

            // Joins the seven filtered BET lists.
            var gesamtBetFaelle = CommonService.GetGesamtFaelle(
                    basisdaten.BETfaelleTis, basisdaten.BETfaelleT1, basisdaten.BETfaelleT2,
                    basisdaten.BETfaelleT3, basisdaten.BETfaelleT4, basisdaten.BETfaelleNplus,
                    basisdaten.BETfaelleM1);

            // Recomputed BET difference, matching the filtered BET total.
            basisdaten.BETfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtBetFaelle, basisdaten.BETfaelleGesamt);

            // Anomalies within the filtered BET total.
            basisdaten.BETfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.BETfaelleGesamt);

            #endregion

            #region Mastetoktemienfaelle

            // Mastectomy cells are filtered from the standard mastectomy lists, spelled as the DTO
            // spells them.
            basisdaten.MastetoktemienfaelleTis =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleTis, fSelectionEQ);
            basisdaten.MastetoktemienfaelleT1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleT1, fSelectionEQ);
            basisdaten.MastetoktemienfaelleT2 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleT2, fSelectionEQ);
            basisdaten.MastetoktemienfaelleT3 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleT3, fSelectionEQ);
            basisdaten.MastetoktemienfaelleT4 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleT4, fSelectionEQ);
            basisdaten.MastetoktemienfaelleNplus =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleNplus, fSelectionEQ);
            basisdaten.MastetoktemienfaelleM1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleM1, fSelectionEQ);
            // The mastectomy total is filtered from its own standard list.
            basisdaten.MastetoktemienfaelleGesamt =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.MastetoktemienfaelleGesamt, fSelectionEQ);

            // Joins the seven filtered mastectomy lists.
            var gesamtMastetoktemienFaelle = CommonService.GetGesamtFaelle(
                        basisdaten.MastetoktemienfaelleTis, basisdaten.MastetoktemienfaelleT1, basisdaten.MastetoktemienfaelleT2,
                        basisdaten.MastetoktemienfaelleT3, basisdaten.MastetoktemienfaelleT4, basisdaten.MastetoktemienfaelleNplus,
                        basisdaten.MastetoktemienfaelleM1);

            // Recomputed mastectomy difference.
            basisdaten.MastetoktemienfaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtMastetoktemienFaelle, basisdaten.MastetoktemienfaelleGesamt);

            // Anomalies within the filtered mastectomy total.
            basisdaten.MastetoktemienfaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.MastetoktemienfaelleGesamt);

            #endregion

            #region Neoadjuvantefaelle 

            // Pre-treated cells are filtered from the standard Neoadjuvantefaelle lists.
            basisdaten.NeoadjuvantefaelleTis =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleTis, fSelectionEQ);
            basisdaten.NeoadjuvantefaelleT1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleT1, fSelectionEQ);
            basisdaten.NeoadjuvantefaelleT2 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleT2, fSelectionEQ);
            basisdaten.NeoadjuvantefaelleT3 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleT3, fSelectionEQ);
            basisdaten.NeoadjuvantefaelleT4 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleT4, fSelectionEQ);
            basisdaten.NeoadjuvantefaelleNplus =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleNplus, fSelectionEQ);
            basisdaten.NeoadjuvantefaelleM1 =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleM1, fSelectionEQ);
            // The pre-treated total is filtered from its own standard list.
            basisdaten.NeoadjuvantefaelleGesamt =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.NeoadjuvantefaelleGesamt, fSelectionEQ);

            // Joins the seven filtered pre-treated lists.
            var gesamtNeoAdjuvantefaelle = CommonService.GetGesamtFaelle(
                basisdaten.NeoadjuvantefaelleTis, basisdaten.NeoadjuvantefaelleT1, basisdaten.NeoadjuvantefaelleT2,
                basisdaten.NeoadjuvantefaelleT3, basisdaten.NeoadjuvantefaelleT4, basisdaten.NeoadjuvantefaelleNplus,
                basisdaten.NeoadjuvantefaelleM1);

            // Recomputed pre-treated difference.
            basisdaten.NeoadjuvantefaelleNichtZuzuordnen = CommonService.GetDifferenceList(gesamtNeoAdjuvantefaelle, basisdaten.NeoadjuvantefaelleGesamt);

            // Anomalies within the filtered pre-treated total.
            basisdaten.NeoadjuvantefaelleAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.NeoadjuvantefaelleGesamt);

            #endregion

            #region Einseitige Mammakarzinom-Erkrankungen

            // The one-sided women list is filtered from its standard list and still holds cases;
            // distinct patients are counted later in the bottom table.
            basisdaten.EinseitigFrauen =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.EinseitigFrauen, fSelectionEQ);
            // The one-sided men list is filtered the same way.
            basisdaten.EinseitigMaenner =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.EinseitigMaenner, fSelectionEQ);

            // The both-sexes total for one-sided disease is built from the already filtered women
            // and men lists, so it follows the filter without being filtered again.
            basisdaten.EinseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdaten.EinseitigFrauen, basisdaten.EinseitigMaenner);

            // Anomalies for one-sided disease come from the joined filtered total.
            basisdaten.EinseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.EinseitigPrimaerfaelleGesamt);

            #endregion

            #region Beidseitige Mammakarzinom-Erkrankungen
 
            // Two-sided women are filtered from the standard two-sided list.
            basisdaten.BeidseitigFrauen =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BeidseitigFrauen, fSelectionEQ);
            // Two-sided men are filtered the same way.
            basisdaten.BeidseitigMaenner =
                sFilter.GetPatientsBasedOnFilter(ApplicationDataDTO.BasisdatenEQStandardDTO.BeidseitigMaenner, fSelectionEQ);

            // The two-sided case total is joined from the filtered women and men, not filtered
            // from a standard total.
            basisdaten.BeidseitigPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdaten.BeidseitigFrauen, basisdaten.BeidseitigMaenner);

            // Anomalies within the joined two-sided total.
            basisdaten.BeidseitigAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.BeidseitigPrimaerfaelleGesamt);

            #endregion

            #region Gesamt

            // The overall women and men lists are unions of the one-sided and two-sided lists. The
            // bottom table counts distinct patient IDs from them, so a patient who appears in both
            // lists is counted once in the women or men column.
            basisdaten.GesamtFrauen = CommonService.GetGesamtFaelle(basisdaten.EinseitigFrauen, basisdaten.BeidseitigFrauen);
            // The overall men list joins the filtered one-sided and two-sided men, mirroring the
            // women line above.
            basisdaten.GesamtMaenner = CommonService.GetGesamtFaelle(basisdaten.EinseitigMaenner, basisdaten.BeidseitigMaenner);

            // The grand total joins the overall women and men lists. The bottom table's untitled
            // third row shows this count.
            basisdaten.GesamtPrimaerfaelleGesamt = CommonService.GetGesamtFaelle(basisdaten.GesamtFrauen, basisdaten.GesamtMaenner);

            // Anomalies for the grand total are recomputed from the joined filtered list.
            basisdaten.GesamtAuffaelligkeiten = CommonService.GetFaelleWithAuffaelligkeitenAtEQ(basisdaten.GesamtPrimaerfaelleGesamt);

            #endregion

            #endregion

            // Returns the filtered figures; ApplicationDataDTO.BasisdatenEQStandardDTO is only
            // read, so the next filter starts again from the same unfiltered lists.
            return basisdaten;
        }
        #endregion
    }
}
