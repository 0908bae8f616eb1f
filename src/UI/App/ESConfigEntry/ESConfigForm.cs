/*
 * Runs an edit form for configuration rows, built around a Transaction that does all loading,
 * saving, deleting and validation. The constructor casts the transaction, links the status bar,
 * binds the tree and the navigation combo, and hooks handlers onto the list grid and the detail
 * key box. Grid inserts and deletes are cancelled and sent to the transaction instead, so rows are
 * only created or removed through it. Toolbar overrides forward to the same transaction calls.
 * Closing tries to save first and keeps the form open when that fails.
 */
namespace Ice.UI.App.ESConfigEntry {
    using System;
    using System.Windows.Forms;
    using Ice;
    using Ice.Lib;
    using Ice.Lib.Searches;
    using Ice.Lib.Framework;
    using Ice.BO;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    public class ESConfigForm : Ice.Lib.Framework.EpiBaseForm {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private Ice.Lib.Framework.EpiTreeViewPanel epiTreeViewPanel1;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        private System.ComponentModel.IContainer components = null;

        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;

		    private Transaction trans;

			/// <summary>
			/// Only builds the controls: it assigns no transaction, tree binding or event handlers.
			/// </summary>
			public ESConfigForm(Win2WebArgs args) : base() {
            InitializeComponent();
        }

        public ESConfigForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Throws InvalidCastException if the transaction is not a Transaction; every handler
            // below works through this field.
            this.trans = (Transaction) iTrans;

            // SearchName changes only when a primary adapter exists; otherwise it keeps whatever
            // the base form set.
            if (this.trans.PrimaryAdapter != null) {
                this.SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;
            }

            // "sbpStatus" is the key of the first status panel set in InitializeComponent, so
            // renaming either side breaks this lookup.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            base.SetupToolbarImages(this.baseToolbarsManager);

			// Tree nodes come from the ESConfig.ESServer column, and " - " joins the parts of a
			// node's text.
			EpiTreeBinding treeBinding = new EpiTreeBinding(new string[]{"ESConfig.ESServer"}, new string[]{""});
			treeBinding.SeparatorCharacter = " - ";
			this.epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new EpiTreeBinding[]{
																 treeBinding
														}
                                            ;
			this.epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;
			this.epiTreeViewPanel1.AllowDrop = true;

            // The navigation combo shows only the ESServer column.
            this.navControl.EpiCombo.SetColumnFilter(new string[] {"ESServer"});

            // Grid events
			this.mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
			this.mainPanel1.listPanel1.GrdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
			this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
			
			// DetailPanel Detail TextBox (multi-table)
			this.mainPanel1.detailPanel1.txtESServer.Validating += new System.ComponentModel.CancelEventHandler(this.KeyFieldValidating);

            // Created last, after every control and handler above is in place.
            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
        }

