#region DevExpress
namespace OncoBoxBrust.Forms {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Rows;
    using OncoBoxBrust.BusinessLogic;
    using OncoBoxBrust.Entities;
    using OncoBoxBrust.Support;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class PatientInfoXtraUserControl : XtraUserControl {
        private MyVGridControl _myVgrid = new MyVGridControl();
        private int _selectedRowHandle = 0;


        public PatientInfoXtraUserControl(List<DSPatientBrust.FallRow> faelleList) {
            InitializeComponent();
            this.InitMyComponents(faelleList);
        }

        void InitMyComponents(List<DSPatientBrust.FallRow> faelleList) {
            DevExpress.XtraLayout.LayoutControl layoutControl = new DevExpress.XtraLayout.LayoutControl();
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(layoutControl);

            DevExpress.XtraLayout.LayoutControlItem layoutControlItemklShowPIrow = layoutControl.Root.AddItem();
            layoutControlItemklShowPIrow.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItemklShowPIrow.Control = this._myVgrid;
            layoutControlItemklShowPIrow.TextVisible = false;

            if (_myVgrid.Rows.Count == 0) this.AddRowsToVerticalGrid(_myVgrid);

            PatientInfoService pis = new PatientInfoService();
            _myVgrid.DataSource = pis.GetAllPatientsInformationBindinglist(faelleList);



            this._myVgrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;

            LayoutUtilities layoutHelper = new LayoutUtilities();
            layoutHelper.AddCopyFunctionalityToVerticalGrid(_myVgrid);
        }
        void AddRowsToVerticalGrid(MyVGridControl aMyVGridControlPatientInfo) {
            AddCategoryRow(aMyVGridControlPatientInfo, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Stammdaten, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Stammdaten);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PatientID), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_PatientID);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Fallnummer), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Fallnummer);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Fallart), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Fallart);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Age), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Age);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Geschlecht), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Geschlecht);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DatumErstdiagnose), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_DatumErstdiagnose);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.SynchroneBehandlung), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_SynchroneBehandlung);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Seitenlokalisation), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Seitenlokalisation);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Studienpatientin), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Studienpatientin);

            AddCategoryRow(aMyVGridControlPatientInfo, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Diagnose, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Diagnose);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PraeTNM), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_PraeTNM);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.HormonrezeptorStatus), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_HormonrezeptorStatus);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Her2Status), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Her2Status);

            AddCategoryRow(aMyVGridControlPatientInfo, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Operation, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Operation);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.OperationsdatumBET), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_OperationsdatumBET);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.OperationsdatumAblatio), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_OperationsdatumAblatio);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Revisionsoperation), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Revisionsoperation);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Brustrekonstruktion), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Brustrekonstruktion);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.SentinellymphknotenEntfernung), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_SentinellymphknotenEntfernung);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Axilladissektion), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Axilladissektion);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PathologischesTNM), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_PathologischesTNM);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Resektionsrand), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Resektionsrand);

            AddCategoryRow(aMyVGridControlPatientInfo, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Strahlentherapie, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_Strahlentherapie);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Strahlentherapie), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Strahlentherapie);

            AddCategoryRow(aMyVGridControlPatientInfo, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_SystemischeTherapie, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_SystemischeTherapie);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Chemotherapie), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Chemotherapie);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.EndokrineThreapie), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_EndokrineThreapie);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Trastuzumabtherapie), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Trastuzumabtherapie);

            AddCategoryRow(aMyVGridControlPatientInfo, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_FollowUp, MyResources.PatientInfoForm.PatientenInfoResource.categoryRow_FollowUp);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Lokalrezidiv), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Lokalrezidiv);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Lymphknotenrezidiv), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Lymphknotenrezidiv);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Fernmetastasen), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Fernmetastasen);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Zweittumor), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Zweittumor);
            AddEditorRow(aMyVGridControlPatientInfo, PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Todesdatum), Constants.SpaceX4 + MyResources.PatientInfoForm.PatientenInfoResource.row_Todesdatum);
        }

        void AddEditorRow(MyVGridControl myVGridControl, string fieldName, string caption) {
            EditorRow erow = new EditorRow();
            erow.Properties.FieldName = fieldName;
            erow.Properties.Caption = caption;

            RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
            memoEdit.WordWrap = true;
            memoEdit.ReadOnly = true;

            erow.Properties.RowEdit = memoEdit;

            myVGridControl.Rows.Add(erow);
        }


        void AddCategoryRow(MyVGridControl myVGridControl, string fieldName, string caption) {
            CategoryRow crow = new CategoryRow();
            crow.Properties.FieldName = fieldName;
            crow.Properties.Caption = caption;
            myVGridControl.Rows.Add(crow);
        }
        bool init = true;

        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // PatientInfoXtraUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "PatientInfoXtraUserControl";
            this.Size = new System.Drawing.Size(424, 548);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
#endregion
