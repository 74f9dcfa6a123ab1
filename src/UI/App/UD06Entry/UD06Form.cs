/*
 * A Windows Forms entry screen for UD06 records, built on EpiBaseForm, that hands all data work to
 * a Transaction. The transaction constructor wires the status panel, a key-visibility callback, a
 * tree bound to UD06.Key1, the navigation combo's column filter, and grid and key-field event
 * handlers. Dispose removes those handlers in reverse order. The toolbar overrides each call one
 * transaction method, and most of them discard exceptions. Closing first runs an update and
 * cancels the close when that returns false or throws BusinessObjectException.
 */
using System;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Ice.Common;
using Ice.UI.Shared.UDSupport;

namespace Ice.UI.App.UD06Entry
{
    /// <summary>
    /// Summary description for UD06Form.
    /// </summary>
    public class UD06Form : Ice.Lib.Framework.EpiBaseForm
    {
        #region Controls and form variables

        /// <summary>
        /// The constructor looks up its panel keyed "sbpStatus" by name and gives it to the
        /// transaction, so that key must match the one set in InitializeComponent.
        /// </summary>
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
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        /// <summary>
        /// A hidden combo bound to UD06.Key1 that sits in the navigation toolbar; the constructor
        /// narrows its visible columns to Key1.
        /// </summary>
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        #endregion

        #region Additional variables
        /// <summary>
        /// Assigned only by the EpiTransaction constructor; the data handlers below all go through
        /// it.
        /// </summary>
        private Transaction trans;
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Builds the controls only; no transaction, bindings or event handlers are set up on this
        /// path.
        /// </summary>
        public UD06Form(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }        
        
        public UD06Form(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            InitializeComponent();
            // The cast throws InvalidCastException unless the passed transaction is really a
            // Transaction.
            trans = (Transaction)iTrans;
            // SearchName is taken from the primary adapter only when one exists; otherwise the
            // base value stays.
            if (trans.PrimaryAdapter != null)
            {
                SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }
            
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            // Lets the transaction ask which of the five key boxes are shown, by number, through
            // IsKeyControlVisible.
            trans.IsKeyControlVisible = new IsKeyControlVisibleHandler(IsKeyControlVisible);

            SetupToolbarImages(baseToolbarsManager);

            // Each UD06 row appears as a tree node keyed by Key1, with the TreeViewNode image
            // index.
            EpiTreeBinding theTreeBinding1 = new EpiTreeBinding("UD06.Key1", EpiUIImages.IndexOf("TreeViewNode"));
           
			epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new EpiTreeBinding[]{theTreeBinding1};

            epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = true;
            
            navControl.EpiCombo.SetColumnFilter(new string[]{"Key1"});

            // Grid inserts, Escape presses and deletions are all sent to the transaction instead
            // of being handled by the grid.
            mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.listPanel1.GrdList.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
            mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += grid_BeforeRowsDeleted;

            // All five key boxes share one Validating handler, which checks the full compound key.
            mainPanel1.detailPanel1.txtKeyField.Validating += keyFieldValidating;
            mainPanel1.detailPanel1.txtKeyField2.Validating += keyFieldValidating;
            mainPanel1.detailPanel1.txtKeyField3.Validating += keyFieldValidating;
            mainPanel1.detailPanel1.txtKeyField4.Validating += keyFieldValidating;
            mainPanel1.detailPanel1.txtKeyField5.Validating += keyFieldValidating;
            mainPanel1.detailPanel1.btnKeyField.Click += btnKeyField_Click;

            // Created last, once trans is assigned, because it is built over the transaction.
            retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(trans);

        }

        #endregion

        #region Dispose form

