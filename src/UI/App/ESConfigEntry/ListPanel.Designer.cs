namespace Ice.UI.App.ESConfigEntry
{
    partial class ListPanel
    {
        private Ice.Lib.Framework.EpiUltraGrid grdList;
        private Ice.BO.ESConfigDSDataSet esConfigDSDataSet1;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Ice.Lib.Framework.EpiUltraGrid GrdList { get { return grdList; } }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ESConfig", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESServer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndexRebuild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupportedIndex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxBAQPerIndex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SearchIndexDefaultName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BAQQueryTimeOut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.esConfigDSDataSet1 = new Ice.BO.ESConfigDSDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esConfigDSDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "ESConfig";
            this.grdList.DataSource = this.esConfigDSDataSet1;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn4.Header.VisiblePosition = 0;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
            ultraGridColumn4.ForceApplyResources = "Header";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 2;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridColumn24.Header.VisiblePosition = 3;
            resources.ApplyResources(ultraGridColumn24.Header, "ultraGridColumn25.Header");
            ultraGridColumn24.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn26.Header");
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.ForceApplyResources = "Header";
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            resources.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn28.Header");
            ultraGridColumn27.ForceApplyResources = "Header";
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Hidden = true;
            resources.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn27.Header");
            ultraGridColumn26.ForceApplyResources = "Header";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn14,
            ultraGridColumn6,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn27,
            ultraGridColumn26,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "ESConfig";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(782, 344);
            this.grdList.TabIndex = 20;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // esConfigDSDataSet1
            // 
            this.esConfigDSDataSet1.DataSetName = "ESConfigDSDataSet";
            this.esConfigDSDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grdList);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(784, 352);
            this.Controls.SetChildIndex(this.grdList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esConfigDSDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
