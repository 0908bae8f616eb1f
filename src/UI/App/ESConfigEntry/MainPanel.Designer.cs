using System;

namespace Ice.UI.App.ESConfigEntry
{
    partial class MainPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("47446385-455b-4f81-ad91-16d4d7e886d6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("17991e93-6f22-4293-9c00-af276a9f67a5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
            this.detailPanel1 = new Ice.UI.App.ESConfigEntry.DetailPanel();
            this.listPanel1 = new Ice.UI.App.ESConfigEntry.ListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Wizard;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "detailPanel1";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(488, 112, 488, 192);
            dockableControlPane1.Size = new System.Drawing.Size(416, 280);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.Key = "listPanel1";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(64, 232, 520, 352);
            dockableControlPane2.Size = new System.Drawing.Size(416, 280);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.SelectedTabIndex = 1;
            dockAreaPane1.Size = new System.Drawing.Size(714, 365);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel1.EpiGuid = "d5488fbc-e47b-46b6-aa3e-9ab7d923315a";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(951, 339);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 0;
            // 
            // listPanel1
            // 
            this.listPanel1.AutoScroll = true;
            this.listPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanel1.EpiGuid = "5bc5702d-bf5b-4bcd-8555-a5be760a5449";
            this.listPanel1.EpiTabIndex = 1;
            this.listPanel1.Location = new System.Drawing.Point(0, 2);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(714, 339);
            this.listPanel1.TabDockManager = this.baseDockManager;
            this.listPanel1.TabIndex = 1;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(714, 365);
            this.windowDockingArea1.TabIndex = 10022;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.detailPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(951, 341);
            this.dockableWindow2.TabIndex = 10023;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.listPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(714, 341);
            this.dockableWindow1.TabIndex = 10024;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(714, 365);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
		public ListPanel listPanel1;
		public DetailPanel detailPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;        
    }
}
