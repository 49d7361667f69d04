namespace OncoBoxBrust.Forms
{
    partial class MatrixFehlerlisteXtraForm
    {
        private void InitializeComponent()
        {
            // The controls come from KBFehlerlisteXtraForm; the name tells the main window's
            // lookups the two lists apart.
            this.Name = "MatrixFehlerlisteXtraForm";
        }
    }
}
