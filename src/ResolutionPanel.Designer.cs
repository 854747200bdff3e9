namespace Erp.UI.App.KnowledgeBaseInquiry {
    public class ResolutionPanel : Ice.Lib.Framework.EpiBasePanel {
        
        private Ice.Lib.Framework.EpiCheckBox chkPublishedItem;
        
        private Ice.Lib.Framework.EpiLabel lblPublishedItem;
        
        private Ice.Lib.Framework.EpiGroupBox grpPubText;
        
        private Ice.Lib.Framework.EpiTextBox txtPublishedText;
        
        private Ice.Lib.Framework.EpiGroupBox grpResText;
        
        private Ice.Lib.Framework.EpiTextBox txtResolutionText;
        
        private Ice.Lib.Framework.EpiTextBox txtPublishedSummary;
        
        private Ice.Lib.Framework.EpiLabel lblPublishedSummary;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ResolutionPanel() {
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResolutionPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.chkPublishedItem = new Ice.Lib.Framework.EpiCheckBox();
            this.lblPublishedItem = new Ice.Lib.Framework.EpiLabel();
            this.txtPublishedSummary = new Ice.Lib.Framework.EpiTextBox();
            this.lblPublishedSummary = new Ice.Lib.Framework.EpiLabel();
            this.grpPubText = new Ice.Lib.Framework.EpiGroupBox();
            this.txtPublishedText = new Ice.Lib.Framework.EpiTextBox();
            this.grpResText = new Ice.Lib.Framework.EpiGroupBox();
            this.txtResolutionText = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublishedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublishedSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPubText)).BeginInit();
            this.grpPubText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublishedText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResText)).BeginInit();
            this.grpResText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolutionText)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPublishedItem
            // 
            this.chkPublishedItem.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPublishedItem.DBColumn = "PublishedItem";
            this.chkPublishedItem.EpiBinding = "HDCaseList.PublishedItem";
            this.chkPublishedItem.EpiGuid = "e7fe45e2-4182-4738-8116-b4a140a0aa33";
            this.chkPublishedItem.EpiLabel = "lblPublishedItem";
            this.chkPublishedItem.Location = new System.Drawing.Point(224, 240);
            this.chkPublishedItem.Name = "chkPublishedItem";
            this.chkPublishedItem.Size = new System.Drawing.Size(20, 20);
            this.chkPublishedItem.TabIndex = 40;
            // 
            // lblPublishedItem
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblPublishedItem.Appearance = appearance6;
            this.lblPublishedItem.EpiGuid = "dc3adee7-80de-4f98-9cdd-4d4924032016";
            this.lblPublishedItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPublishedItem.Location = new System.Drawing.Point(54, 240);
            this.lblPublishedItem.Name = "lblPublishedItem";
            this.lblPublishedItem.Size = new System.Drawing.Size(162, 20);
            this.lblPublishedItem.TabIndex = 39;
            resources.ApplyResources(this.lblPublishedItem, "lblPublishedItem");
            // 
            // txtPublishedSummary
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtPublishedSummary.Appearance = appearance2;
            this.txtPublishedSummary.AutoSize = false;
            this.txtPublishedSummary.DBColumn = "PublishedSummary";
            this.txtPublishedSummary.EpiBinding = "HDCaseList.PublishedSummary";
            this.txtPublishedSummary.EpiGuid = "5b28b612-8b5d-4022-bc33-25e3dbbcefd7";
            this.txtPublishedSummary.EpiLabel = "lblPublishedSummary";
            this.txtPublishedSummary.Location = new System.Drawing.Point(224, 264);
            this.txtPublishedSummary.Name = "txtPublishedSummary";
            this.txtPublishedSummary.Size = new System.Drawing.Size(512, 20);
            this.txtPublishedSummary.TabIndex = 42;
            // 
            // lblPublishedSummary
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblPublishedSummary.Appearance = appearance7;
            this.lblPublishedSummary.EpiGuid = "1a21dc9c-20e1-4ac1-b4e9-4d58628f33ef";
            this.lblPublishedSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPublishedSummary.Location = new System.Drawing.Point(12, 264);
            this.lblPublishedSummary.Name = "lblPublishedSummary";
            this.lblPublishedSummary.Size = new System.Drawing.Size(204, 20);
            this.lblPublishedSummary.TabIndex = 41;
            resources.ApplyResources(this.lblPublishedSummary, "lblPublishedSummary");
            // 
            // grpPubText
            // 
            this.grpPubText.Controls.Add(this.txtPublishedText);
            this.grpPubText.EpiGuid = "91c8b517-02e0-4bdf-b49c-91fb8d00fed5";
            this.grpPubText.Location = new System.Drawing.Point(8, 288);
            this.grpPubText.Name = "grpPubText";
            this.grpPubText.Size = new System.Drawing.Size(736, 232);
            this.grpPubText.TabIndex = 43;
            resources.ApplyResources(this.grpPubText, "grpPubText");
            // 
            // txtPublishedText
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtPublishedText.Appearance = appearance4;
            this.txtPublishedText.AutoSize = false;
            this.txtPublishedText.DBColumn = "PublishedText";
            this.txtPublishedText.EpiBinding = "HDCaseList.PublishedText";
            this.txtPublishedText.EpiGuid = "b24fa1c1-a456-4f4b-b4c0-9eb21eb87a2e";
            this.txtPublishedText.Location = new System.Drawing.Point(8, 16);
            this.txtPublishedText.Multiline = true;
            this.txtPublishedText.Name = "txtPublishedText";
            this.txtPublishedText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPublishedText.Size = new System.Drawing.Size(720, 208);
            this.txtPublishedText.TabIndex = 0;
            // 
            // grpResText
            // 
            this.grpResText.Controls.Add(this.txtResolutionText);
            this.grpResText.EpiGuid = "bfb6ad61-9362-4adb-b1f0-9a19f51810e7";
            this.grpResText.Location = new System.Drawing.Point(8, 8);
            this.grpResText.Name = "grpResText";
            this.grpResText.Size = new System.Drawing.Size(736, 224);
            this.grpResText.TabIndex = 38;
            resources.ApplyResources(this.grpResText, "grpResText");
            // 
            // txtResolutionText
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtResolutionText.Appearance = appearance5;
            this.txtResolutionText.AutoSize = false;
            this.txtResolutionText.DBColumn = "ResolutionText";
            this.txtResolutionText.EpiBinding = "HDCaseList.ResolutionText";
            this.txtResolutionText.EpiGuid = "0f85ce71-1f4d-422f-9e4c-e019b217b4f3";
            this.txtResolutionText.Location = new System.Drawing.Point(8, 16);
            this.txtResolutionText.Multiline = true;
            this.txtResolutionText.Name = "txtResolutionText";
            this.txtResolutionText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResolutionText.Size = new System.Drawing.Size(720, 200);
            this.txtResolutionText.TabIndex = 0;
            // 
            // ResolutionPanel
            // 
            this.Controls.Add(this.chkPublishedItem);
            this.Controls.Add(this.lblPublishedItem);
            this.Controls.Add(this.txtPublishedSummary);
            this.Controls.Add(this.lblPublishedSummary);
            this.Controls.Add(this.grpPubText);
            this.Controls.Add(this.grpResText);
            this.Name = "ResolutionPanel";
            this.Size = new System.Drawing.Size(752, 528);
            this.Controls.SetChildIndex(this.grpResText, 0);
            this.Controls.SetChildIndex(this.grpPubText, 0);
            this.Controls.SetChildIndex(this.lblPublishedSummary, 0);
            this.Controls.SetChildIndex(this.txtPublishedSummary, 0);
            this.Controls.SetChildIndex(this.lblPublishedItem, 0);
            this.Controls.SetChildIndex(this.chkPublishedItem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkPublishedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublishedSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPubText)).EndInit();
            this.grpPubText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPublishedText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResText)).EndInit();
            this.grpResText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResolutionText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
