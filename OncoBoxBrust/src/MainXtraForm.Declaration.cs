namespace OncoBoxBrust
{
  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using OncoBoxBrust.Entities;
  using DevExpress.XtraGrid.Columns;

  public partial class MainXtraForm : XtraForm
  {

  }
}
