namespace Erp.UI.App.KnowledgeBaseInquiry {
    using System;
    
    
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel {
        
        public SearchCriterionPanel searchCriterionPanel1;
        
        public ListPanel listPanel1;
        
        public IssuePanel issuePanel1;
        
        public ResolutionPanel resolutionPanel1;
        
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        public MainPanel() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("af0c58a5-2103-4bba-8983-5af950e8c80b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dcp_selection = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d4565805-4830-4f36-ae12-e5a896f2d9e1"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("af0c58a5-2103-4bba-8983-5af950e8c80b"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dcp_list = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("50e951c4-8e36-44fb-817a-e9e9bd8c17e4"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("af0c58a5-2103-4bba-8983-5af950e8c80b"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dcp_issue = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8ea71996-a9af-453f-af0a-6015af00e0ff"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("af0c58a5-2103-4bba-8983-5af950e8c80b"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dcp_resolution = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("cb450df7-f297-490a-a813-dd654c6655ee"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("af0c58a5-2103-4bba-8983-5af950e8c80b"), -1);
            this.searchCriterionPanel1 = new Erp.UI.App.KnowledgeBaseInquiry.SearchCriterionPanel();
            this.listPanel1 = new Erp.UI.App.KnowledgeBaseInquiry.ListPanel();
            this.issuePanel1 = new Erp.UI.App.KnowledgeBaseInquiry.IssuePanel();
            this.resolutionPanel1 = new Erp.UI.App.KnowledgeBaseInquiry.ResolutionPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dcp_selection.Control = this.searchCriterionPanel1;
            dcp_selection.Key = "selection";
            dcp_selection.OriginalControlBounds = new System.Drawing.Rectangle(440, 16, 784, 512);
            dcp_selection.Size = new System.Drawing.Size(800, 520);
            resources.ApplyResources(dcp_selection, "dockableControlPane1");
            dcp_list.Control = this.listPanel1;
            dcp_list.Key = "list";
            dcp_list.OriginalControlBounds = new System.Drawing.Rectangle(392, 56, 424, 352);
            dcp_list.Size = new System.Drawing.Size(800, 520);
            resources.ApplyResources(dcp_list, "dockableControlPane2");
            dcp_issue.Control = this.issuePanel1;
            dcp_issue.Key = "issue";
            dcp_issue.OriginalControlBounds = new System.Drawing.Rectangle(312, 104, 150, 150);
            dcp_issue.Size = new System.Drawing.Size(800, 520);
            resources.ApplyResources(dcp_issue, "dockableControlPane3");
            dcp_resolution.Control = this.resolutionPanel1;
            dcp_resolution.Key = "resolution";
            dcp_resolution.OriginalControlBounds = new System.Drawing.Rectangle(232, 160, 150, 150);
            dcp_resolution.Size = new System.Drawing.Size(800, 520);
            resources.ApplyResources(dcp_resolution, "dockableControlPane4");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dcp_selection,
                        dcp_list,
                        dcp_issue,
                        dcp_resolution});
            dockAreaPane1.Size = new System.Drawing.Size(800, 544);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        dockAreaPane1});
            // 
            // searchCriterionPanel1
            // 
            this.searchCriterionPanel1.EpiGuid = "ffb97a2f-c5af-463c-9dd5-6af381697c11";
            this.searchCriterionPanel1.Location = new System.Drawing.Point(0, 2);
            this.searchCriterionPanel1.Name = "searchCriterionPanel1";
            this.searchCriterionPanel1.Size = new System.Drawing.Size(800, 518);
            this.searchCriterionPanel1.TabDockManager = this.baseDockManager;
            this.searchCriterionPanel1.TabIndex = 25;
            // 
            // listPanel1
            // 
            this.listPanel1.AutoScroll = true;
            this.listPanel1.EpiGuid = "fc3da97d-f08c-42fb-88ab-423e87436e1a";
            this.listPanel1.EpiTabIndex = 1;
            this.listPanel1.Location = new System.Drawing.Point(392, 56);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(424, 352);
            this.listPanel1.TabDockManager = this.baseDockManager;
            this.listPanel1.TabIndex = 26;
            // 
            // issuePanel1
            // 
            this.issuePanel1.EpiGuid = "5a1f1f28-1563-409a-b094-60736c0bb8aa";
            this.issuePanel1.Location = new System.Drawing.Point(312, 104);
            this.issuePanel1.Name = "issuePanel1";
            this.issuePanel1.Size = new System.Drawing.Size(736, 400);
            this.issuePanel1.TabDockManager = this.baseDockManager;
            this.issuePanel1.TabIndex = 27;
            // 
            // resolutionPanel1
            // 
            this.resolutionPanel1.EpiGuid = "313aa98d-e406-420a-9621-12f6a90e0d9f";
            this.resolutionPanel1.Location = new System.Drawing.Point(0, 2);
            this.resolutionPanel1.Name = "resolutionPanel1";
            this.resolutionPanel1.Size = new System.Drawing.Size(800, 518);
            this.resolutionPanel1.TabDockManager = this.baseDockManager;
            this.resolutionPanel1.TabIndex = 28;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(800, 544);
            this.windowDockingArea1.TabIndex = 69;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.searchCriterionPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(800, 520);
            this.dockableWindow1.TabIndex = 70;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.listPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.TabIndex = 71;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.issuePanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.TabIndex = 72;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.resolutionPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(800, 520);
            this.dockableWindow4.TabIndex = 73;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(800, 544);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
