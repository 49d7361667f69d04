using MyResources.MainForm;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// The findings of the outcome-quality checks, in the layout of KBFehlerlisteXtraForm.
    /// </summary>
    public partial class MatrixFehlerlisteXtraForm : KBFehlerlisteXtraForm
    {
        public MatrixFehlerlisteXtraForm()
            : base(new AuffaelligkeitenEQService().GetAuffaelligkeitenEQDataSource(), MainResource.checkButton_FehlerlisteMatrix)
        {
            InitializeComponent();
        }
    }
}