        /// <summary>
        /// Handlers are removed in reverse order of subscription. If one removal throws, the rest
        /// are skipped, a localized message with the form name is shown, and disposal still goes
        /// on.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                #region Deregister Events
                try
                {
                    mainPanel1.detailPanel1.btnKeyField.Click -= btnKeyField_Click;
                    mainPanel1.detailPanel1.txtKeyField5.Validating -= keyFieldValidating;
                    mainPanel1.detailPanel1.txtKeyField4.Validating -= keyFieldValidating;
                    mainPanel1.detailPanel1.txtKeyField3.Validating -= keyFieldValidating;
                    mainPanel1.detailPanel1.txtKeyField2.Validating -= keyFieldValidating;
                    mainPanel1.detailPanel1.txtKeyField.Validating -= keyFieldValidating;

                    mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= grid_BeforeRowsDeleted;
                    mainPanel1.listPanel1.GrdList.KeyDown -= grid_KeyDown;
                    mainPanel1.listPanel1.GrdList.BeforeRowInsert -= beforeRowInsert;
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                #endregion

                #region Dispose Objects Declared

                // Holds the toolbars manager and the dock manager, both created with this
                // container.
                if (components != null)
                {
                    components.Dispose();

                }
                #endregion
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UD06Form));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar2_Toolbar_Toolbar_PopupMenu_Tool_NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar2_Toolbar_Toolbar_PopupMenu_Tool_SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar2_Toolbar_Toolbar_Button_Tool_UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar3_Toolbar_Toolbar_Button_Tool_PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ultraToolbar3_Toolbar_Toolbar_Control_Container_Tool_NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraUtilityMenu_MainMenu_FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_FileMenu_NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_FileMenu_SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_FileMenu_DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_FileMenu_PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_FileMenu_PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_FileMenu_ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraUtilityMenu_MainMenu_EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_EditMenu_UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_EditMenu_CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_EditMenu_CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_EditMenu_PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraUtilityMenu_MainMenu_HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraUtilityMenu_MainMenu_HelpMenu_AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarManager_Tools_SharedTool_ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ultraToolbarManager_Tools_SharedTool_ToolsMenu_CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ToolsMenu_SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ToolsMenu_TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ToolsMenu_RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ToolsMenu_OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ToolsMenu_ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ultraToolbarManager_Tools_SharedTool_CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarManager_Tools_SharedTool_NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ultraToolbarManager_Tools_SharedTool_NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarManager_Tools_SharedTool_ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarManager_Tools_SharedTool_FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarManager_Tools_SharedTool_ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarManager_Tools_SharedTool_SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarManager_Tools_SharedTool_UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.mainPanel1 = new Ice.UI.App.UD06Entry.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "UD06.Key1";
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
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "5d9fe599-e39a-4ead-bb6c-7bc0a8195f63";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(197, 351);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(534, 343);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 426);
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
            this.baseStatusBar.Size = new System.Drawing.Size(736, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_FileMenu,
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_EditMenu,
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_ViewMenu,
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_FavoritesMenu,
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_ToolsMenu,
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_ActionsMenu,
            ultraToolbar1_Toolbar_Toolbar_PopupMenu_Tool_HelpMenu});
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_PrintTool.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_CutTool.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_NewTool,
            ultraToolbar2_Toolbar_Toolbar_PopupMenu_Tool_NewMenuTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_SaveTool,
            ultraToolbar2_Toolbar_Toolbar_PopupMenu_Tool_SaveMenuTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_DeleteTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_PrintTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_PrintPreviewTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_CutTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_CopyTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_PasteTool,
            ultraToolbar2_Toolbar_Toolbar_Button_Tool_UndoTool});
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            ultraToolbar3_Toolbar_Toolbar_Control_Container_Tool_NavigationTool.Control = this.navControl;
            ultraToolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar3_Toolbar_Toolbar_Button_Tool_PrimarySearchTool,
            ultraToolbar3_Toolbar_Toolbar_Control_Container_Tool_NavigationTool});
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            ultraUtilityMenu_MainMenu_FileMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraUtilityMenu_MainMenu_FileMenu.SharedProps.Caption = resources.GetString("resource.Caption");
            ultraUtilityMenu_MainMenu_FileMenu.SharedProps.Category = resources.GetString("resource.Category");
            ultraUtilityMenu_MainMenu_FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraUtilityMenu_MainMenu_FileMenu_NewTool,
            ultraUtilityMenu_MainMenu_FileMenu_SaveTool,
            ultraUtilityMenu_MainMenu_FileMenu_DeleteTool,
            ultraUtilityMenu_MainMenu_FileMenu_PrintTool,
            ultraUtilityMenu_MainMenu_FileMenu_PrintPreviewTool,
            ultraUtilityMenu_MainMenu_FileMenu_ExitTool});
            ultraUtilityMenu_MainMenu_EditMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraUtilityMenu_MainMenu_EditMenu.SharedProps.Caption = resources.GetString("resource.Caption1");
            ultraUtilityMenu_MainMenu_EditMenu.SharedProps.Category = resources.GetString("resource.Category1");
            ultraUtilityMenu_MainMenu_EditMenu_CutTool.InstanceProps.IsFirstInGroup = true;
            ultraUtilityMenu_MainMenu_EditMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraUtilityMenu_MainMenu_EditMenu_UndoTool,
            ultraUtilityMenu_MainMenu_EditMenu_CutTool,
            ultraUtilityMenu_MainMenu_EditMenu_CopyTool,
            ultraUtilityMenu_MainMenu_EditMenu_PasteTool});
            ultraUtilityMenu_MainMenu_HelpMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraUtilityMenu_MainMenu_HelpMenu.SharedProps.Caption = resources.GetString("resource.Caption2");
            ultraUtilityMenu_MainMenu_HelpMenu.SharedProps.Category = resources.GetString("resource.Category2");
            ultraUtilityMenu_MainMenu_HelpMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraUtilityMenu_MainMenu_HelpMenu_AboutTool});
            appearance13.Image = 0;
            ultraToolbarManager_Tools_SharedTool_NewTool.SharedProps.AppearancesLarge.Appearance = appearance13;
            appearance16.Image = 0;
            ultraToolbarManager_Tools_SharedTool_NewTool.SharedProps.AppearancesSmall.Appearance = appearance16;
            ultraToolbarManager_Tools_SharedTool_NewTool.SharedProps.Caption = resources.GetString("resource.Caption3");
            ultraToolbarManager_Tools_SharedTool_NewTool.SharedProps.Category = resources.GetString("resource.Category3");
            appearance22.Image = 2;
            ultraToolbarManager_Tools_SharedTool_SaveTool.SharedProps.AppearancesLarge.Appearance = appearance22;
            appearance24.Image = 2;
            ultraToolbarManager_Tools_SharedTool_SaveTool.SharedProps.AppearancesSmall.Appearance = appearance24;
            ultraToolbarManager_Tools_SharedTool_SaveTool.SharedProps.Caption = resources.GetString("resource.Caption4");
            ultraToolbarManager_Tools_SharedTool_SaveTool.SharedProps.Category = resources.GetString("resource.Category4");
            appearance25.Image = 3;
            ultraToolbarManager_Tools_SharedTool_DeleteTool.SharedProps.AppearancesLarge.Appearance = appearance25;
            appearance27.Image = 3;
            ultraToolbarManager_Tools_SharedTool_DeleteTool.SharedProps.AppearancesSmall.Appearance = appearance27;
            ultraToolbarManager_Tools_SharedTool_DeleteTool.SharedProps.Caption = resources.GetString("resource.Caption5");
            ultraToolbarManager_Tools_SharedTool_DeleteTool.SharedProps.Category = resources.GetString("resource.Category5");
            ultraToolbarManager_Tools_SharedTool_DeleteTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            ultraToolbarManager_Tools_SharedTool_ExitTool.SharedProps.Caption = resources.GetString("resource.Caption6");
            ultraToolbarManager_Tools_SharedTool_ExitTool.SharedProps.Category = resources.GetString("resource.Category6");
            appearance28.Image = 4;
            ultraToolbarManager_Tools_SharedTool_CutTool.SharedProps.AppearancesLarge.Appearance = appearance28;
            appearance30.Image = 4;
            ultraToolbarManager_Tools_SharedTool_CutTool.SharedProps.AppearancesSmall.Appearance = appearance30;
            ultraToolbarManager_Tools_SharedTool_CutTool.SharedProps.Caption = resources.GetString("resource.Caption7");
            ultraToolbarManager_Tools_SharedTool_CutTool.SharedProps.Category = resources.GetString("resource.Category7");
            ultraToolbarManager_Tools_SharedTool_CutTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            appearance10.Image = 5;
            ultraToolbarManager_Tools_SharedTool_CopyTool.SharedProps.AppearancesLarge.Appearance = appearance10;
            appearance18.Image = 5;
            ultraToolbarManager_Tools_SharedTool_CopyTool.SharedProps.AppearancesSmall.Appearance = appearance18;
            ultraToolbarManager_Tools_SharedTool_CopyTool.SharedProps.Caption = resources.GetString("resource.Caption8");
            ultraToolbarManager_Tools_SharedTool_CopyTool.SharedProps.Category = resources.GetString("resource.Category8");
            ultraToolbarManager_Tools_SharedTool_CopyTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance31.Image = 6;
            ultraToolbarManager_Tools_SharedTool_PasteTool.SharedProps.AppearancesLarge.Appearance = appearance31;
            appearance33.Image = 6;
            ultraToolbarManager_Tools_SharedTool_PasteTool.SharedProps.AppearancesSmall.Appearance = appearance33;
            ultraToolbarManager_Tools_SharedTool_PasteTool.SharedProps.Caption = resources.GetString("resource.Caption9");
            ultraToolbarManager_Tools_SharedTool_PasteTool.SharedProps.Category = resources.GetString("resource.Category9");
            ultraToolbarManager_Tools_SharedTool_PasteTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            ultraToolbarManager_Tools_SharedTool_AboutTool.SharedProps.Caption = resources.GetString("resource.Caption10");
            ultraToolbarManager_Tools_SharedTool_AboutTool.SharedProps.Category = resources.GetString("resource.Category10");
            appearance34.Image = 8;
            ultraToolbarManager_Tools_SharedTool_PrintTool.SharedProps.AppearancesLarge.Appearance = appearance34;
            appearance36.Image = 8;
            ultraToolbarManager_Tools_SharedTool_PrintTool.SharedProps.AppearancesSmall.Appearance = appearance36;
            ultraToolbarManager_Tools_SharedTool_PrintTool.SharedProps.Caption = resources.GetString("resource.Caption11");
            ultraToolbarManager_Tools_SharedTool_PrintTool.SharedProps.Category = resources.GetString("resource.Category11");
            appearance38.Image = 7;
            ultraToolbarManager_Tools_SharedTool_PrintPreviewTool.SharedProps.AppearancesLarge.Appearance = appearance38;
            appearance40.Image = 7;
            ultraToolbarManager_Tools_SharedTool_PrintPreviewTool.SharedProps.AppearancesSmall.Appearance = appearance40;
            ultraToolbarManager_Tools_SharedTool_PrintPreviewTool.SharedProps.Caption = resources.GetString("resource.Caption12");
            ultraToolbarManager_Tools_SharedTool_PrintPreviewTool.SharedProps.Category = resources.GetString("resource.Category12");
            ultraToolbarManager_Tools_SharedTool_PrintPreviewTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            ultraToolbarManager_Tools_SharedTool_ToolsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraToolbarManager_Tools_SharedTool_ToolsMenu.SharedProps.Caption = resources.GetString("resource.Caption13");
            ultraToolbarManager_Tools_SharedTool_ToolsMenu.SharedProps.Category = resources.GetString("resource.Category13");
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DropDown;
            ultraToolbarManager_Tools_SharedTool_ToolsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_CustomizeTool,
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_SaveCustomTool,
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_TransUIUtilTool,
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_RefreshTranslationTool,
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_OptionsTool,
            ultraToolbarManager_Tools_SharedTool_ToolsMenu_ResetLayoutsTool});
            ultraToolbarManager_Tools_SharedTool_SaveCustomTool.SharedProps.Caption = resources.GetString("resource.Caption14");
            ultraToolbarManager_Tools_SharedTool_SaveCustomTool.SharedProps.Category = resources.GetString("resource.Category14");
            ultraToolbarManager_Tools_SharedTool_CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DropDown;
            ultraToolbarManager_Tools_SharedTool_CustomizeTool.SharedProps.Caption = resources.GetString("resource.Caption15");
            ultraToolbarManager_Tools_SharedTool_CustomizeTool.SharedProps.Category = resources.GetString("resource.Category15");
            ultraToolbarManager_Tools_SharedTool_logoTool.SharedProps.Caption = resources.GetString("resource.Caption16");
            ultraToolbarManager_Tools_SharedTool_logoTool.SharedProps.Category = resources.GetString("resource.Category16");
            ultraToolbarManager_Tools_SharedTool_TransUIUtilTool.SharedProps.Caption = resources.GetString("resource.Caption17");
            ultraToolbarManager_Tools_SharedTool_RefreshTranslationTool.SharedProps.Caption = resources.GetString("resource.Caption18");
            ultraToolbarManager_Tools_SharedTool_OptionsTool.SharedProps.Caption = resources.GetString("resource.Caption19");
            appearance37.Image = resources.GetObject("appearance17.Image");
            ultraToolbarManager_Tools_SharedTool_PrimarySearchTool.SharedProps.AppearancesSmall.Appearance = appearance37;
            ultraToolbarManager_Tools_SharedTool_PrimarySearchTool.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            ultraToolbarManager_Tools_SharedTool_ResetLayoutsTool.SharedProps.Caption = resources.GetString("resource.Caption20");
            ultraToolbarManager_Tools_SharedTool_NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            ultraToolbarManager_Tools_SharedTool_NavigationTool.Control = this.navControl;
            ultraToolbarManager_Tools_SharedTool_NavigationTool.SharedProps.Caption = resources.GetString("resource.Caption21");
            ultraToolbarManager_Tools_SharedTool_ViewMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraToolbarManager_Tools_SharedTool_ViewMenu.SharedProps.Caption = resources.GetString("resource.Caption22");
            ultraToolbarManager_Tools_SharedTool_ViewMenu.SharedProps.Category = resources.GetString("resource.Category17");
            ultraToolbarManager_Tools_SharedTool_ViewMenu.SharedProps.Visible = false;
            ultraToolbarManager_Tools_SharedTool_FavoritesMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraToolbarManager_Tools_SharedTool_FavoritesMenu.SharedProps.Caption = resources.GetString("resource.Caption23");
            ultraToolbarManager_Tools_SharedTool_FavoritesMenu.SharedProps.Category = resources.GetString("resource.Category18");
            ultraToolbarManager_Tools_SharedTool_FavoritesMenu.SharedProps.Visible = false;
            ultraToolbarManager_Tools_SharedTool_ActionsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            ultraToolbarManager_Tools_SharedTool_ActionsMenu.SharedProps.Caption = resources.GetString("resource.Caption24");
            ultraToolbarManager_Tools_SharedTool_ActionsMenu.SharedProps.Category = resources.GetString("resource.Category19");
            ultraToolbarManager_Tools_SharedTool_ActionsMenu.SharedProps.Visible = false;
            ultraToolbarManager_Tools_SharedTool_SaveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            ultraToolbarManager_Tools_SharedTool_SaveMenuTool.SharedProps.Visible = false;
            ultraToolbarManager_Tools_SharedTool_UndoTool.SharedProps.Caption = resources.GetString("resource.Caption25");
            ultraToolbarManager_Tools_SharedTool_UndoTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraUtilityMenu_MainMenu_FileMenu,
            ultraUtilityMenu_MainMenu_EditMenu,
            ultraUtilityMenu_MainMenu_HelpMenu,
            ultraToolbarManager_Tools_SharedTool_NewTool,
            ultraToolbarManager_Tools_SharedTool_SaveTool,
            ultraToolbarManager_Tools_SharedTool_DeleteTool,
            ultraToolbarManager_Tools_SharedTool_ExitTool,
            ultraToolbarManager_Tools_SharedTool_CutTool,
            ultraToolbarManager_Tools_SharedTool_CopyTool,
            ultraToolbarManager_Tools_SharedTool_PasteTool,
            ultraToolbarManager_Tools_SharedTool_AboutTool,
            ultraToolbarManager_Tools_SharedTool_PrintTool,
            ultraToolbarManager_Tools_SharedTool_PrintPreviewTool,
            ultraToolbarManager_Tools_SharedTool_ToolsMenu,
            ultraToolbarManager_Tools_SharedTool_SaveCustomTool,
            ultraToolbarManager_Tools_SharedTool_CustomizeTool,
            ultraToolbarManager_Tools_SharedTool_logoTool,
            ultraToolbarManager_Tools_SharedTool_TransUIUtilTool,
            ultraToolbarManager_Tools_SharedTool_RefreshTranslationTool,
            ultraToolbarManager_Tools_SharedTool_OptionsTool,
            ultraToolbarManager_Tools_SharedTool_PrimarySearchTool,
            ultraToolbarManager_Tools_SharedTool_ResetLayoutsTool,
            ultraToolbarManager_Tools_SharedTool_NewMenuTool,
            ultraToolbarManager_Tools_SharedTool_NavigationTool,
            ultraToolbarManager_Tools_SharedTool_ViewMenu,
            ultraToolbarManager_Tools_SharedTool_FavoritesMenu,
            ultraToolbarManager_Tools_SharedTool_ActionsMenu,
            ultraToolbarManager_Tools_SharedTool_SaveMenuTool,
            ultraToolbarManager_Tools_SharedTool_UndoTool});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 55);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 371);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(736, 55);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 371);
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
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(736, 55);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 426);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(736, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.DockedBefore = new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b");
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(197, 369);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane2.Control = this.mainPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane2.Size = new System.Drawing.Size(534, 363);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(534, 363);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 55);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 371);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(736, 55);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 371);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 55);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(736, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 426);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(736, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 55);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(202, 371);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(534, 363);
            this.dockableWindow3.TabIndex = 47;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(202, 55);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(534, 368);
            this.windowDockingArea2.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(197, 369);
            this.dockableWindow1.TabIndex = 48;
            // 
            // UD06Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(736, 446);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "UD06Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Class 'main' method

        /// <summary>
        /// WinForms needs a single-threaded apartment; startup is left to Launch rather than
        /// building this form here.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            new Ice.Lib.App.Launch().Run();
        }
        #endregion

         #region Insert, Save, Delete, Search, Clear
        
        //Misc
        private void GetNew()
        {
            // Only BusinessObjectException is discarded here; any other exception reaches the
            // caller.
            try   
            {
                trans.GetNew();
            }
			catch (Ice.Common.BusinessObjectException)
			{
			}
        }
        /// <summary>
        /// After creating the record, focus moves according to which main-panel tab is selected. On
        /// the detail tab the first key box gets focus. On the list tab the new row's Key1 cell is
        /// put into edit with its text selected.
        /// </summary>
        protected override void OnClickNew()
        {
            try
            {
                trans.GetNew();
                //Set the focus on the newly added record
                if (mainPanel1.baseDockManager.PaneFromControl(mainPanel1.detailPanel1).IsSelectedTab)
                {
                    mainPanel1.detailPanel1.txtKeyField.Focus();
                }
                if (mainPanel1.baseDockManager.PaneFromControl(mainPanel1.listPanel1).IsSelectedTab)
                {
                    mainPanel1.listPanel1.GrdList.Focus();
                    // This relies on GetNew having made the new row the active row. "Key1" is the
                    // key of the grid's key column. Any exception is swallowed by the catch below.
                    mainPanel1.listPanel1.GrdList.ActiveRow.Cells["Key1"].Activate();
                    mainPanel1.listPanel1.GrdList.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EditCellWithSelectAll, false, false);
                }
            }
			catch
			{
			}
			
        }        
        /// <summary>
        /// Update's bool result is not used here, unlike in OnClosing, and exceptions are
        /// discarded.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                trans.Update();
            }
			catch
			{
			}
			
        }        

        #endregion

		#region Overrides
        /// <summary>
        /// Cancelling stops the grid from adding its own row. The current event is marked NewRow so
        /// the transaction knows the request came from the grid, and the record is then created
        /// through GetNew.
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(TransactionEvent.NewRow);
            try
            {
                trans.GetNew();
            }
            catch
            {
            }
        }     
        
        /// <summary>
        /// Only Escape is acted on, as an undo through the transaction; other keys pass through
        /// untouched.
        /// </summary>
        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                try
                {
                    trans.Undo();
                }
				catch
				{
				}
            }
        }
        /// <summary>
        /// Does the same as OnClickUndo, discarding any exception from the transaction.
        /// </summary>
        private void Undo()
        {
            try
            {
				trans.Undo();
            }
            catch
            {
            }
        }
        protected override void OnClickUndo() 
        {
            try
            {
                trans.Undo();
            }
            catch
            { 
            }
        }

        /// <summary>
        /// UpdateData already catches everything, so this outer try adds a second layer.
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                UpdateData();

            }
            catch
            {
            }
        }
        protected override void OnClickDelete()
        {
            try
            {
                trans.Delete();

            }
            catch {
            }
        }

        /// <summary>
        /// Forces RowSet mode on the caller's options before invoking the search, overwriting
        /// whatever mode they held.
        /// </summary>
        protected override void OnClickSearch(SearchOptions options)
        {
            try
            {
                options.DataSetMode = DataSetMode.RowSet;
                trans.InvokeSearch(options);
            }
            catch
            {
            }            
        }
     
		/// <summary>
		/// Clears the datasets, then blanks only the first key box and focuses it if the detail tab
		/// is selected. If ClearDataSets throws, the box keeps its text.
		/// </summary>
		protected override void OnClickClear()
        {
            try
            {
                trans.ClearDataSets();
                mainPanel1.detailPanel1.txtKeyField.Text="";
                if (mainPanel1.baseDockManager.PaneFromControl(mainPanel1.detailPanel1).IsSelectedTab)
                {
                    mainPanel1.detailPanel1.txtKeyField.Focus();
                }				
            }
            catch
            {
            }                
        }

        /// <summary>
        /// Passes every misc tool key straight to the base form.
        /// </summary>
        protected override void OnClickMiscTool(string ToolKey)
        {
            base.OnClickMiscTool(ToolKey);
        }

        #endregion


        #region Control and Form Event Handlers

        /// <summary>
        /// Senders that are not EpiTextBox leave e.Cancel as it was, so they are never blocked.
        /// </summary>
        private void keyFieldValidating(object sender, CancelEventArgs e)
        {
            if(sender is EpiTextBox)
            {
                //An actual user typed something into the textbox.  Validate it.
                // A false result sets Cancel, which keeps focus in the key box until the value
                // passes. All five boxes are passed, not just the sender, so the whole compound
                // key is checked together.
                e.Cancel = !trans.ValidateKeyField(
                                    sender, 
                                    mainPanel1.detailPanel1.txtKeyField,
                                    mainPanel1.detailPanel1.txtKeyField2,
                                    mainPanel1.detailPanel1.txtKeyField3,
                                    mainPanel1.detailPanel1.txtKeyField4,
                                    mainPanel1.detailPanel1.txtKeyField5);
            }
        }

        /// <summary>
        /// Opens the search as a modal dialog in RowSet mode, using fresh options rather than the
        /// toolbar's.
        /// </summary>
        private void btnKeyField_Click(object sender, System.EventArgs e)
        {
            SearchOptions options = new SearchOptions(SearchMode.ShowDialog);
            options.DataSetMode = DataSetMode.RowSet;
            try
            {
                trans.InvokeSearch(options);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The grid never removes rows itself; deletion is done by the transaction's Delete for the
        /// current record.
        /// </summary>
        void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;  //Set before try in case delete fails.
            try
            {
                trans.Delete();
            }
            catch
            { }

        }


        #endregion


        /// <summary>
        /// Empty hook that SetDisplay calls after the base display setup.
        /// </summary>
        private void SetupCombos()
        {
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
            SetupCombos();
        }
        /// <summary>
        /// The event is set to Closing before Update so the transaction handles this save as a
        /// close-time save. base.OnClosing runs only when the update succeeds, so base closing
        /// logic is skipped whenever the close is cancelled.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            trans.SetCurrentEvent(TransactionEvent.Closing);
            try
            {
                // Cancel the closing if the user clicked cancel on save before exit dialog.
                if (!trans.Update())
                {
                    e.Cancel = true;
                }
                else
                {
                    base.OnClosing(e);
                }
            }
            catch (BusinessObjectException)
            {
                e.Cancel = true;
            }
        }

        protected override void OnFormLoad()
        {
            base.OnFormLoad();
        }
        
        /// <summary>
        /// Maps a key number to its box's visibility; for example 3 returns txtKeyField3.Visible,
        /// and any number outside 1 to 5, such as 0, returns false.
        /// </summary>
        protected virtual bool IsKeyControlVisible(int keyFieldNumber)
        {
            switch (keyFieldNumber)
            {
                case 1:
                    return mainPanel1.detailPanel1.txtKeyField.Visible;
                case 2:
                    return mainPanel1.detailPanel1.txtKeyField2.Visible;
                case 3:
                    return mainPanel1.detailPanel1.txtKeyField3.Visible;
                case 4:
                    return mainPanel1.detailPanel1.txtKeyField4.Visible;
                case 5:
                    return mainPanel1.detailPanel1.txtKeyField5.Visible;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Unlike the other toolbar overrides there is no try here, so an exception from Refresh
        /// reaches the caller.
        /// </summary>
        protected override void OnClickRefresh()
        {
            trans.Refresh();
        }
    }
}