        protected override void OnFormLoaded() {
            base.OnFormLoaded();
            // Loads the first record before the New, Delete, Clear and Search tools are turned
            // off, so those tools are unavailable from the moment the form appears.
            trans.GetRecordOnFirstLoad();
            // create new is dissabled on design
            this.baseToolbarsManager.Tools["NewTool"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["DeleteTool"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["ClearTool"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["PrimarySearchTool"].SharedProps.Enabled = false;
            this.AutoToggleDeleteButton = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    // Removing a freshly built delegate works because delegates compare equal by
                    // target and method. This must remove the same four handlers the constructor
                    // added.
                    this.mainPanel1.detailPanel1.txtESServer.Validating -= new System.ComponentModel.CancelEventHandler(this.KeyFieldValidating);
                    this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.listPanel1.GrdList.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.listPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                } catch {
                    // A failure only shows a message with the form name; disposal of components
                    // and the base form still goes ahead.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESConfigForm));
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("99801ab0-4b01-4df5-aae8-4ee61fd5b996"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("ea506006-9bdf-49f7-8015-77698ef92e63"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("32c0bef2-03f7-4332-9ef3-2af1419f0694"), new System.Guid("99801ab0-4b01-4df5-aae8-4ee61fd5b996"), 0, new System.Guid("ea506006-9bdf-49f7-8015-77698ef92e63"), 0);
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.mainPanel1 = new Ice.UI.App.ESConfigEntry.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "29e08509-5e65-40c9-a174-1e9984a27786";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(212, 471);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "8e500a40-d493-43a6-bc37-e97cc1fb244c";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(640, 471);
            this.mainPanel1.TabIndex = 47;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "ESConfig.ESServer";
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(216, 392);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(287, 24);
            this.navControl.TabIndex = 36;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 541);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(857, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 52);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 489);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool8,
            buttonTool2,
            popupMenuTool9,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            controlContainerTool1.ControlName = "navControl";
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            controlContainerTool1});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool29.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool29.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool30.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool30.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool31.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool39.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool39.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = resources.GetObject("appearance17.Image");
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool42.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SegmentedStateButton;
            controlContainerTool2.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool16.SharedPropsInternal.Visible = false;
            popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool17.SharedPropsInternal.Visible = false;
            popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SegmentedStateButton;
            popupMenuTool18.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            popupMenuTool13,
            buttonTool37,
            stateButtonTool2,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            popupMenuTool14,
            controlContainerTool2,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            buttonTool44});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(857, 52);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 489);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(857, 52);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 541);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(857, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.DockedBefore = new System.Guid("99801ab0-4b01-4df5-aae8-4ee61fd5b996");
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.Key = "TreeView";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(212, 489);
            dockAreaPane2.DockedBefore = new System.Guid("ea506006-9bdf-49f7-8015-77698ef92e63");
            dockAreaPane2.FloatingLocation = new System.Drawing.Point(485, 263);
            dockAreaPane2.Size = new System.Drawing.Size(618, 494);
            dockAreaPane3.FloatingLocation = new System.Drawing.Point(291, 158);
            dockableControlPane2.Control = this.mainPanel1;
            dockableControlPane2.FlyoutSize = new System.Drawing.Size(-1, 463);
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(344, 224, 416, 304);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane3.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane3.Size = new System.Drawing.Size(640, 489);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2,
            dockAreaPane3});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 52);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 489);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(857, 52);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 489);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 52);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(857, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 541);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(857, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 52);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.Size = new System.Drawing.Size(857, 468);
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 52);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(217, 489);
            this.windowDockingArea2.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(212, 489);
            this.dockableWindow1.TabIndex = 55;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.mainPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(640, 489);
            this.dockableWindow2.TabIndex = 56;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(618, 494);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow2);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea3.Location = new System.Drawing.Point(217, 52);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.baseDockManager;
            this.windowDockingArea3.Size = new System.Drawing.Size(640, 494);
            this.windowDockingArea3.TabIndex = 54;
            // 
            // ESConfigForm
            // 
            this.ClientSize = new System.Drawing.Size(857, 561);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "ESConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        /// <summary>
        /// Shared by the New button and the grid's insert handler, so both paths create rows the
        /// same way.
        /// </summary>
        private void GetNew() {
            this.trans.GetNewESConfig();
        }
        #region Global Toolbar overrides
        protected override void OnClickNew() {
            GetNew();
            // After GetNew, focus goes to whichever tab is showing: the key box in the detail
            // panel, or the ESServer cell of the active grid row in the list.
            if (this.mainPanel1.baseDockManager.PaneFromControl(this.mainPanel1.detailPanel1).IsSelectedTab) {
                this.mainPanel1.detailPanel1.txtESServer.Focus();
            }
            if (this.mainPanel1.baseDockManager.PaneFromControl(this.mainPanel1.listPanel1).IsSelectedTab) {
                this.mainPanel1.listPanel1.GrdList.Focus();  
                // Assumes GetNew left an active row in the grid; the ESServer cell is activated
                // and then put into edit mode so typing starts in the key column.
                this.mainPanel1.listPanel1.GrdList.ActiveRow.Cells["ESServer"].Activate();
                this.mainPanel1.listPanel1.GrdList.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
            }
        }
        #endregion
        #region Dynamic Events

        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
		    // The grid's own row insert is cancelled so the only new row is the one the
		    // transaction adds. The event is set before GetNew so the transaction can tell the
		    // request came from the grid.
		    e.Cancel = true;
		    this.trans.SetCurrentEvent(TransactionEvent.GridHandlingNewRow);
			this.GetNew();
		}


        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
		    // Escape in the grid runs the same Undo as the toolbar button.
		    if (e.KeyCode == Keys.Escape) {
				this.Undo();
			}
        }
        private void Undo() {
		    trans.OnUndo();
		    // if form was cleared due cancel we need to set it on edit mode
		    if(this.mainPanel1.detailPanel1.txtESServer.Text == "")
		    {
			    // Makes the key box editable again and moves focus to it, so a new key can be
			    // entered straight away.
			    this.mainPanel1.detailPanel1.txtESServer.ReadOnly = false;
			    this.mainPanel1.detailPanel1.txtESServer.Focus();
		    }
        }
		#endregion
        #region EpiTransaction extended toolbar events
		protected override void OnClickRefresh() {
		    this.trans.OnRefresh();
		}
		protected override void OnClickSave() {
		    this.trans.OnUpdate();
		}
		protected override void OnClickUndo() {
		    this.Undo();
		}
		protected override void OnClickDelete() {
		    this.trans.OnDelete();
		}
		protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options) {
			// Limits the search result to a single row set before the transaction shows the
			// search.
			options.DataSetMode = Ice.Lib.Searches.DataSetMode.SingleRowSet;
			this.trans.OnShowSearch(options, null);
		}
		protected override void OnClickClear() {
		    // The key box text is cleared only when the transaction reports that the clear
		    // succeeded, so a refused clear leaves the shown key unchanged.
		    if (this.trans.OnClearDataSets()) {
				this.mainPanel1.detailPanel1.txtESServer.Text = "";
			    if (this.mainPanel1.baseDockManager.PaneFromControl(this.mainPanel1.detailPanel1).IsSelectedTab) {
					this.mainPanel1.detailPanel1.txtESServer.Focus();
				}
			}
		}
		
		#endregion
		
		private void KeyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e) {
						// A DBNull, null or empty key is accepted without asking the transaction.
						// Otherwise a false result from OnValidateKeyField cancels validation,
						// which keeps focus in the key box.
						if (this.mainPanel1.detailPanel1.txtESServer.Value != System.DBNull.Value && this.mainPanel1.detailPanel1.txtESServer.Value != null && !String.IsNullOrEmpty(this.mainPanel1.detailPanel1.txtESServer.Value.ToString())) {
							e.Cancel = !this.trans.OnValidateKeyField(this.mainPanel1.detailPanel1.txtESServer);
	} else {
					  e.Cancel = false;
                      }
		}
		
		private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
			// The grid never removes rows itself; deletion, and any confirmation, is left to the
			// transaction.
			e.Cancel = true;
			this.trans.OnDelete();
		}
		
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Marks the closing event before saving so the transaction knows why OnUpdate is
            // called. A false result cancels the close, and the base handler still runs with that
            // decision.
            this.trans.SetCurrentEvent(TransactionEvent.FormIsClosing);
            if(!this.trans.OnUpdate())
            {    
                e.Cancel = true;
            }
            base.OnClosing(e);
        }
	}
}
