/*
 * Sets localized captions on the designer-created controls, and then waits for a button.
 * "Continue" maps the Yes button's state to an export type, runs the German certification export
 * and closes the dialog. "Back" closes it without exporting.
 */
using MyResources.ZertifizierungsrelevantForm;
using OncoBoxBrust.BusinessLogic;
using System;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// Asks whether the outcome-quality matrix goes into the export of the certification data,
    /// then runs the German export.
    /// </summary>
    public partial class ZertifizierungsrelevantExportXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public ZertifizierungsrelevantExportXtraForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets text on controls that call creates.
            InitMyComponents();
        }

        private void InitMyComponents()
        {
            Text = ZertifizierungsrelevantResource.ZertifizierungsrelevantExportXtraFormText;
            memoEdit_text.Text = ZertifizierungsrelevantResource.memoEdit_text;
            layoutControlItemText.Text = ZertifizierungsrelevantResource.layoutControlItem_Optionale;
            layoutControlItemMatrixYes.Text = ZertifizierungsrelevantResource.layoutControlItem_Matrix;
            checkButtonMatrixYes.Text = ZertifizierungsrelevantResource.toggleSwitch_Yes;
            checkButtonMatrixNo.Text = ZertifizierungsrelevantResource.toggleSwitch_No;
            btnGoFurtherWithExport.Text = ZertifizierungsrelevantResource.btn_GoFurtherWithExport;
            btnBack.Text = ZertifizierungsrelevantResource.btn_Back;
        }

        private void btnGoFurtherWithExport_Click(object sender, EventArgs e)
        {
            // Only the Yes button is read, so the matrix is excluded whenever it is unchecked,
            // even if No is unchecked too.
            ConstantsExcel.ZertExportType zertExportType = checkButtonMatrixYes.Checked
                ? ConstantsExcel.ZertExportType.MatrixEQExportieren
                : ConstantsExcel.ZertExportType.MatrixEQNichtExportieren;
            // Close runs only after this call returns; if the export throws, the dialog stays
            // open.
            new ExcelLayoutService().ExportZertrelevanteDatenDE(zertExportType);
            Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Leaves without starting any export.
            Close();
        }
    }
}
