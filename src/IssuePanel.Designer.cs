namespace Erp.UI.App.KnowledgeBaseInquiry
{
    /// <summary>
    /// Summary description for IssuePanel.
    /// </summary>
    partial class IssuePanel : Ice.Lib.Framework.EpiBasePanel
    {

        #region " VSCodeGenLib Implementation of Dispose, InitializeComponent, and Variables Definition"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssuePanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblCase = new Ice.Lib.Framework.EpiLabel();
            this.txtCaseDescription = new Ice.Lib.Framework.EpiTextBox();
            this.grpFullDesc = new Ice.Lib.Framework.EpiGroupBox();
            this.txtIssueText = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFullDesc)).BeginInit();
            this.grpFullDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueText)).BeginInit();
            this.SuspendLayout();

            // lblCase - Case
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.lblCase.Appearance = appearance1;
            this.lblCase.EpiGuid = "cb8a6f94-2180-41f1-a803-437f009f3bfe";
            this.lblCase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCase.Location = new System.Drawing.Point(7, 8);
            this.lblCase.Name = "lblCase";
            this.lblCase.Size = new System.Drawing.Size(138, 20);
            this.lblCase.TabIndex = 1;
            resources.ApplyResources(this.lblCase, "lblCase");
            // txtCaseDescription
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.txtCaseDescription.Appearance = appearance2;
            this.txtCaseDescription.AutoSize = false;
            this.txtCaseDescription.DBColumn = "IssueSummary";
            this.txtCaseDescription.EpiBinding = "HDCaseList.IssueSummary";
            this.txtCaseDescription.EpiGuid = "980a58be-d30b-45c2-8f2a-f4e87c8cac52";
            this.txtCaseDescription.EpiLabel = "lblCase";
            this.txtCaseDescription.Location = new System.Drawing.Point(152, 8);
            this.txtCaseDescription.Name = "txtCaseDescription";
            this.txtCaseDescription.Size = new System.Drawing.Size(568, 20);
            this.txtCaseDescription.TabIndex = 2;
            // grpFullDesc
            this.grpFullDesc.Controls.Add(this.txtIssueText);
            this.grpFullDesc.EpiGuid = "aebf8db1-781a-4f5c-b9b6-b56ab87ccd42";
            this.grpFullDesc.Location = new System.Drawing.Point(8, 32);
            this.grpFullDesc.Name = "grpFullDesc";
            this.grpFullDesc.Size = new System.Drawing.Size(720, 360);
            this.grpFullDesc.TabIndex = 3;
            resources.ApplyResources(this.grpFullDesc, "grpFullDesc");
            // txtIssueText
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.txtIssueText.Appearance = appearance3;
            this.txtIssueText.AutoSize = false;
            this.txtIssueText.DBColumn = "IssueText";
            this.txtIssueText.EpiBinding = "HDCaseList.IssueText";
            this.txtIssueText.EpiGuid = "f34e19b2-e3f4-4dc4-b2d6-ba67218777d1";
            this.txtIssueText.Location = new System.Drawing.Point(8, 16);
            this.txtIssueText.Multiline = true;
            this.txtIssueText.Name = "txtIssueText";
            this.txtIssueText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIssueText.Size = new System.Drawing.Size(704, 336);
            this.txtIssueText.TabIndex = 0;
            // IssuePanel
            this.Controls.Add(this.grpFullDesc);
            this.Controls.Add(this.txtCaseDescription);
            this.Controls.Add(this.lblCase);
            this.Name = "IssuePanel";
            this.Size = new System.Drawing.Size(736, 400);
            this.Controls.SetChildIndex(this.lblCase, 0);
            this.Controls.SetChildIndex(this.txtCaseDescription, 0);
            this.Controls.SetChildIndex(this.grpFullDesc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFullDesc)).EndInit();
            this.grpFullDesc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Ice.Lib.Framework.EpiLabel lblCase;
        private Ice.Lib.Framework.EpiTextBox txtCaseDescription;
        private Ice.Lib.Framework.EpiGroupBox grpFullDesc;
        private Ice.Lib.Framework.EpiTextBox txtIssueText;
        private System.ComponentModel.Container components;
    }
}
