/*
 * Configures DevExpress grid views, vertical grids, labels and memo editors for the application's
 * forms, and supplies handlers for their cell-style, custom-draw, key, group-row and popup-menu
 * events. The public SetGridViewProperties... methods are built from a few private steps: common
 * or locked-down options, odd-row color, selection colors and scrollbars. Where two steps set the
 * same appearance, the later call wins. The static _OddRowColor is shared by the odd-row,
 * focused-row and matrix-cell coloring. Copy support goes from the Add... registration methods
 * into key and menu handlers, which turn the selection into tab- and line-separated text and put
 * it on the clipboard; the menu can also pass the focused row's PatientID and Fallnummer to
 * CallbackHelper.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using OncoBoxBrust.BusinessLogic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Clipboard = System.Windows.Forms.Clipboard;

namespace OncoBoxBrust
{
    /// <summary>
    /// Holds both static setup helpers and instance methods. The handlers attached by
    /// AddCopyAndSendIDsFunctionalityToGrid, AddCopyFunctionalityToVerticalGrid and
    /// AddAbiltyToShowRecordCountWhenGroupedByColumnGrid are instance methods, so those calls need
    /// an instance of this class.
    /// </summary>
    public class LayoutUtilities
    {
        /// <summary>
        /// Builds a label that pairs the given year with the next one. With year 2023 the result is
        /// the IndicatorYear resource text, then "2023 / ", then the AuditYear resource text and
        /// "2024".
        /// </summary>
        public static string SetKennzahlenJahrAuditJahrText(int year)
        {
            return String.Format("{0} {1} / {2} {3}",
                MyResources.Common.CommonResource.IndicatorYear, year, MyResources.Common.CommonResource.AuditYear, year + 1);
        }

        public static void SetGridViewPropertiesWithOddRowColor(GridView aGridview)
        {
            SetGridViewCommonProperties(aGridview);
            // The common settings run before the odd-row appearance, so the odd-row step sets
            // FocusedCell.BackColor last.
            SetGridViewOddRowAppearance(aGridview, isOddRow: true);
        }

        public static void SetGridViewPropertiesWithOddRowColorWithNoBorder(GridView aGridview)
        {
            // Both NoBorder variants set the border first and differ only in whether alternating
            // row color is enabled.
            aGridview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, isOddRow: true);
        }

        public static void SetGridViewPropertiesWithoutOddRowColorWithNoBorder(GridView aGridview)
        {
            aGridview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, isOddRow: false);
        }

        public static void SetGridViewPropertiesWithOddRowColorWithScrollbar(GridView aGridview)
        {
            // The scrollbar options are applied first and the common settings after them, so
            // wherever both set the same option, the common settings win.
            SetScrollbarToBeVisible(aGridview);           
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, isOddRow: true);
        }

        public static void SetGridViewPropertiesForInformationDarstellung(GridView aGridview)
        {
            // The order matters: SetNoRowSelectionColor runs last and replaces the
            // FocusedCell.BackColor set by the odd-row step with Transparent.
            SetGridViewOddRowAppearance(aGridview, isOddRow: true);
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            SetNoRowSelectionColor(aGridview);
        }

        /// <summary>
        /// Turns the view into a read-only display. Rows can't be added, deleted or edited, and
        /// filtering, grouping, sorting, column moving, quick-hide and the column, footer and
        /// group-panel menus are all switched off. Rows grow to fit their content and columns share
        /// the view width. Callers that want one of these features back must set it after this
        /// call.
        /// </summary>
        private static void SetGridViewPropertiesStandardWithHiddenGroup(GridView aGridview)
        {
            aGridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.Editable = false;
            aGridview.OptionsBehavior.ReadOnly = false;
            aGridview.OptionsCustomization.AllowFilter = false;
            aGridview.OptionsCustomization.AllowQuickHideColumns = false;
            aGridview.OptionsCustomization.AllowGroup = false;
            aGridview.OptionsCustomization.AllowSort = false;
            aGridview.OptionsCustomization.AllowColumnMoving = false;
            aGridview.OptionsMenu.EnableColumnMenu = false;
            aGridview.OptionsMenu.EnableFooterMenu = false;
            aGridview.OptionsMenu.EnableGroupPanelMenu = false;
            aGridview.OptionsMenu.ShowAutoFilterRowItem = false;
            aGridview.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            aGridview.OptionsView.RowAutoHeight = true;
            aGridview.OptionsView.ColumnAutoWidth = true;
            aGridview.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            aGridview.OptionsView.ShowAutoFilterRow = false;
            aGridview.OptionsView.ShowGroupPanel = false;
            aGridview.OptionsView.ShowGroupExpandCollapseButtons = false;
            aGridview.OptionsView.AllowCellMerge = false;
        }

        public static void SetGridViewPropertiesForPatientenListe(GridView aGridview)
        {
            SetGridViewOddRowAppearance(aGridview, isOddRow: true);
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            // Sorting is re-enabled here; it has to come after the standard call, which sets
            // AllowSort to false.
            aGridview.OptionsCustomization.AllowSort = true;
            CenterHeaderAndColumn(aGridview);
        }

        /// <summary>
        /// BestFitColumns runs before ColumnAutoWidth is set to true. Editing, adding and deleting
        /// rows are blocked, and detail tabs are hidden.
        /// </summary>
        private static void SetGridViewCommonProperties(GridView aGridview)
        {
            aGridview.BestFitColumns();
            aGridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.Editable = false;
            aGridview.OptionsBehavior.ReadOnly = false; 
            aGridview.OptionsCustomization.AllowQuickHideColumns = false;            
            aGridview.OptionsView.ColumnAutoWidth = true;
            aGridview.OptionsView.RowAutoHeight = true;
            aGridview.OptionsView.AllowCellMerge = false; 
            aGridview.OptionsDetail.ShowDetailTabs = false;            
        }

        /// <summary>
        /// Shared row color, also used for focused rows in SetRowSelectionWithColor and for some
        /// matrix cells in SetBackgroundColorForCellsAtMatrix.
        /// </summary>
        static Color _OddRowColor = Color.FromArgb(218, 238, 243);
        /// <summary>
        /// When isOddRow is false, only the alternation is disabled; the odd-row and focused-cell
        /// colors are still assigned, so turning EnableAppearanceOddRow on later uses _OddRowColor.
        /// </summary>
        private static void SetGridViewOddRowAppearance(GridView aGridview, bool isOddRow)
        {
            aGridview.OptionsView.EnableAppearanceOddRow = isOddRow;
            aGridview.Appearance.OddRow.BackColor = _OddRowColor;
            aGridview.Appearance.FocusedCell.BackColor = _OddRowColor;
        }

        private static void SetScrollbarToBeVisible(GridView aGridview)
        {
            // Auto width is turned off so columns can be wider than the view, which lets the
            // horizontal scrollbar appear when needed; both scrollbars scroll live while dragged.
            aGridview.OptionsView.ColumnAutoWidth = false;
            aGridview.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll | DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            aGridview.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
        }

        /// <summary>
        /// Centers both the header captions and the cell text for every column of the view.
        /// </summary>
        public static void CenterHeaderAndColumn(GridView aGridview)
        {
            aGridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
        /// <summary>
        /// Same steps and order as SetGridViewPropertiesForInformationDarstellung, so the focused
        /// cell ends up transparent, not _OddRowColor.
        /// </summary>
        public static void SetGridViewPropertiesForKB(GridView aGridview)
        {
            SetGridViewOddRowAppearance(aGridview, isOddRow: true);
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            SetNoRowSelectionColor(aGridview);
        }


        /// <summary>
        /// Makes focus and selection invisible: focused, selected and inactive-selection rows get a
        /// transparent background and black text.
        /// </summary>
        private static void SetNoRowSelectionColor(GridView aGridview)
        {
            aGridview.Appearance.FocusedRow.ForeColor = Color.Black;
            aGridview.Appearance.FocusedCell.BackColor = Color.Transparent;
            aGridview.Appearance.FocusedCell.ForeColor = Color.Black;
            aGridview.Appearance.FocusedRow.BackColor = Color.Transparent;
            aGridview.Appearance.SelectedRow.BackColor = Color.Transparent;
            aGridview.Appearance.HideSelectionRow.BackColor = Color.Transparent;
            aGridview.Appearance.HideSelectionRow.ForeColor = Color.Black;
        }

        /// <summary>
        /// Intended for a RowCellStyle event. It grays the cells that don't apply to a row's
        /// KennzahlType. For NotComputed rows these are Zaehler, Nenner, Prozent and
        /// Datenqualitaet; for OnlyAnzahl rows only Nenner and Prozent. Rows of any other type keep
        /// their style. The row is found by comparing e.RowHandle with the model's position in
        /// kbDataSource, so the coloring assumes row handles match list positions.
        /// </summary>
        public void ColorBackgroundCellsToGrayAtKB(BindingList<KennzahlenbogenModel> kbDataSource, RowCellStyleEventArgs e)
        {
            // Field names come from property expressions rather than literals, so they follow a
            // rename of the model properties.
            string aZaehlerFieldNameInModelDatasource = PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Zaehler);
            string aNennerFieldNameInModelDatasource = PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Nenner);
            string aAnteilFieldNameInModelDatasource = PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Prozent);
            string aDatenquiFieldNameInModelDatasource = PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Datenqualitaet);

            foreach (KennzahlenbogenModel model in kbDataSource)
            {
                // IndexOf returns the first matching position; a model that appears twice in the
                // list is always mapped to its first index.
                int indexOfModel = kbDataSource.IndexOf(model); 
                // KennzahlType is stored as text, so it is compared with the enum's description
                // string, not with the enum value.
                if (model.KennzahlType == ConstantsKB.KennzahlType.NotComputed.ToDescription() )
                {
                    if (e.RowHandle == indexOfModel)
                    {
                        if ((e.Column.FieldName == aZaehlerFieldNameInModelDatasource) ||
                           (e.Column.FieldName == aNennerFieldNameInModelDatasource) ||
                           (e.Column.FieldName == aAnteilFieldNameInModelDatasource) ||
                           (e.Column.FieldName == aDatenquiFieldNameInModelDatasource))
                        {
                            e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
                        }
                    }
                }
                else if (model.KennzahlType == ConstantsKB.KennzahlType.OnlyAnzahl.ToDescription() )
                {
                    if (e.RowHandle == indexOfModel)
                    {
                        if ((e.Column.FieldName == aNennerFieldNameInModelDatasource) ||
                           (e.Column.FieldName == aAnteilFieldNameInModelDatasource))
                        {
                            e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The single place where the gray for cells that don't apply is defined.
        /// </summary>
        private static Color setCellBackgroundColorForEmptyCell()
        {
            return Color.Gray;
        }

        public static void SetWordWrapForColumn(GridColumn gridCol)
        {
            // A memo editor as the cell editor lets long text wrap over several lines; together
            // with RowAutoHeight the row grows to show it.
            gridCol.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridCol.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }

        /// <summary>
        /// Colors only the Datenqualitaet column, by matching the cell value against the localized
        /// resource texts. A null value or text that matches none of them keeps the default
        /// background. Ausnahme and IOPlausiUnklar share one color, as do Inkorrekt and
        /// Unvollstaendig.
        /// </summary>
        public void ColorCellsBasedOnDatenqualitaetBeiKB(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Column.FieldName == nameof(KennzahlenbogenModel.Datenqualitaet))
            {
                if (view.GetRowCellValue(e.RowHandle, nameof(KennzahlenbogenModel.Datenqualitaet)) != null)
                {
                    // The value is read a second time and turned into text because the resource
                    // strings are compared with ==, which needs an exact, case-sensitive match.
                    string dq = view.GetRowCellValue(e.RowHandle, nameof(KennzahlenbogenModel.Datenqualitaet)).ToString();

                    if (dq == MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IO)
                        e.Appearance.BackColor = Color.FromArgb(153, 255, 102);
                    else if (dq == MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Ausnahme)
                        e.Appearance.BackColor = Color.FromArgb(204, 255, 204);
                    else if (dq == MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_IOPlausiUnklar)
                        e.Appearance.BackColor = Color.FromArgb(204, 255, 204);
                    else if (dq == MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_SollvorgabeNichtErfuellt)
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 153);
                    else if (dq == MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Inkorrekt)
                        e.Appearance.BackColor = Color.FromArgb(255, 124, 128);
                    else if (dq == MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.datenqualitaet_Unvollstaendig)
                        e.Appearance.BackColor = Color.FromArgb(255, 124, 128);
                }
            }
        }

        /// <summary>
        /// Locked-down display with _OddRowColor as the focused-row color, centered cell text and a
        /// 3D border.
        /// </summary>
        public static void SetGridViewPropertiesForMatrixEQ(GridView aGridview)
        {
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            SetRowSelectionWithColor(aGridview);
            aGridview.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        }

        /// <summary>
        /// Grows the header panel to the tallest measured vertical height of the visible columns.
        /// Math.Max with the current height means this method never makes the header shorter.
        /// BeginUpdate and EndUpdate group the height changes into one repaint.
        /// </summary>
        public static void SetBestHeaderHeight(GridView view)
        {
            view.BeginUpdate();

            foreach (GridColumn column in view.VisibleColumns)
            {
                // What gets measured is the column's FieldName, not its Caption.
                int columnTextVerticalHeight = GetVerticalTextHeight(view, column.FieldName);
                view.ColumnPanelRowHeight = Math.Max(columnTextVerticalHeight, view.ColumnPanelRowHeight);
            }
            view.EndUpdate();
        }

        /// <summary>
        /// With DirectionVertical the text runs top to bottom, so the measured height is the length
        /// of the text line in pixels. For example, a 120-pixel-wide string measures about 120
        /// high. The width limit of 1000 caps how far the text can run before wrapping.
        /// </summary>
        private static int GetVerticalTextHeight(GridView view, string text)
        {
            DevExpress.Utils.AppearanceObject appearance = view.PaintAppearance.HeaderPanel;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            return view.GridControl.CreateGraphics().MeasureString(text,
                appearance.GetFont(), 1000, format).ToSize().Height;
        }

        /// <summary>
        /// Returns a fixed RGB value; no skin is queried.
        /// </summary>
        public static Color GetHeaderBackgroundColorFromMetropolisSkin()
        {            
            Color backgroundColorForOverwrittenHeaders = Color.FromArgb(246, 246, 246);
            return backgroundColorForOverwrittenHeaders;           
        }       

        /// <summary>
        /// For a CustomDrawColumnHeader handler. Header areas without a column return early and
        /// keep default drawing. The state is forced to Normal so hover and pressed looks are not
        /// drawn.
        /// </summary>
        public static void SetHeaderTextVerticallyCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            e.Info.State = ObjectState.Normal;
            // The default painter draws the header with its foreground set to the
            // header-background value, so its own horizontal caption is drawn in that color. The
            // caption is then drawn again in black, rotated 270 degrees, inside CaptionRect.
            e.Appearance.ForeColor = GetHeaderBackgroundColorFromMetropolisSkin();
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            e.Painter.DrawObject(e.Info);
            // Handled stops the grid from drawing the header again after this handler, which would
            // cover the rotated text.
            e.Handled = true;
            e.Appearance.DrawVString(e.Cache, e.Column.Caption, e.Appearance.GetFont(), Brushes.Black, e.Info.CaptionRect, e.Appearance.GetStringFormat(), 270);
        }

        /// <summary>
        /// For a RowCellStyle event on the matrix view. The row type is the display text of
        /// RelevanteNachsorgejahre. R rows get white for summary columns and _OddRowColor for the
        /// rest. NR and EZ rows are light gray except RelevanteNachsorgejahre, which is white. Rows
        /// with empty text are all white. Any other text leaves the row's style unchanged.
        /// </summary>
        public static void SetBackgroundColorForCellsAtMatrix(object sender, RowCellStyleEventArgs e, int aEndYear)
        {
            GridView view = sender as GridView;
            // Negative handles are not data rows and are skipped.
            if (e.RowHandle >= 0)
            {
                string rowType = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RelevanteNachsorgejahre"]);

                if (rowType == "R")
                {
                    var columns_name_R = new List<string> { "RelevanteNachsorgejahre", "JahrErstdiagnose", "AnzahlPrimaerfaelle", "GrundgesamtheitFollowUp", "FollowUpKeineRueckmeldung", "FollowUpQuote", "KeinEreignisProFall" };
                    if (columns_name_R.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                    }

                    var columns_name_RL = new List<string> { "Tis", "T1", "T2", "T3", "T4", "Nplus", "M1", "NichtZuzuordnen", "PosttherapeutischNichtTumorfrei", "FollowUpVomKrebsregister", "FollowUpVomZentrum", "EinEregnisInSpaltenLebend", "LokalrezidivLebend", "LymphknotenrezidivLebend", "FernmetastasenLebend", "DiagnoseZweitmalignomLebend", "EinEregnisInSpaltenVerstorben", "LokalrezidivVerstorben", "LymphknotenrezidivVerstorben", "FernmetastasenVerstorben", "DiagnoseZweitmalignomVerstorben", "VerstorbenOhneEreignisFollowUp" };
                    if (columns_name_RL.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = _OddRowColor;
                        e.Appearance.ForeColor = Color.Black;
                    }

                    // For R rows whose JahrErstdiagnose is aEndYear or the year before, every
                    // column in the list below is set back to white. With aEndYear 2023 this
                    // applies to 2023 and 2022. Tis through NichtZuzuordnen are not in that list
                    // and keep _OddRowColor.
                    int jahrDerErstdiagnose = (RTUtils.CInt32Err(view.GetRowCellDisplayText(e.RowHandle, view.Columns["JahrErstdiagnose"])));

                    if ((jahrDerErstdiagnose == aEndYear) || (jahrDerErstdiagnose == (aEndYear - 1)))
                    {
                        var columns_name_R_too = new List<string> { "RelevanteNachsorgejahre", "JahrErstdiagnose", "AnzahlPrimaerfaelle", "PosttherapeutischNichtTumorfrei", "GrundgesamtheitFollowUp", "FollowUpVomKrebsregister", "FollowUpVomZentrum", "FollowUpKeineRueckmeldung", "FollowUpQuote", "KeinEreignisProFall", "EinEregnisInSpaltenLebend", "LokalrezidivLebend", "LymphknotenrezidivLebend", "FernmetastasenLebend", "DiagnoseZweitmalignomLebend", "EinEregnisInSpaltenVerstorben", "LokalrezidivVerstorben", "LymphknotenrezidivVerstorben", "FernmetastasenVerstorben", "DiagnoseZweitmalignomVerstorben", "VerstorbenOhneEreignisFollowUp" };
                        // ForeColor is not set here because every column in this list already got
                        // black text from one of the two lists above.
                        if (columns_name_R_too.Contains(e.Column.FieldName))
                        {
                            e.Appearance.BackColor = Color.White;
                        }
                    }

                }
                else if ((rowType == "NR") || (rowType == "EZ"))
                {
                    var columns_name_NR = new List<string> { "JahrErstdiagnose", "AnzahlPrimaerfaelle", "Tis", "T1", "T2", "T3", "T4", "Nplus", "M1", "NichtZuzuordnen", "PosttherapeutischNichtTumorfrei", "GrundgesamtheitFollowUp", "FollowUpVomKrebsregister", "FollowUpVomZentrum", "FollowUpKeineRueckmeldung", "FollowUpQuote", "KeinEreignisProFall", "EinEregnisInSpaltenLebend", "LokalrezidivLebend", "LymphknotenrezidivLebend", "FernmetastasenLebend", "DiagnoseZweitmalignomLebend", "EinEregnisInSpaltenVerstorben", "LokalrezidivVerstorben", "LymphknotenrezidivVerstorben", "FernmetastasenVerstorben", "DiagnoseZweitmalignomVerstorben", "VerstorbenOhneEreignisFollowUp" };
                    if (columns_name_NR.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.LightGray;
                        e.Appearance.ForeColor = Color.Black;
                    }

                    var columns_name_NR_too = new List<string> { "RelevanteNachsorgejahre" };
                    if (columns_name_NR_too.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                    }


                }
                else if (rowType == String.Empty)
                {
                    var columns_name_U = new List<string> { "RelevanteNachsorgejahre", "JahrErstdiagnose", "AnzahlPrimaerfaelle", "Tis", "T1", "T2", "T3", "T4", "Nplus", "M1", "NichtZuzuordnen", "PosttherapeutischNichtTumorfrei", "GrundgesamtheitFollowUp", "FollowUpVomKrebsregister", "FollowUpVomZentrum", "FollowUpKeineRueckmeldung", "FollowUpQuote", "KeinEreignisProFall", "EinEregnisInSpaltenLebend", "LokalrezidivLebend", "LymphknotenrezidivLebend", "FernmetastasenLebend", "DiagnoseZweitmalignomLebend", "EinEregnisInSpaltenVerstorben", "LokalrezidivVerstorben", "LymphknotenrezidivVerstorben", "FernmetastasenVerstorben", "DiagnoseZweitmalignomVerstorben", "VerstorbenOhneEreignisFollowUp" };
                    if (columns_name_U.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Resets a cell to black on white regardless of row or column.
        /// </summary>
        public static void SetWhiteBackgroundColorForCells(object sender, RowCellStyleEventArgs e)
        {
            e.Appearance.BackColor= Color.White;
            e.Appearance.ForeColor= Color.Black;
        }

        public static void DrawBorderForCellsInGridview(object sender, RowCellCustomDrawEventArgs e)
        {
            // Draw by yourself
            GridView view = sender as GridView;
            // The default cell is drawn first and the gray border on top of it; setting Handled
            // keeps the grid from drawing the cell again over the border.
            CellDrawHelper.DoDefaultDrawCell(view, e);
            CellDrawHelper.DrawCellBorderGray(e);
            e.Handled = true;
        }

        public static void DrawRedBorderForCellsForFollowUpQuote(object sender, RowCellCustomDrawEventArgs e, int aEndYear)
        {
            // Draw by yourself
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // Row type and year are read the same way as in
                // SetBackgroundColorForCellsAtMatrix, but the column names come from MatrixModel
                // property expressions.
                string rowType = view.GetRowCellDisplayText(e.RowHandle, view.Columns[PropertyUtils.GetPropertyName<MatrixModel>(r => r.RelevanteNachsorgejahre)]);                
                int jahrDerErstdiagnose = (RTUtils.CInt32Err(view.GetRowCellDisplayText(e.RowHandle, view.Columns[PropertyUtils.GetPropertyName<MatrixModel>(r => r.JahrErstdiagnose)])));
                // The handle of the last row in the view, used below to always frame the bottom
                // row.
                int theLastRow = view.RowCount - 1;
                if (e.Column.FieldName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.FollowUpQuote))
                {
                    // R rows whose first-diagnosis year is 2 to 4 years before aEndYear get a red
                    // border. With aEndYear 2023 these are 2019, 2020 and 2021. The last row is
                    // always framed, whatever its type. Other cells leave Handled false and keep
                    // default drawing.
                    if ((rowType == "R" && (jahrDerErstdiagnose == (aEndYear-4) || jahrDerErstdiagnose == (aEndYear-3) ||
                         jahrDerErstdiagnose == (aEndYear-2) ))
                        || e.RowHandle == theLastRow)
                    {
                        // The cell is drawn in full before the red border, and Handled keeps that
                        // drawing.
                        CellDrawHelper.DoDefaultDrawCell(view, e);
                        CellDrawHelper.DrawCellBorderRed(e);
                        e.Handled = true;
                    }
                }
            }
        }

        public static void SetGridViewPropertiesForPatientsTab(GridView aGridview)
        { 
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            SetRowSelectionWithColor(aGridview);
            // The find panel is opened right away, and with its close button hidden the user
            // cannot dismiss it.
            aGridview.ShowFindPanel();
            aGridview.OptionsFind.ShowCloseButton = false;
        }

        /// <summary>
        /// Like SetNoRowSelectionColor, except that focused, selected and inactive-selection rows
        /// use _OddRowColor, so the selected row stays visible.
        /// </summary>
        private static void SetRowSelectionWithColor(GridView aGridview)
        {        
            Color backColor = _OddRowColor;
            aGridview.Appearance.FocusedRow.ForeColor = Color.Black;
            aGridview.Appearance.FocusedCell.BackColor = Color.Transparent;  // Werte in der Zelle ausblenden bei Click in die Zeile, weil die Zelle gerade editierbar ist           
            aGridview.Appearance.FocusedCell.ForeColor = Color.Black;
            aGridview.Appearance.FocusedRow.BackColor = backColor;
            aGridview.Appearance.SelectedRow.BackColor = backColor;
            aGridview.Appearance.HideSelectionRow.BackColor = backColor;
            aGridview.Appearance.HideSelectionRow.ForeColor = Color.Black;
        }


        /// <summary>
        /// Switches the view to multi-cell selection and attaches the copy key and row context-menu
        /// handlers. Calling it twice on the same view attaches each handler twice, so copying runs
        /// twice and the menu shows each entry twice.
        /// </summary>
        public void AddCopyAndSendIDsFunctionalityToGrid(GridView aGridview)
        {
            SetGridViewMultiselectForCopy(aGridview);
            aGridview.KeyDown += new KeyEventHandler(gridView_KeyDown_for_Copy);
            aGridview.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView_PopupMenuShowing);
        }

        private void gridView_KeyDown_for_Copy(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            // Ctrl + C or Ctrl + Insert       
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert) && !view.IsEditing)
            {                
                // Copies through GetSelectedValues, the same path as the menu's Kopieren entry.
                SaveSelectedDataToClipboard(view);
                e.Handled = true; // suppress the platform-default copying and pasting         
            }
        }

        void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Any right-click outside a data row suppresses the whole menu, including the grid's
            // own header and footer menus.
            if (e.HitInfo.HitTest != GridHitTest.Row)
            {
                e.Allow = false;
            }
            else if (e.HitInfo.HitTest == GridHitTest.Row)
            {
                GridView view = sender as GridView;
                DXMenuItem copyDatatItem = new DXMenuItem();
                copyDatatItem.Caption = "Kopieren";
                copyDatatItem.Image = Properties.Resources.copy_16x16;
                e.Menu.Items.Add(copyDatatItem);
                // The handler captures this view, so the click copies from the grid where the menu
                // opened.
                copyDatatItem.Click += delegate {
                    SaveSelectedDataToClipboard(view);
                };

                // The send-IDs entry is offered only when the application was started with the
                // COM entry (AsCOMObject).
                if (ApplicationDataDTO.CommandLineData != null && ApplicationDataDTO.CommandLineData.ParameterSource == Constants.CommandLineParameterSource.AsCOMObject.ToDescription())
                {
                    // A click without a column yields "N/A", which matches no field name, so no
                    // send entry is added.
                    string columnName = (e.HitInfo.Column == null) ? "N/A" : e.HitInfo.Column.FieldName;
                    string patientIDName = PropertyUtils.GetPropertyName<PatientIDFallnummerModel>(m => m.PatientID);
                    string fallnummerName = PropertyUtils.GetPropertyName<PatientIDFallnummerModel>(m => m.Fallnummer);
                    // The entry appears only when the view has more than one column, both the
                    // PatientID and Fallnummer columns exist, and the click was on one of them.
                    if ((view.Columns.Count > 1) && IsColumnFound(view, patientIDName) && IsColumnFound(view, fallnummerName))
                    {
                        if ((columnName == patientIDName) || (columnName == fallnummerName))
                        {
                            DXMenuItem sendIDsItem = new DXMenuItem();
                            sendIDsItem.Caption = "IDs senden";
                            sendIDsItem.Image = Properties.Resources.sendIDs_16x16;
                            e.Menu.Items.Add(sendIDsItem);
                            sendIDsItem.Click += delegate { 
                                SendPatIDandFallIDWhenOncoboxIsRunAsCOMObject(view);                            
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the selection on the clipboard as Unicode text. copy false means the data is not
        /// kept after the application exits. SetDataObject retries up to 5 times, 250 ms apart,
        /// when the clipboard is busy. Failures are traced and then rethrown to the caller.
        /// </summary>
        private static void SaveSelectedDataToClipboard(GridView view)
        {
            try
            {
                string selectedData = GetSelectedValues(view);
                DataObject o = new DataObject(DataFormats.UnicodeText, selectedData);
                UIPermission clipboardPermission = new UIPermission(UIPermissionClipboard.AllClipboard);
                clipboardPermission.Clipboard = UIPermissionClipboard.AllClipboard;
                Clipboard.Clear(); // Clr Copy Buffer ( Speicher ) 
                Clipboard.SetDataObject(o, copy: false, retryTimes: 5, retryDelay: 250);
                
                return;
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Row-based export: each selected row gives its visible columns' display texts joined by
        /// tabs, and rows are joined by CRLF with no trailing separators. Two rows over three
        /// columns give "a\tb\tc\r\nd\te\tf". A null view or an empty selection gives an empty
        /// string.
        /// </summary>
        public static string GetSelectedRows(GridView view)
        {
            if (view == null) return string.Empty;
            if (view.SelectedRowsCount == 0) return "";
            string result = "";
            for (int i = 0; i <= view.SelectedRowsCount - 1; i++)
            {
                int rowHandle = view.GetSelectedRows()[i];
                for (int c = 0; c < view.VisibleColumns.Count; c++)
                {
                    result += view.GetRowCellDisplayText(rowHandle, view.VisibleColumns[c]);
                    if (c != view.VisibleColumns.Count - 1) result += "\t";
                }
                if (i != view.SelectedRowsCount - 1) result += "\r\n";
            }
            return result;
        }


        /// <summary>
        /// Cell-based export used for copying. When more than one cell is selected overall, every
        /// cell text is followed by a tab and every row by CRLF. Two rows with cells A, B and C, D
        /// give "A\tB\t\r\nC\tD\t\r\n". A single selected cell gives just its text with no
        /// separators.
        /// </summary>
        public static string GetSelectedValues(GridView view)
        {
            if (view == null) return string.Empty;
            if (view.SelectedRowsCount == 0) return "";
            string result = "";
            var rows = view.GetSelectedRows();
            // The total over all rows decides whether separators are written, so one cell per row
            // in a multi-row selection still gets a tab and a CRLF.
            var nrSelectedCells = view.GetSelectedCells().Count();
            foreach (var rowHandle in rows)
            {                
                view.GetSelectedCells(rowHandle).ForEach(r => {
                    result += view.GetRowCellDisplayText(rowHandle, r.FieldName);
                    if (nrSelectedCells > 1)
                        result += "\t";
                });

                if (nrSelectedCells > 1)
                    result += "\r\n";               
            }
            return result;
        }

        private static void SetGridViewMultiselectForCopy(GridView aGridview)
        {
            aGridview.OptionsSelection.MultiSelect = true;
            // GetSelectedValues relies on CellSelect mode so that GetSelectedCells reports
            // individual cells.
            aGridview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            aGridview.OptionsSelection.EnableAppearanceFocusedCell = true;
            aGridview.OptionsSelection.EnableAppearanceFocusedRow = false;
            aGridview.OptionsSelection.EnableAppearanceHideSelection = false;
            aGridview.OptionsSelection.UseIndicatorForSelection = true;
        }


        public void AddCopyFunctionalityToVerticalGrid(VGridControl vGrid)
        {
            vGrid.KeyDown += new KeyEventHandler(vGridControl_KeyDown_for_Copy);
        }

        private void vGridControl_KeyDown_for_Copy(object sender, KeyEventArgs e)
        {
            VGridControl vGrid = sender as VGridControl;
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert))
            {
                // Copies only the focused cell's display text. When Utils.isValueEmpty says it is
                // empty, the key is left unhandled and the clipboard is not touched.
                string text = vGrid.GetCellDisplayText(vGrid.FocusedRow, vGrid.FocusedRecord);
                if (Utils.isValueEmpty(text) == false)
                {
                    Clipboard.SetText(text);
                    e.Handled = true;
                }
            }
        }


        public void AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(GridView aGridview)
        {
            aGridview.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(gridView_ShowRecordCountWhenGroupedByColumn);
        }
        
        private void gridView_ShowRecordCountWhenGroupedByColumn(object sender, RowObjectCustomDrawEventArgs e)            
        {
            gridView_ShowRecordCountWhenGroupedByColumnExtracted(sender, e);
        }

        /// <summary>
        /// Replaces the group-row text with caption, group value and the count from
        /// GetChildRowCount. For example, a group with 3 child rows shows "Caption : Value (Anzahl:
        /// 3)". When the caption is empty, the column's ToString text is used instead.
        /// </summary>
        private static void gridView_ShowRecordCountWhenGroupedByColumnExtracted(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            var info = e.Info as GridGroupRowInfo;
            
            string columnDisplayCaption = info.Column.Caption;
            if (info.Column.Caption == String.Empty)
                columnDisplayCaption = info.Column.ToString();
                              
            info.GroupText = string.Format("{0} : {1} (Anzahl: {2})",
                columnDisplayCaption, info.GroupValueText, view.GetChildRowCount(e.RowHandle));
        }


        /// <summary>
        /// Red text; vertical auto-size keeps the label's width and grows its height so long hints
        /// wrap.
        /// </summary>
        public static void FormatHinweisLabel(LabelControl lblHinweis)
        {
            lblHinweis.ForeColor = Color.Red;
            lblHinweis.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        private static void ColorCellWithError(RowCellStyleEventArgs e)
        {
            e.Appearance.ForeColor = Color.Red;
            // A new Font is built from the current one so only the style changes to bold and
            // family and size stay the same.
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Sends the focused row's PatientID and Fallnummer through CallbackHelper. This happens
        /// only if the focused cell's display text passes
        /// FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent and the view has both
        /// columns, the same column check the menu uses. Exceptions are traced and rethrown.
        /// </summary>
        private static void SendPatIDandFallIDWhenOncoboxIsRunAsCOMObject(GridView theView)
        {
            try
            {
                string theZelleWert = theView.GetFocusedDisplayText();
                if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(theZelleWert))
                {
                    string patientIDName = PropertyUtils.GetPropertyName<PatientIDFallnummerModel>(m => m.PatientID);
                    string fallnummerName = PropertyUtils.GetPropertyName<PatientIDFallnummerModel>(m => m.Fallnummer);

                    if ((theView.Columns.Count > 1) && IsColumnFound(theView, patientIDName) && IsColumnFound(theView, fallnummerName))
                    {
                        // Both values are read from the focused row, whichever of the two columns
                        // was clicked.
                        var patid = theView.GetRowCellValue(theView.FocusedRowHandle, patientIDName).ToString();
                        var fillnr = theView.GetRowCellValue(theView.FocusedRowHandle, fallnummerName).ToString();
                        CallbackHelper.SendPatIDAndFallID(patid, fillnr);
                    }
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Scans all columns, hidden ones included, and compares FieldName with an exact,
        /// case-sensitive match; it keeps scanning after a hit and returns true if any column
        /// matched.
        /// </summary>
        private static bool IsColumnFound(GridView theView, string theColumnName)
        {
            bool result = false;
            foreach (GridColumn aColumn in theView.Columns)
            {
                if (aColumn.FieldName == theColumnName)
                    result = true;
            }

            return result;
        }

        /// <summary>
        /// Focuses the editor, then sets a zero-length selection at the end of the text so it is
        /// not left fully selected; ScrollToCaret brings that position into view.
        /// </summary>
        public void SetCaretToStartPositionToAvoidFullTextSelection(DevExpress.XtraEditors.MemoEdit edit)
        {
            edit.Focus();
            edit.Select(edit.Text.Length, 0);
            edit.ScrollToCaret();
        }

    }
}
