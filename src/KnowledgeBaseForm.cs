/*
 * Hosts a read-only case inquiry screen: a docked tree panel, a main panel with a search-criteria
 * area and a result grid, and a hidden combo placed in the navigation toolbar. The constructor
 * disables New, Delete and Save, sets up combo filters and wires the grid, the search panel and
 * the transaction to handlers here, and Dispose removes those same handlers. SetDisplay fills ten
 * cascading topic combos from the transaction's GetChildTopics strings and then starts a new case
 * search. Each time the search panel or transaction asks for one topic level, that level's combo
 * is refilled from the topic chosen one level up in the current search row. Searches, undo and
 * clear all go through the shared trans field, and its RecsFound event moves focus to the result
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.UI.App.KnowledgeBaseInquiry
{
	public class KnowledgeBaseForm : EpiBaseForm
	{
		#region Form Variables
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoraForm_Toolbars_Dock_Area_Bottom;
		private EpiTreeViewPanel epiTreeViewPanel1;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _VelvoraFormUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _VelvoraFormAutoHideControl;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		/// <summary>
		/// Hidden on the form itself; the navigation toolbar shows it through a
		/// ControlContainerTool whose ControlName is "navControl", so the name and that string must
		/// stay in step.
		/// </summary>
		private Ice.Lib.Framework.EpiUltraComboPlus navControl;
		private MainPanel mainPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		/// <summary>
		/// Shared by every handler below; it is only assigned by the EpiTransaction constructor.
		/// </summary>
		private Transaction trans;
		/// <summary>
		/// Backing tables for the topic combos: dtTopicsN feeds cboTopicN, and dtParentTopics feeds
		/// cboTopic1.
		/// </summary>
		private DataTable dtTopics2;
		private DataTable dtTopics3;
		private DataTable dtTopics4;
		private DataTable dtTopics5;
		private DataTable dtTopics6;
		private DataTable dtTopics7;
		private DataTable dtTopics8;
		private DataTable dtTopics9;
		private DataTable dtTopics10;
		private DataTable dtParentTopics;
		#endregion 

		#region Constructors

		/// <summary>
		/// This path runs only the designer setup, so trans, the topic tables and all event wiring
		/// stay unassigned.
		/// </summary>
		public KnowledgeBaseForm(Win2WebArgs args)
		{
			// A Win2Web Session has been launched
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public KnowledgeBaseForm(EpiTransaction iTrans) : base(iTrans)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Throws InvalidCastException if the transaction passed in is not a Transaction.
			this.trans = (Transaction)iTrans;

			// Setup the status bar
			trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
			// Runs after InitializeComponent, because the status bar panel and the toolbar tools
			// are created there.
			SetupToolbarImages(baseToolbarsManager);

			// The form is inquiry-only, so the create, delete and save tools are switched off here
			// and the grid handlers below cancel every insert and delete.
			AutoToggleDeleteButton = false;
			baseToolbarsManager.Tools["NewTool"].SharedProps.Enabled = false;
			baseToolbarsManager.Tools["DeleteTool"].SharedProps.Enabled = false;
			baseToolbarsManager.Tools["SaveTool"].SharedProps.Enabled = false;

			// Binds tree nodes to the same HDCaseList.HDCaseNum column that navControl uses as its
			// EpiBinding.
			EpiTreeBinding tb = new EpiTreeBinding("HDCaseList.HDCaseNum", EpiUIImages.IndexOf("TreeViewNode"));
			this.epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new EpiTreeBinding[] {tb};
			this.epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;

			this.epiTreeViewPanel1.AllowDrop = true;

			// The tables start empty and are filled later by SetupCombos and the topic handlers,
			// so they must exist before SetDisplay runs.
			this.dtTopics2 = new DataTable();
			this.dtTopics3 = new DataTable();
			this.dtTopics4 = new DataTable();
			this.dtTopics5 = new DataTable();
			this.dtTopics6 = new DataTable();
			this.dtTopics7 = new DataTable();
			this.dtTopics8 = new DataTable();
			this.dtTopics9 = new DataTable();
			this.dtTopics10 = new DataTable();
			this.dtParentTopics = new DataTable();

			// The navigation combo filters on both case number and description.
			this.navControl.EpiCombo.SetColumnFilter(new string[] {"HDCaseNum", "Description"});

			// Each topic combo filters on Description only.
			this.mainPanel1.searchCriterionPanel1.cboTopic1.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic2.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic3.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic4.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic5.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic6.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic7.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic8.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic9.SetColumnFilter(new string[] {"Description"});
			this.mainPanel1.searchCriterionPanel1.cboTopic10.SetColumnFilter(new string[] {"Description"});

			// Every subscription made here has a matching unsubscribe in Dispose; keep the two
			// lists in step.
			this.mainPanel1.searchCriterionPanel1.GetAllTopics += new SearchCriterionPanel.GetAllTopicsHandler(this.caseTopicsPanel1_GetAllTopics);
			this.mainPanel1.searchCriterionPanel1.GetSpecificOptions += new SearchCriterionPanel.GetSpecificOptionsHandler(this.caseTopicsPanel1_GetSpecificOptions);

			trans.RecsFound += new Transaction.RecsFoundHandler(this.trans_RecsFound);

			mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
			this.mainPanel1.listPanel1.GrdList.KeyDown += new KeyEventHandler(this.grid_KeyDown);
			mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
			// The same level handler also serves GetSpecificOptions requests raised by the
			// transaction, not only those from the search panel.
			trans.GetSpecificOptions += new Transaction.GetSpecificOptionsHandler(this.caseTopicsPanel1_GetSpecificOptions);
		}

		#endregion 

		#region IDisposable
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				// One try block covers every unsubscribe, so if one throws, the rest are skipped
				// and only a message naming the form is shown.
				try
				{
					// Removing with a new delegate works because delegate equality compares the
					// target and the method, not the instance.
					this.trans.GetSpecificOptions -= new Transaction.GetSpecificOptionsHandler(this.caseTopicsPanel1_GetSpecificOptions);
					trans.RecsFound -= new Transaction.RecsFoundHandler(this.trans_RecsFound);
					this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
					this.mainPanel1.listPanel1.GrdList.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
					this.mainPanel1.listPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
					this.mainPanel1.searchCriterionPanel1.GetSpecificOptions -= new SearchCriterionPanel.GetSpecificOptionsHandler(this.caseTopicsPanel1_GetSpecificOptions);
					this.mainPanel1.searchCriterionPanel1.GetAllTopics -= new SearchCriterionPanel.GetAllTopicsHandler(this.caseTopicsPanel1_GetAllTopics);
				}
				catch
				{
					// One assumes this crash because the events were not registered
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}

				// components owns the toolbars and dock managers created with it in
				// InitializeComponent.
				if(components != null)
				{
					components.Dispose();
				}

			}
			// Runs for both disposing and finalizer calls.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KnowledgeBaseForm));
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
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
			this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
			this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
			this.mainPanel1 = new Erp.UI.App.KnowledgeBaseInquiry.MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._VelvoraForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._VelvoraForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._VelvoraForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._VelvoraForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._VelvoraFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._VelvoraFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._VelvoraFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._VelvoraFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._VelvoraFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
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
			this.navControl.EpiBinding = "HDCaseList.HDCaseNum";
			this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
			this.navControl.EpiShortCutFields = "HDCaseNum";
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
			this.epiTreeViewPanel1.EpiGuid = "0ca8343d-12be-4af0-82e2-013426988e8a";
			this.epiTreeViewPanel1.EpiTreeBindings = null;
			this.epiTreeViewPanel1.HasSingleAttachNode = false;
			this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
			this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
			resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
			this.epiTreeViewPanel1.Size = new System.Drawing.Size(192, 574);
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
			this.mainPanel1.Size = new System.Drawing.Size(795, 533);
			this.mainPanel1.TabIndex = 41;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 642);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(992, 20);
			this.baseStatusBar.TabIndex = 0;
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
			popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
			popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
			buttonTool18.InstanceProps.IsFirstInGroup = true;
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
			popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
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
			popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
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
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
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
			resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
			buttonTool42.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool42.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
			buttonTool43.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			controlContainerTool2.ControlName = "navControl";
			resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
			controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
			popupMenuTool15.SharedPropsInternal.Visible = false;
			popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
			popupMenuTool16.SharedPropsInternal.Visible = false;
			popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
			popupMenuTool17.SharedPropsInternal.Visible = false;
			popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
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
			// _VelvoraForm_Toolbars_Dock_Area_Left
			// 
			this._VelvoraForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._VelvoraForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._VelvoraForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._VelvoraForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._VelvoraForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
			this._VelvoraForm_Toolbars_Dock_Area_Left.Name = "_VelvoraForm_Toolbars_Dock_Area_Left";
			this._VelvoraForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 592);
			this._VelvoraForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _VelvoraForm_Toolbars_Dock_Area_Right
			// 
			this._VelvoraForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._VelvoraForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._VelvoraForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._VelvoraForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._VelvoraForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 50);
			this._VelvoraForm_Toolbars_Dock_Area_Right.Name = "_VelvoraForm_Toolbars_Dock_Area_Right";
			this._VelvoraForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 592);
			this._VelvoraForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _VelvoraForm_Toolbars_Dock_Area_Top
			// 
			this._VelvoraForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._VelvoraForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._VelvoraForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._VelvoraForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._VelvoraForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._VelvoraForm_Toolbars_Dock_Area_Top.Name = "_VelvoraForm_Toolbars_Dock_Area_Top";
			this._VelvoraForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(992, 50);
			this._VelvoraForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _VelvoraForm_Toolbars_Dock_Area_Bottom
			// 
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 642);
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.Name = "_VelvoraForm_Toolbars_Dock_Area_Bottom";
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 0);
			this._VelvoraForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			dockAreaPane1.DockedBefore = new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b");
			dockableControlPane1.Control = this.epiTreeViewPanel1;
			dockableControlPane1.Key = "treePanel";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(192, 592);
			dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane2.Control = this.mainPanel1;
			dockableControlPane2.Key = "mainDoc";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
			dockableControlPane2.Size = new System.Drawing.Size(795, 551);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
			dockAreaPane2.Size = new System.Drawing.Size(795, 551);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _VelvoraFormUnpinnedTabAreaLeft
			// 
			this._VelvoraFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._VelvoraFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._VelvoraFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
			this._VelvoraFormUnpinnedTabAreaLeft.Name = "_VelvoraFormUnpinnedTabAreaLeft";
			this._VelvoraFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._VelvoraFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 592);
			this._VelvoraFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _VelvoraFormUnpinnedTabAreaRight
			// 
			this._VelvoraFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._VelvoraFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._VelvoraFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(992, 50);
			this._VelvoraFormUnpinnedTabAreaRight.Name = "_VelvoraFormUnpinnedTabAreaRight";
			this._VelvoraFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._VelvoraFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 592);
			this._VelvoraFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _VelvoraFormUnpinnedTabAreaTop
			// 
			this._VelvoraFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._VelvoraFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._VelvoraFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
			this._VelvoraFormUnpinnedTabAreaTop.Name = "_VelvoraFormUnpinnedTabAreaTop";
			this._VelvoraFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._VelvoraFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(992, 0);
			this._VelvoraFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _VelvoraFormUnpinnedTabAreaBottom
			// 
			this._VelvoraFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._VelvoraFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._VelvoraFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 642);
			this._VelvoraFormUnpinnedTabAreaBottom.Name = "_VelvoraFormUnpinnedTabAreaBottom";
			this._VelvoraFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._VelvoraFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(992, 0);
			this._VelvoraFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _VelvoraFormAutoHideControl
			// 
			this._VelvoraFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._VelvoraFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._VelvoraFormAutoHideControl.Name = "_VelvoraFormAutoHideControl";
			this._VelvoraFormAutoHideControl.Owner = this.baseDockManager;
			this._VelvoraFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(197, 592);
			this.windowDockingArea1.TabIndex = 31;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.epiTreeViewPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(192, 592);
			this.dockableWindow3.TabIndex = 47;
			// 
			// windowDockingArea2
			// 
			this.windowDockingArea2.Controls.Add(this.dockableWindow1);
			this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Top;
			this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea2.Location = new System.Drawing.Point(197, 50);
			this.windowDockingArea2.Name = "windowDockingArea2";
			this.windowDockingArea2.Owner = this.baseDockManager;
			this.windowDockingArea2.Size = new System.Drawing.Size(795, 556);
			this.windowDockingArea2.TabIndex = 42;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mainPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(795, 551);
			this.dockableWindow1.TabIndex = 48;
			// 
			// KnowledgeBaseForm
			// 
			this.ClientSize = new System.Drawing.Size(992, 662);
			this.Controls.Add(this._VelvoraFormAutoHideControl);
			this.Controls.Add(this.navControl);
			this.Controls.Add(this.windowDockingArea2);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._VelvoraFormUnpinnedTabAreaTop);
			this.Controls.Add(this._VelvoraFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._VelvoraFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._VelvoraFormUnpinnedTabAreaRight);
			this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._VelvoraForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "KnowledgeBaseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.windowDockingArea2.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Launch for Debugging

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main() 
		{
			// Standalone entry point that starts the framework launcher instead of creating this
			// form directly.
			new Ice.Lib.App.Launch().Run();
		}

		#endregion 

		#region Internal Methods
		private void GetNew()
		{
		}
		#endregion 

		#region UI Pseudo Events

		/// <summary>
		/// The New button is clicked by the user.
		/// </summary>
		protected override void OnClickNew()
		{
		}

		/// <summary>
		/// Cancels every row insert in the result grid, so the list stays read-only.
		/// </summary>
		private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			e.Cancel = true;
		}

		private void grid_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape in the grid has the same effect as the Undo button.
			if(e.KeyCode == Keys.Escape) 
			{
				trans.Undo();
			}
		}

		/// <summary>
		/// The Undo button is clicked by the user.  This should roll back the dataset to the
		/// last point before the user started to make changes.
		/// </summary>
		protected override void OnClickUndo()
		{
			// Do a simple reset of the data
			trans.Undo();

		}

		/// <summary>
		/// The Save button (ctrl-s) has been clicked by the user
		/// </summary>
		protected override void OnClickSave()
		{
		}

		/// <summary>
		/// The Delete button was clicked by the user.
		/// </summary>
		protected override void OnClickDelete()
		{
		}

		/// <summary>
		/// Handles the searching event. This is fired when the user pushes the search button.
		/// </summary>
		/// <param name="options">The search options.</param>
		protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
		{
			// A failed search is shown in an exception box rather than passed up to the caller.
			try
			{
				// Forces a row-based result set, whatever mode the caller set in the options.
				options.DataSetMode  = Ice.Lib.Searches.DataSetMode.RowsDataSet;
				trans.InvokeSearch(options);
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}

		/// <summary>
		/// The Clear button is clicked by the user.
		/// </summary>
		protected override void OnClickClear()
		{
			// Any failure while clearing is swallowed with no message.
			try
			{
				trans.ClearDataSets();
			}
			catch
			{
			}

		}
		#endregion UI-Events
		#region Business Rules
		private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Cancels every delete, to match the disabled Delete tool.
			e.Cancel = true;

		}
		#endregion Business Rules
		#region UI Methods

		/// <summary>
		/// Setup all combobox controls on the form
		/// </summary>
		private void SetupCombos()
		{		
			// Fills all topic levels at once. Level 1 gets the children of an empty parent key,
			// and levels 2 to 10 all receive the same full-list string from one call; unlike the
			// handlers, an empty result is not checked.
			string oriFilter = "";

			oriFilter = trans.GetChildTopics("");
			FormFunctions.ComboFillDescrp(oriFilter, this.dtParentTopics, this.mainPanel1.searchCriterionPanel1.cboTopic1, true);

			oriFilter = trans.GetChildTopics("ReturnFullTopicList");
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics2, this.mainPanel1.searchCriterionPanel1.cboTopic2, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics3, this.mainPanel1.searchCriterionPanel1.cboTopic3, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics4, this.mainPanel1.searchCriterionPanel1.cboTopic4, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics5, this.mainPanel1.searchCriterionPanel1.cboTopic5, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics6, this.mainPanel1.searchCriterionPanel1.cboTopic6, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics7, this.mainPanel1.searchCriterionPanel1.cboTopic7, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics8, this.mainPanel1.searchCriterionPanel1.cboTopic8, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics9, this.mainPanel1.searchCriterionPanel1.cboTopic9, true);
			FormFunctions.ComboFillDescrp(oriFilter, this.dtTopics10, this.mainPanel1.searchCriterionPanel1.cboTopic10, true);
		}

		#endregion UI-Methods
		#region Control Events
		/// <summary>
		/// Order matters: combos are filled before the new search record exists, and the base
		/// display setup runs first.
		/// </summary>
		protected override void SetDisplay()
		{									   
			base.SetDisplay();	
			this.SetupCombos();
			trans.GetNewHDCaseSearch();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);

		}

		protected override void OnFormLoad()
		{
			base.OnFormLoad();

		}

		protected override void OnFormLoaded()
		{

			// Disabled on every load, because the form has no editable record to refresh.
			baseToolbarsManager.Tools["RefreshTool"].SharedProps.Enabled = false;

			// Handle the launch from Search scenario and load the grid
			if (LaunchFormOpts != null && LaunchFormOpts.ShortCut)
			{
				// When the form is opened as a search shortcut, it searches at once with the
				// launch options; the as cast yields null if they are not SearchOptions.
				trans.InvokeSearch(LaunchFormOpts.LaunchSearchOptions as SearchOptions);
			}
		}
		#endregion 

		#region Control Events
		//*************************************************************************
		//*******Topic Details*****
		//*************************************************************************
		private void caseTopicsPanel1_GetSpecificOptions(string topic)
		{
			// For a key "TopicIDn" with n from 2 to 10, the parent key is column TopicID(n-1) of
			// the current search row. For example, "TopicID4" reads TopicID3 and refills cboTopic4
			// through dtTopics4.
			string filter = "";
			switch (topic)
			{
				case "TopicID1":
					// Level 1 has no parent column, so it uses the empty key, the same call as in
					// SetupCombos.
					filter = trans.GetChildTopics("");
					// An empty filter leaves the combo and its table holding whatever they had
					// before.
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtParentTopics, this.mainPanel1.searchCriterionPanel1.cboTopic1, true);
					}
					break;

				case "TopicID2":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID1"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics2, this.mainPanel1.searchCriterionPanel1.cboTopic2, true);
					}
					break;

				case "TopicID3":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID2"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics3, this.mainPanel1.searchCriterionPanel1.cboTopic3, true);
					}
					break;
				case "TopicID4":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID3"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics4, this.mainPanel1.searchCriterionPanel1.cboTopic4, true);
					}
					break;
				case "TopicID5":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID4"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics5, this.mainPanel1.searchCriterionPanel1.cboTopic5, true);
					}
					break;

				case "TopicID6":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID5"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics6, this.mainPanel1.searchCriterionPanel1.cboTopic6, true);
					}
					break;

				case "TopicID7":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID6"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics7, this.mainPanel1.searchCriterionPanel1.cboTopic7, true);
					}
					break;
				case "TopicID8":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID7"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics8, this.mainPanel1.searchCriterionPanel1.cboTopic8, true);
					}
					break;
				case "TopicID9":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID8"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics9, this.mainPanel1.searchCriterionPanel1.cboTopic9, true);
					}
					break;
				case "TopicID10":
					filter = trans.GetChildTopics(trans.hdCaseSearchView.dataView[trans.hdCaseSearchView.Row]["TopicID9"].ToString());
					if (filter != "")
					{
						FormFunctions.ComboFillDescrp(filter, this.dtTopics10, this.mainPanel1.searchCriterionPanel1.cboTopic10, true);
					}
					break;
				// Unknown keys change nothing.
				default: break;
			}
		}

		/// <summary>
		/// Refills only cboTopic2 with the full topic list; levels 3 to 10 keep their current
		/// contents.
		/// </summary>
		private void caseTopicsPanel1_GetAllTopics()
		{									 
			string filter = "";

			// An empty result leaves cboTopic2 unchanged.
			filter = trans.GetChildTopics("ReturnFullTopicList");
			if (filter != "")
			{
				FormFunctions.ComboFillDescrp(filter, this.dtTopics2, this.mainPanel1.searchCriterionPanel1.cboTopic2, true);
			}
		}
		#region Events

		private void trans_RecsFound()
		{
			// Brings the main panel's "list" pane forward before focusing, so the grid is visible
			// when it takes focus.
			this.mainPanel1.baseDockManager.PaneFromKey("list").Activate();
			this.setDetailGridFocus("HDCaseNum", mainPanel1.listPanel1.GrdList);
		}

		#endregion Events
		#endregion Control Events
		#region Public Properties

		/// <summary>
		/// Requires the grid to have an ActiveRow and a column named fieldName; after a search that
		/// returns no rows, ActiveRow is null and the cell lookup throws.
		/// </summary>
		private void setDetailGridFocus(string fieldName, EpiUltraGrid grid) 
		{           
			grid.Focus();
			grid.ActiveRow.Cells[fieldName].Activate();
			// Puts the active cell into edit mode so keyboard input goes straight to the HDCaseNum
			// cell.
			grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
		}
		#endregion 

	}
}
