/*
 * Shows search criteria for case text and topics: a keyword box, three check boxes choosing which
 * text to search, a topic-list box, ten topic combos and a search button, each bound through
 * EpiBinding to a column of HDCaseSearch. The panel does not load topic lists itself. When a combo
 * is entered, or for combos 2 to 10 is about to drop down, the panel raises GetSpecificOptions
 * with that combo's column name, so a subscriber can supply the choices. The constructor attaches
 * these handlers after InitializeComponent has created the combos, and Dispose detaches them
 * before releasing the designer's components.
 */
namespace Erp.UI.App.KnowledgeBaseInquiry
{
    using Ice.Lib.Framework;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class SearchCriterionPanel : EpiBasePanel
    {
        private EpiTextBox txtKeyWords;
        private EpiLabel lblSearchIssueText;
        private EpiLabel lblSearchPublishedText;
        private EpiButton btnSearch;
        private EpiGroupBox grpText;
        private EpiGroupBox grpCaseTopics;
        /// <summary>
        /// The ten topic combos are public, unlike the other controls, so code outside the panel
        /// can reach them directly.
        /// </summary>
        public EpiUltraCombo cboTopic10;
        public EpiUltraCombo cboTopic9;
        public EpiUltraCombo cboTopic8;
        public EpiUltraCombo cboTopic7;
        public EpiUltraCombo cboTopic6;
        public EpiUltraCombo cboTopic5;
        public EpiUltraCombo cboTopic4;
        public EpiUltraCombo cboTopic3;
        public EpiUltraCombo cboTopic2;
        private EpiLabel lblTopic1;
        public EpiUltraCombo cboTopic1;
        /// <summary>
        /// Bound to HDCaseSearch.CaseTopics and labelled by lblCaseTopicList; no code here writes
        /// to it.
        /// </summary>
        private EpiTextBox txtTopicString;
        private EpiCheckBox chkSearchIssueText;
        private EpiLabel lblTopic10;
        private EpiLabel lblTopic9;
        private EpiLabel lblTopic8;
        private EpiLabel lblTopic7;
        private EpiLabel lblTopic6;
        private EpiLabel lblTopic5;
        private EpiLabel lblTopic4;
        private EpiLabel lblTopic3;
        private EpiLabel lblTopic2;
        private EpiCheckBox chkSearchPublishedText;
        private EpiLabel lblSearchResolutionText;
        private EpiCheckBox chkSearchResolutionText;
        private EpiLabel lblCaseTopicList;

        /// <summary>This section is required by the Windows Form Designer.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Create a new instance of SearchCriterionPanel</summary>
        public SearchCriterionPanel()
        {
            //Required by the Windows Form Designer
            this.InitializeComponent();
            //Any implementation is to be done after the call to InitializeComponent

            this.cboTopic2.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            // cboTopic2 through cboTopic10 request their options before dropping down; cboTopic1
            // is left out of this set and requests only when entered.
            this.cboTopic3.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic4.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic5.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic6.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic7.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic8.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic9.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            this.cboTopic10.BeforeDropDown += new CancelEventHandler(this.BeforeDropDown);
            // All ten combos also request on Enter, so moving focus into a combo raises the same
            // request as opening it.
            this.cboTopic1.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic2.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic3.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic4.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic5.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic6.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic7.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic8.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic9.Enter += new EventHandler(this.cboTopic_Enter);
            this.cboTopic10.Enter += new EventHandler(this.cboTopic_Enter);
        }

        /// <summary>
        /// The handler receives the bound column name without its table prefix, for example
        /// "TopicID4" for cboTopic4.
        /// </summary>
        public event GetSpecificOptionsHandler GetSpecificOptions;

        /// <summary>Raises SearchCriterionPanel's GetSpecificOptions event.</summary>
        protected virtual void OnGetSpecificOptions(string topic)
        {
            // With no subscriber the request is dropped and the combo keeps whatever list it
            // already has.
            if (this.GetSpecificOptions != null)
            {
                this.GetSpecificOptions(topic);
            }
        }

        /// <summary>Delegate for GetSpecificOptions events.</summary>
        public delegate void GetSpecificOptionsHandler(string topic);

        public event GetAllTopicsHandler GetAllTopics;

        /// <summary>Raises SearchCriterionPanel's GetAllTopics event.</summary>
        protected virtual void OnGetAllTopics()
        {
            // Same guard as OnGetSpecificOptions: with no handler attached the call does nothing.
            if (this.GetAllTopics != null)
            {
                this.GetAllTopics();
            }
        }

        /// <summary>Delegate for GetAllTopics events.</summary>
        public delegate void GetAllTopicsHandler();

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Handlers and components are released only on the disposing path; otherwise control
            // goes straight to the base class.
            if (disposing)
            {
                try
                {
                    // A newly built delegate removes the earlier one because delegates compare
                    // equal by target and method, so the order of removal does not matter.
                    this.cboTopic10.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic9.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic8.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic7.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic6.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic5.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic4.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic3.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic2.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic1.Enter -= new EventHandler(this.cboTopic_Enter);
                    this.cboTopic10.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic9.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic8.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic7.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic6.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic5.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic4.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic3.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                    this.cboTopic2.BeforeDropDown -= new CancelEventHandler(this.BeforeDropDown);
                }
                catch
                {
                    // Any exception while detaching is shown with the panel's Name, and disposal
                    // then still goes on to the components and the base class.
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchCriterionPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpText = new Ice.Lib.Framework.EpiGroupBox();
            this.chkSearchResolutionText = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSearchPublishedText = new Ice.Lib.Framework.EpiLabel();
            this.chkSearchPublishedText = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSearchResolutionText = new Ice.Lib.Framework.EpiLabel();
            this.chkSearchIssueText = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSearchIssueText = new Ice.Lib.Framework.EpiLabel();
            this.txtKeyWords = new Ice.Lib.Framework.EpiTextBox();
            this.btnSearch = new Ice.Lib.Framework.EpiButton();
            this.grpCaseTopics = new Ice.Lib.Framework.EpiGroupBox();
            this.txtTopicString = new Ice.Lib.Framework.EpiTextBox();
            this.lblCaseTopicList = new Ice.Lib.Framework.EpiLabel();
            this.cboTopic10 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic9 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic8 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic7 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic6 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic5 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic4 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic3 = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboTopic2 = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblTopic10 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic9 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic8 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic7 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic6 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic5 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic4 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic3 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic2 = new Ice.Lib.Framework.EpiLabel();
            this.lblTopic1 = new Ice.Lib.Framework.EpiLabel();
            this.cboTopic1 = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grpText)).BeginInit();
            this.grpText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchResolutionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchPublishedText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchIssueText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCaseTopics)).BeginInit();
            this.grpCaseTopics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopicString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpText
            // 
            this.grpText.Controls.Add(this.chkSearchResolutionText);
            this.grpText.Controls.Add(this.lblSearchPublishedText);
            this.grpText.Controls.Add(this.chkSearchPublishedText);
            this.grpText.Controls.Add(this.lblSearchResolutionText);
            this.grpText.Controls.Add(this.chkSearchIssueText);
            this.grpText.Controls.Add(this.lblSearchIssueText);
            this.grpText.Controls.Add(this.txtKeyWords);
            this.grpText.EpiGuid = "a4a0a5f1-025e-4712-86e2-51337c18a0e3";
            this.grpText.Location = new System.Drawing.Point(8, 8);
            this.grpText.Name = "grpText";
            this.grpText.Size = new System.Drawing.Size(768, 160);
            this.grpText.TabIndex = 102;
            resources.ApplyResources(this.grpText, "grpText");
            // 
            // chkSearchResolutionText
            // 
            this.chkSearchResolutionText.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSearchResolutionText.DBColumn = "SearchResolutionText";
            this.chkSearchResolutionText.EpiBinding = "HDCaseSearch.SearchResolutionText";
            this.chkSearchResolutionText.EpiGuid = "8a983091-1009-4da7-a40a-b678516e220e";
            this.chkSearchResolutionText.EpiLabel = "lblSearchResolutionText";
            this.chkSearchResolutionText.Location = new System.Drawing.Point(190, 126);
            this.chkSearchResolutionText.Name = "chkSearchResolutionText";
            this.chkSearchResolutionText.Size = new System.Drawing.Size(20, 20);
            this.chkSearchResolutionText.TabIndex = 6;
            // 
            // lblSearchPublishedText
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblSearchPublishedText.Appearance = appearance1;
            this.lblSearchPublishedText.EpiGuid = "ba6b914a-74ea-4a4e-869d-85960882cdae";
            this.lblSearchPublishedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSearchPublishedText.Location = new System.Drawing.Point(8, 102);
            this.lblSearchPublishedText.Name = "lblSearchPublishedText";
            this.lblSearchPublishedText.Size = new System.Drawing.Size(179, 20);
            this.lblSearchPublishedText.TabIndex = 3;
            resources.ApplyResources(this.lblSearchPublishedText, "lblSearchPublishedText");
            // 
            // chkSearchPublishedText
            // 
            this.chkSearchPublishedText.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSearchPublishedText.DBColumn = "SearchPublishedText";
            this.chkSearchPublishedText.EpiBinding = "HDCaseSearch.SearchPublishedText";
            this.chkSearchPublishedText.EpiGuid = "8beb11cd-3810-4cc1-98af-e1711b414e0b";
            this.chkSearchPublishedText.EpiLabel = "lblSearchPublishedText";
            this.chkSearchPublishedText.Location = new System.Drawing.Point(190, 102);
            this.chkSearchPublishedText.Name = "chkSearchPublishedText";
            this.chkSearchPublishedText.Size = new System.Drawing.Size(20, 20);
            this.chkSearchPublishedText.TabIndex = 4;
            // 
            // lblSearchResolutionText
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblSearchResolutionText.Appearance = appearance2;
            this.lblSearchResolutionText.EpiGuid = "86e9a9ef-f4fe-454d-8cd0-5c36412bd596";
            this.lblSearchResolutionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSearchResolutionText.Location = new System.Drawing.Point(8, 126);
            this.lblSearchResolutionText.Name = "lblSearchResolutionText";
            this.lblSearchResolutionText.Size = new System.Drawing.Size(179, 20);
            this.lblSearchResolutionText.TabIndex = 5;
            resources.ApplyResources(this.lblSearchResolutionText, "lblSearchResolutionText");
            // 
            // chkSearchIssueText
            // 
            this.chkSearchIssueText.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSearchIssueText.DBColumn = "SearchIssueText";
            this.chkSearchIssueText.EpiBinding = "HDCaseSearch.SearchIssueText";
            this.chkSearchIssueText.EpiGuid = "30eafac6-ada8-440a-8fdd-5ffbd47ff751";
            this.chkSearchIssueText.EpiLabel = "lblSearchIssueText";
            this.chkSearchIssueText.Location = new System.Drawing.Point(190, 78);
            this.chkSearchIssueText.Name = "chkSearchIssueText";
            this.chkSearchIssueText.Size = new System.Drawing.Size(20, 20);
            this.chkSearchIssueText.TabIndex = 2;
            // 
            // lblSearchIssueText
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblSearchIssueText.Appearance = appearance3;
            this.lblSearchIssueText.EpiGuid = "500f0456-2191-479d-b1fd-726994f49865";
            this.lblSearchIssueText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSearchIssueText.Location = new System.Drawing.Point(8, 78);
            this.lblSearchIssueText.Name = "lblSearchIssueText";
            this.lblSearchIssueText.Size = new System.Drawing.Size(179, 20);
            this.lblSearchIssueText.TabIndex = 1;
            resources.ApplyResources(this.lblSearchIssueText, "lblSearchIssueText");
            // 
            // txtKeyWords
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtKeyWords.Appearance = appearance4;
            this.txtKeyWords.AutoSize = false;
            this.txtKeyWords.DBColumn = "TextKeywords";
            this.txtKeyWords.EpiBinding = "HDCaseSearch.TextKeywords";
            this.txtKeyWords.EpiGuid = "02e07fc6-2c96-463e-b7b9-ea56b2677d2f";
            this.txtKeyWords.Location = new System.Drawing.Point(8, 16);
            this.txtKeyWords.Multiline = true;
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeyWords.Size = new System.Drawing.Size(744, 56);
            this.txtKeyWords.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.DBColumn = "HelpDeskSearch";
            this.btnSearch.EpiBinding = "HDCaseSearch.HelpDeskSearch";
            this.btnSearch.EpiGuid = "58fc9e60-6680-4fc5-8e8b-92ac1dd5f222";
            this.btnSearch.Location = new System.Drawing.Point(8, 479);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 22);
            this.btnSearch.TabIndex = 174;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpCaseTopics
            // 
            this.grpCaseTopics.Controls.Add(this.txtTopicString);
            this.grpCaseTopics.Controls.Add(this.lblCaseTopicList);
            this.grpCaseTopics.Controls.Add(this.cboTopic10);
            this.grpCaseTopics.Controls.Add(this.cboTopic9);
            this.grpCaseTopics.Controls.Add(this.cboTopic8);
            this.grpCaseTopics.Controls.Add(this.cboTopic7);
            this.grpCaseTopics.Controls.Add(this.cboTopic6);
            this.grpCaseTopics.Controls.Add(this.cboTopic5);
            this.grpCaseTopics.Controls.Add(this.cboTopic4);
            this.grpCaseTopics.Controls.Add(this.cboTopic3);
            this.grpCaseTopics.Controls.Add(this.cboTopic2);
            this.grpCaseTopics.Controls.Add(this.lblTopic10);
            this.grpCaseTopics.Controls.Add(this.lblTopic9);
            this.grpCaseTopics.Controls.Add(this.lblTopic8);
            this.grpCaseTopics.Controls.Add(this.lblTopic7);
            this.grpCaseTopics.Controls.Add(this.lblTopic6);
            this.grpCaseTopics.Controls.Add(this.lblTopic5);
            this.grpCaseTopics.Controls.Add(this.lblTopic4);
            this.grpCaseTopics.Controls.Add(this.lblTopic3);
            this.grpCaseTopics.Controls.Add(this.lblTopic2);
            this.grpCaseTopics.Controls.Add(this.lblTopic1);
            this.grpCaseTopics.Controls.Add(this.cboTopic1);
            this.grpCaseTopics.EpiGuid = "eee7e7b9-44dc-4674-923c-9b6484ce7e17";
            this.grpCaseTopics.Location = new System.Drawing.Point(6, 174);
            this.grpCaseTopics.Name = "grpCaseTopics";
            this.grpCaseTopics.Size = new System.Drawing.Size(768, 296);
            this.grpCaseTopics.TabIndex = 175;
            resources.ApplyResources(this.grpCaseTopics, "grpCaseTopics");
            // 
            // txtTopicString
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtTopicString.Appearance = appearance5;
            this.txtTopicString.AutoSize = false;
            this.txtTopicString.DBColumn = "CaseTopics";
            this.txtTopicString.EpiBinding = "HDCaseSearch.CaseTopics";
            this.txtTopicString.EpiGuid = "d8631813-dc61-4c11-9ef6-3b49605c57be";
            this.txtTopicString.EpiLabel = "lblCaseTopicList";
            this.txtTopicString.Location = new System.Drawing.Point(125, 18);
            this.txtTopicString.Name = "txtTopicString";
            this.txtTopicString.Size = new System.Drawing.Size(632, 20);
            this.txtTopicString.TabIndex = 65;
            // 
            // lblCaseTopicList
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblCaseTopicList.Appearance = appearance6;
            this.lblCaseTopicList.EpiGuid = "5cac9ffe-a5ab-478a-9424-44c13cb93a79";
            this.lblCaseTopicList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCaseTopicList.Location = new System.Drawing.Point(8, 16);
            this.lblCaseTopicList.Name = "lblCaseTopicList";
            this.lblCaseTopicList.Size = new System.Drawing.Size(112, 20);
            this.lblCaseTopicList.TabIndex = 64;
            resources.ApplyResources(this.lblCaseTopicList, "lblCaseTopicList");
            // 
            // cboTopic10
            // 
            this.cboTopic10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic10.DBColumn = "TopicID10";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic10.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboTopic10.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic10.EpiBinding = "HDCaseSearch.TopicID10";
            this.cboTopic10.EpiGuid = "7417c280-4778-469d-ac99-6ba5ac66d4b0";
            this.cboTopic10.EpiLabel = "lblTopic10";
            this.cboTopic10.Location = new System.Drawing.Point(125, 264);
            this.cboTopic10.Name = "cboTopic10";
            this.cboTopic10.RetrieveOnActivate = false;
            this.cboTopic10.Size = new System.Drawing.Size(232, 22);
            this.cboTopic10.TabIndex = 19;
            // 
            // cboTopic9
            // 
            this.cboTopic9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic9.DBColumn = "TopicID9";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic9.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboTopic9.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic9.EpiBinding = "HDCaseSearch.TopicID9";
            this.cboTopic9.EpiGuid = "26326412-c087-44b8-8d86-9c3890c5f186";
            this.cboTopic9.EpiLabel = "lblTopic9";
            this.cboTopic9.Location = new System.Drawing.Point(125, 240);
            this.cboTopic9.Name = "cboTopic9";
            this.cboTopic9.RetrieveOnActivate = false;
            this.cboTopic9.Size = new System.Drawing.Size(232, 22);
            this.cboTopic9.TabIndex = 18;
            // 
            // cboTopic8
            // 
            this.cboTopic8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic8.DBColumn = "TopicID8";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic8.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboTopic8.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic8.EpiBinding = "HDCaseSearch.TopicID8";
            this.cboTopic8.EpiGuid = "5485c5fc-68f1-4c60-a030-7bd8efa51274";
            this.cboTopic8.EpiLabel = "lblTopic8";
            this.cboTopic8.Location = new System.Drawing.Point(125, 216);
            this.cboTopic8.Name = "cboTopic8";
            this.cboTopic8.RetrieveOnActivate = false;
            this.cboTopic8.Size = new System.Drawing.Size(232, 22);
            this.cboTopic8.TabIndex = 17;
            // 
            // cboTopic7
            // 
            this.cboTopic7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic7.DBColumn = "TopicID7";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic7.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboTopic7.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic7.EpiBinding = "HDCaseSearch.TopicID7";
            this.cboTopic7.EpiGuid = "5ebd1fb7-d986-42a5-abb0-0ab46d148372";
            this.cboTopic7.EpiLabel = "lblTopic7";
            this.cboTopic7.Location = new System.Drawing.Point(125, 192);
            this.cboTopic7.Name = "cboTopic7";
            this.cboTopic7.RetrieveOnActivate = false;
            this.cboTopic7.Size = new System.Drawing.Size(232, 22);
            this.cboTopic7.TabIndex = 16;
            // 
            // cboTopic6
            // 
            this.cboTopic6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic6.DBColumn = "TopicID6";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic6.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboTopic6.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic6.EpiBinding = "HDCaseSearch.TopicID6";
            this.cboTopic6.EpiGuid = "82618326-3a8a-4e53-9798-7e8e23fd14b6";
            this.cboTopic6.EpiLabel = "lblTopic6";
            this.cboTopic6.Location = new System.Drawing.Point(125, 168);
            this.cboTopic6.Name = "cboTopic6";
            this.cboTopic6.RetrieveOnActivate = false;
            this.cboTopic6.Size = new System.Drawing.Size(232, 22);
            this.cboTopic6.TabIndex = 15;
            // 
            // cboTopic5
            // 
            this.cboTopic5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic5.DBColumn = "TopicID5";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridBand6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic5.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cboTopic5.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic5.EpiBinding = "HDCaseSearch.TopicID5";
            this.cboTopic5.EpiGuid = "97a173e5-02e3-4c8c-b63f-3326bfb58bc1";
            this.cboTopic5.EpiLabel = "lblTopic5";
            this.cboTopic5.Location = new System.Drawing.Point(125, 144);
            this.cboTopic5.Name = "cboTopic5";
            this.cboTopic5.RetrieveOnActivate = false;
            this.cboTopic5.Size = new System.Drawing.Size(232, 22);
            this.cboTopic5.TabIndex = 14;
            // 
            // cboTopic4
            // 
            this.cboTopic4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic4.DBColumn = "TopicID4";
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridBand7.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand7.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic4.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cboTopic4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic4.EpiBinding = "HDCaseSearch.TopicID4";
            this.cboTopic4.EpiGuid = "626779c5-41fb-4289-9f65-c163d59fbfe4";
            this.cboTopic4.EpiLabel = "lblTopic4";
            this.cboTopic4.Location = new System.Drawing.Point(125, 120);
            this.cboTopic4.Name = "cboTopic4";
            this.cboTopic4.RetrieveOnActivate = false;
            this.cboTopic4.Size = new System.Drawing.Size(232, 22);
            this.cboTopic4.TabIndex = 13;
            // 
            // cboTopic3
            // 
            this.cboTopic3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic3.DBColumn = "TopicID3";
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridBand8.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand8.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic3.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.cboTopic3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic3.EpiBinding = "HDCaseSearch.TopicID3";
            this.cboTopic3.EpiGuid = "e5d4909b-8337-43ae-b26b-cfb90342bf05";
            this.cboTopic3.EpiLabel = "lblTopic3";
            this.cboTopic3.Location = new System.Drawing.Point(125, 96);
            this.cboTopic3.Name = "cboTopic3";
            this.cboTopic3.RetrieveOnActivate = false;
            this.cboTopic3.Size = new System.Drawing.Size(232, 22);
            this.cboTopic3.TabIndex = 12;
            // 
            // cboTopic2
            // 
            this.cboTopic2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic2.DBColumn = "TopicID2";
            ultraGridBand9.ColHeadersVisible = false;
            ultraGridBand9.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand9.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic2.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cboTopic2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic2.EpiBinding = "HDCaseSearch.TopicID2";
            this.cboTopic2.EpiGuid = "18dbd6ce-b934-441d-ad08-9523f3c47b43";
            this.cboTopic2.EpiLabel = "lblTopic2";
            this.cboTopic2.Location = new System.Drawing.Point(125, 72);
            this.cboTopic2.Name = "cboTopic2";
            this.cboTopic2.RetrieveOnActivate = false;
            this.cboTopic2.Size = new System.Drawing.Size(232, 22);
            this.cboTopic2.TabIndex = 11;
            // 
            // lblTopic10
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblTopic10.Appearance = appearance7;
            this.lblTopic10.EpiGuid = "08d65480-6bf8-4d21-bc3a-b404994f0ad1";
            this.lblTopic10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic10.Location = new System.Drawing.Point(23, 264);
            this.lblTopic10.Name = "lblTopic10";
            this.lblTopic10.Size = new System.Drawing.Size(96, 20);
            this.lblTopic10.TabIndex = 10;
            resources.ApplyResources(this.lblTopic10, "lblTopic10");
            // 
            // lblTopic9
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblTopic9.Appearance = appearance8;
            this.lblTopic9.EpiGuid = "0cc24280-8ebe-461e-b819-646afb3d610b";
            this.lblTopic9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic9.Location = new System.Drawing.Point(23, 240);
            this.lblTopic9.Name = "lblTopic9";
            this.lblTopic9.Size = new System.Drawing.Size(96, 20);
            this.lblTopic9.TabIndex = 9;
            resources.ApplyResources(this.lblTopic9, "lblTopic9");
            // 
            // lblTopic8
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblTopic8.Appearance = appearance9;
            this.lblTopic8.EpiGuid = "9812e27d-73c1-4c96-ab90-b983f57f6f1e";
            this.lblTopic8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic8.Location = new System.Drawing.Point(23, 216);
            this.lblTopic8.Name = "lblTopic8";
            this.lblTopic8.Size = new System.Drawing.Size(96, 20);
            this.lblTopic8.TabIndex = 8;
            resources.ApplyResources(this.lblTopic8, "lblTopic8");
            // 
            // lblTopic7
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblTopic7.Appearance = appearance10;
            this.lblTopic7.EpiGuid = "9483f280-3615-4a3f-b24c-7014eb88713d";
            this.lblTopic7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic7.Location = new System.Drawing.Point(23, 192);
            this.lblTopic7.Name = "lblTopic7";
            this.lblTopic7.Size = new System.Drawing.Size(96, 20);
            this.lblTopic7.TabIndex = 7;
            resources.ApplyResources(this.lblTopic7, "lblTopic7");
            // 
            // lblTopic6
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblTopic6.Appearance = appearance11;
            this.lblTopic6.EpiGuid = "c8c01be1-855f-4b4a-b243-3bbe1a2976ec";
            this.lblTopic6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic6.Location = new System.Drawing.Point(23, 168);
            this.lblTopic6.Name = "lblTopic6";
            this.lblTopic6.Size = new System.Drawing.Size(96, 20);
            this.lblTopic6.TabIndex = 6;
            resources.ApplyResources(this.lblTopic6, "lblTopic6");
            // 
            // lblTopic5
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblTopic5.Appearance = appearance12;
            this.lblTopic5.EpiGuid = "5691a6d6-765c-4d18-b848-2700e82f91da";
            this.lblTopic5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic5.Location = new System.Drawing.Point(23, 144);
            this.lblTopic5.Name = "lblTopic5";
            this.lblTopic5.Size = new System.Drawing.Size(96, 20);
            this.lblTopic5.TabIndex = 5;
            resources.ApplyResources(this.lblTopic5, "lblTopic5");
            // 
            // lblTopic4
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblTopic4.Appearance = appearance13;
            this.lblTopic4.EpiGuid = "986777d6-e401-4c30-b174-bb95dc56a8d2";
            this.lblTopic4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic4.Location = new System.Drawing.Point(23, 120);
            this.lblTopic4.Name = "lblTopic4";
            this.lblTopic4.Size = new System.Drawing.Size(96, 20);
            this.lblTopic4.TabIndex = 4;
            resources.ApplyResources(this.lblTopic4, "lblTopic4");
            // 
            // lblTopic3
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblTopic3.Appearance = appearance14;
            this.lblTopic3.EpiGuid = "f2cc6952-53fa-4572-bc8e-15ef098487ab";
            this.lblTopic3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic3.Location = new System.Drawing.Point(23, 96);
            this.lblTopic3.Name = "lblTopic3";
            this.lblTopic3.Size = new System.Drawing.Size(96, 20);
            this.lblTopic3.TabIndex = 3;
            resources.ApplyResources(this.lblTopic3, "lblTopic3");
            // 
            // lblTopic2
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblTopic2.Appearance = appearance15;
            this.lblTopic2.EpiGuid = "043b0bc0-b885-48fd-a1b0-8f88a326c515";
            this.lblTopic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic2.Location = new System.Drawing.Point(23, 72);
            this.lblTopic2.Name = "lblTopic2";
            this.lblTopic2.Size = new System.Drawing.Size(96, 20);
            this.lblTopic2.TabIndex = 2;
            resources.ApplyResources(this.lblTopic2, "lblTopic2");
            // 
            // lblTopic1
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblTopic1.Appearance = appearance16;
            this.lblTopic1.EpiGuid = "7b872db9-1ca6-410b-9648-c1d1eaba9d02";
            this.lblTopic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTopic1.Location = new System.Drawing.Point(23, 48);
            this.lblTopic1.Name = "lblTopic1";
            this.lblTopic1.Size = new System.Drawing.Size(96, 20);
            this.lblTopic1.TabIndex = 1;
            resources.ApplyResources(this.lblTopic1, "lblTopic1");
            // 
            // cboTopic1
            // 
            this.cboTopic1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTopic1.DBColumn = "TopicID1";
            ultraGridBand10.ColHeadersVisible = false;
            ultraGridBand10.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand10.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTopic1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.cboTopic1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboTopic1.EpiBinding = "HDCaseSearch.TopicID1";
            this.cboTopic1.EpiGuid = "b50a5738-f874-415f-b558-285a804e7c1a";
            this.cboTopic1.EpiLabel = "lblTopic1";
            this.cboTopic1.Location = new System.Drawing.Point(125, 48);
            this.cboTopic1.Name = "cboTopic1";
            this.cboTopic1.RetrieveOnActivate = false;
            this.cboTopic1.Size = new System.Drawing.Size(232, 22);
            this.cboTopic1.TabIndex = 0;
            // 
            // SearchCriterionPanel
            // 
            this.Controls.Add(this.grpCaseTopics);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.grpText);
            this.Name = "SearchCriterionPanel";
            this.Size = new System.Drawing.Size(784, 512);
            this.Controls.SetChildIndex(this.grpText, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.grpCaseTopics, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpText)).EndInit();
            this.grpText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchResolutionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchPublishedText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchIssueText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCaseTopics)).EndInit();
            this.grpCaseTopics.ResumeLayout(false);
            this.grpCaseTopics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopicString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTopic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Takes the part of EpiBinding after the first dot: "HDCaseSearch.TopicID3" has its
            // dot at index 12, so Substring(13) gives "TopicID3". With no dot, IndexOf returns -1,
            // the start becomes 0 and the whole binding is passed. The sender must be an
            // EpiUltraCombo or the cast throws.
            this.OnGetSpecificOptions(((EpiUltraCombo)sender).EpiBinding.Substring(((EpiUltraCombo)sender).EpiBinding.IndexOf(".") + 1));
        }

        private void cboTopic_Enter(object sender, EventArgs e)
        {
            // Uses the same extraction as BeforeDropDown, so entering a combo and opening it raise
            // the same topic name for that combo.
            this.OnGetSpecificOptions(((EpiUltraCombo)sender).EpiBinding.Substring(((EpiUltraCombo)sender).EpiBinding.IndexOf(".") + 1));
        }
    }
}
