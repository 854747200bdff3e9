/*
 * Drives a knowledge-base inquiry screen over help desk cases. It connects a HelpDeskAdapter and
 * exposes its case, case list and case search tables as three named views, then reacts to edits
 * and button clicks. An edit to a topic column of the search row first passes through a
 * ColumnChanging handler that asks the adapter to accept the new topic chain, then through a
 * ColumnChanged handler that blanks the next topic down. Row rules disable each topic whose parent
 * is empty and make case rows read-only. A search fills the case list in KBOnly mode, and
 * selecting a list row loads that case by number; TransactionLoad must run first because it
 * creates the adapter every other method uses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Erp.Adapters;

namespace Erp.UI.App.KnowledgeBaseInquiry
{
    /// <summary>
    /// This class adds support for the BO Method and Business Rule. You
    /// do not need to modify this class.
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiTransaction
    {
        /// <summary>
        /// Tells the controls bound to the given view to refresh from its current row and column,
        /// so values changed in code show on screen.
        /// </summary>
        private void notifyIt(EpiDataView edv)
        {
            edv.Notify(new EpiNotifyArgs(this, edv.Row, edv.Column));
        }

        /// <summary>
        /// Flags a row as updated unless it is already "U" or "A", so a newly added row keeps its
        /// "A" mark. Returns true only when it changed the flag.
        /// </summary>
        private bool setRowMod(DataRow dr) 
        {
            if (dr["RowMod"].ToString()!="U" && dr["RowMod"].ToString()!="A")
            {
                dr["RowMod"]="U";
                return true;
            }
            return false;
        }
        /// <summary>
        /// Thin wrappers that commit a pending edit; the DataRowView overload is the one the
        /// topic-clearing handler uses on row 0 of the search view.
        /// </summary>
        private void EndEdit(DataRow dr)
        {
            dr.EndEdit();
        }

        private void EndEdit(DataRowView dr)
        {
            dr.EndEdit();
        }

        /// <summary>
        /// Created in TransactionLoad and used by every data method below; nothing here works
        /// before TransactionLoad has run.
        /// </summary>
        private Erp.Adapters.HelpDeskAdapter adapter;
       
        private DataTable 
            createNewTable = new DataTable();

        public int identCnt = 1;
        public EpiDataView 
            hdCaseView = new EpiDataView(),
            hdCaseListView = new EpiDataView(),
            hdCaseSearchView = new EpiDataView();

        public bool UpdateOnViewChange = true;
        
        /// <summary>
        /// Raised by helpDeskSearch only when a search returns at least one list row.
        /// </summary>
        public event RecsFoundHandler RecsFound;

        protected virtual void OnRecsFound() 
        {
            if (RecsFound != null) 
                RecsFound(); 
        }
        public delegate void RecsFoundHandler();
        
        /// <summary>
        /// Raised once per topic column, named "TopicID" plus a number, when CaseTopics changes, so
        /// a listener can load the choices for that level.
        /// </summary>
        public event GetSpecificOptionsHandler GetSpecificOptions;
        protected virtual void OnGetSpecificOptions(string topic) 
        {
            if (GetSpecificOptions!=null) 
                GetSpecificOptions(topic);
        }
        public delegate void GetSpecificOptionsHandler(string topic);

        /// <summary>
        /// Use this constructor if you are creating a Transaction .  The default
        /// sender should normally be "this". This lets ERP components know who is raising
        /// events.
        /// </summary>
        public Transaction(object Sender) : base(Sender) {} // End Constructor 

        /// <summary>
        /// The EpiTransaction base class calls this method from its TransactionLoad if this
        /// derived class is present.
        /// </summary>
        public override void TransactionLoad()
        {
			// If BOConnect throws, the error is shown and the method returns before any view is
			// bound or any handler is hooked, so the transaction is left with no registered views.
			adapter = new HelpDeskAdapter(this);
			try
			{
				adapter.BOConnect(); 
			}
			catch(System.Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
				return;
			}

            // Each EpiDataView wraps a DataView over one adapter table, so edits made through the
            // view land directly in the adapter's datasets.
            hdCaseView.dataView = new DataView(adapter.HelpDeskData.HDCase);
            hdCaseListView.dataView = new DataView(adapter.HelpDeskList.HDCaseList);

            hdCaseSearchView.dataView = new DataView(adapter.HdCaseSearchData.HDCaseSearch);

            // These names are the prefixes used in bindings elsewhere in this class, such as
            // "HDCaseSearch.TopicID2" in the row rules and "HDCaseSearch.HelpDeskSearch" in
            // OnButtonClick.
            Add("HDCase", hdCaseView);
            Add("HDCaseList", hdCaseListView);
            Add("HDCaseSearch", hdCaseSearchView);
            
            // ColumnChanging runs before a new value is stored and can reject it by throwing;
            // ColumnChanged runs after it is stored. The two handlers rely on that order: validate
            // first, then blank the child topic.
            adapter.HdCaseSearchData.HDCaseSearch.ColumnChanged += new DataColumnChangeEventHandler(HDCaseSearch_ColumnChanged);
            adapter.HdCaseSearchData.HDCaseSearch.ColumnChanging += new DataColumnChangeEventHandler(HDCaseSearch_ColumnChanging);
            
            // Moving to another row in the case list loads that case's full record into HDCase.
            hdCaseListView.EpiRowChanged += new EpiRowChanged(hdCaseListView_EpiRowChanged);

            adapter.ResetListWithRowChanges = true;

            ViewChangeAsRowChange = false;

            // Setup row rules for hdCaseSearchView and for hdCaseView and hdCaseListView
            setupRowRules();
        }

        /// <summary>
        /// Row -1 means the list has no row, after an empty search or a clear, so no case is
        /// loaded. The case number must convert to an int. GetByID throws if the value is empty
        /// or not numeric.
        /// </summary>
        private void hdCaseListView_EpiRowChanged(EpiRowChangedArgs ea)
        {
            if (ea.CurrentRow > -1)
                GetByID(hdCaseListView.dataView[ea.CurrentRow]["HDCaseNum"].ToString());
        }

        /// <summary>
        /// The EpiTransaction base class calls this method from its Dispose if this
        /// derived class is present.
        /// </summary>
        /// <param name="disposing"></param>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // New delegate instances still remove the handlers added earlier, because
                    // delegates compare equal when they share target and method.
                    adapter.HdCaseSearchData.HDCaseSearch.ColumnChanging -= new DataColumnChangeEventHandler(HDCaseSearch_ColumnChanging);
                    adapter.HdCaseSearchData.HDCaseSearch.ColumnChanged -= new DataColumnChangeEventHandler(HDCaseSearch_ColumnChanged);
                    hdCaseListView.EpiRowChanged -= new EpiRowChanged(hdCaseListView_EpiRowChanged);
                }
                catch
                {
                    // A failure while unhooking is reported with the transaction's Name but does
                    // not stop disposal; base.Dispose still runs below.
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + Name);
                } // End Try/Catch
            } // End Disposing

            base.Dispose(disposing);
        } // End Dispose Override

        private void setupRowRules()
        {
            // Nine rules form a chain: an empty TopicIDn disables TopicIDn+1. For example, with
            // TopicID1 "A" and TopicID2 "", TopicID3 is disabled, while TopicID2 stays enabled
            // because TopicID1 is not empty.
            RowRule rrTopicSearch1 = new RowRule("TopicID1", RuleCondition.Equals, "");
            rrTopicSearch1.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID2", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch1);

            RowRule rrTopicSearch2 = new RowRule("TopicID2", RuleCondition.Equals, "");
            rrTopicSearch2.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID3", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch2);

            RowRule rrTopicSearch3 = new RowRule("TopicID3", RuleCondition.Equals, "");
            rrTopicSearch3.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID4", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch3);

            RowRule rrTopicSearch4 = new RowRule("TopicID4", RuleCondition.Equals, "");
            rrTopicSearch4.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID5", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch4);

            RowRule rrTopicSearch5 = new RowRule("TopicID5", RuleCondition.Equals, "");
            rrTopicSearch5.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID6", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch5);

            RowRule rrTopicSearch6 = new RowRule("TopicID6", RuleCondition.Equals, "");
            rrTopicSearch6.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID7", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch6);

            RowRule rrTopicSearch7 = new RowRule("TopicID7", RuleCondition.Equals, "");
            rrTopicSearch7.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID8", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch7);

            RowRule rrTopicSearch8 = new RowRule("TopicID8", RuleCondition.Equals, "");
            rrTopicSearch8.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID9", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch8);

            RowRule rrTopicSearch9 = new RowRule("TopicID9", RuleCondition.Equals, "");
            rrTopicSearch9.AddAction(RuleAction.AddControlSettings(this, "HDCaseSearch.TopicID10", SettingStyle.Disabled));
            hdCaseSearchView.AddRowRule(rrTopicSearch9);

            // The rule compares the constant true with true, so it matches every row and disables
            // all HDCase fields; cases can be viewed on this screen but not edited.
            RowRule rrCaseReadOnly = new RowRule(true, RuleCondition.Equals, true);
            rrCaseReadOnly.AddAction(RuleAction.DisableRow(this, "HDCase"));
            hdCaseView.AddRowRule(rrCaseReadOnly);

            // The same always-true rule makes the case list rows read-only too.
            RowRule rrCaseListReadOnly = new RowRule(true, RuleCondition.Equals, true);
            rrCaseListReadOnly.AddAction(RuleAction.DisableRow(this, "HDCaseList"));
            hdCaseListView.AddRowRule(rrCaseListReadOnly);
        }

        #region Transaction Rules

        /// <summary>
        /// Any change to TopicIDn, not only clearing it, blanks TopicIDn+1. Setting that column
        /// raises ColumnChanging and ColumnChanged again for the child, so one change can run
        /// further down the chain; TopicID10 has no child and no case here.
        /// </summary>
        private void HDCaseSearch_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //If we clear a Topic then the ones below it get deleted so we have to set the child ones to empty
            e.Row.EndEdit();
            // e.Row.EndEdit above commits the edit that raised this event before row 0 is put into
            // edit mode again. The search data is assumed to hold a single search row at index 0,
            // which GetNewHDCaseSearch creates.
            switch (e.Column.ColumnName)
            {
                case "TopicID1":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID2"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID2":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID3"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID3":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID4"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID4":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID5"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID5":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID6"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID6":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID7"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID7":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID8"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID8":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID9"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
                case "TopicID9":
                    hdCaseSearchView.dataView[0].BeginEdit();
                    hdCaseSearchView.dataView[0]["TopicID10"] = "";
                    EndEdit(hdCaseSearchView.dataView[0]);
                    notifyIt(hdCaseSearchView);
                    break;
            }
        }

        /// <summary>
        /// Checks a proposed topic value with the adapter before it is stored. If the adapter
        /// returns false, the UIException thrown here leaves the handler, so the value is not
        /// stored.
        /// </summary>
        private void HDCaseSearch_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Setting a column to the value it already holds skips the adapter call, which also
            // stops the cascade from ColumnChanged when a child topic is already blank.
            if (e.Row[e.Column.ColumnName].Equals(e.ProposedValue)) return;

            // All ten topics are read before the switch. Because this is ColumnChanging, each one
            // still holds its old stored value; only the column being changed is replaced by
            // e.ProposedValue in the adapter call.
            string topic1 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID1"].ToString();
            string topic2 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID2"].ToString();
            string topic3 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID3"].ToString();
            string topic4 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID4"].ToString();
            string topic5 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID5"].ToString();
            string topic6 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID6"].ToString();
            string topic7 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID7"].ToString();
            string topic8 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID8"].ToString();
            string topic9 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID9"].ToString();
            string topic10 = hdCaseSearchView.dataView[hdCaseSearchView.Row]["TopicID10"].ToString();

            switch (e.Column.ColumnName)
            {
                // CaseTopics holds topics separated by single spaces. For "A B C", Split gives
                // three parts and the loop raises GetSpecificOptions for TopicID2 and TopicID3; an
                // empty value gives one part and raises none.
                case "CaseTopics":
                    // The row is flagged as updated before the adapter call, and it keeps that
                    // flag even if the adapter rejects the value.
                    setRowMod(e.Row);
                    // The status text stays on screen only for the using block and is removed when
                    // the block exits, whether the adapter succeeds or an exception is thrown.
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchCaseTopics(e.ProposedValue.ToString()))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);

                        string[] topics = e.ProposedValue.ToString().Split(' ');

                        for (int i = 2;i<=topics.Length;i++)
                        {
                            OnGetSpecificOptions("TopicID" + i.ToString());
                        }
                    }
                    break;
                // Each TopicIDn case below follows the same pattern: the proposed value takes
                // position n and the other nine stored topics fill the remaining positions of
                // OnChangeSearchTopics.
                case "TopicID1":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(e.ProposedValue.ToString(),
                            topic2,
                            topic3,
                            topic4,
                            topic5,
                            topic6,
                            topic7,
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID2":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            e.ProposedValue.ToString(),
                            topic3,
                            topic4,
                            topic5,
                            topic6,
                            topic7,
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID3":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            e.ProposedValue.ToString(),
                            topic4,
                            topic5,
                            topic6,
                            topic7,
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID4":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            e.ProposedValue.ToString(),
                            topic5,
                            topic6,
                            topic7,
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID5":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            topic4,
                            e.ProposedValue.ToString(),
                            topic6,
                            topic7,
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID6":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            topic4,
                            topic5,
                            e.ProposedValue.ToString(),
                            topic7,
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID7":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            topic4,
                            topic5,
                            topic6,
                            e.ProposedValue.ToString(),
                            topic8,
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID8":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            topic4,
                            topic5,
                            topic6,
                            topic7,
                            e.ProposedValue.ToString(),
                            topic9,
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID9":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            topic4,
                            topic5,
                            topic6,
                            topic7,
                            topic8,
                            e.ProposedValue.ToString(),
                            topic10))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
                case "TopicID10":
                    setRowMod(e.Row);
                    using (pushRetrieving())
                    {
                        if (!adapter.OnChangeSearchTopics(
                            topic1,
                            topic2,
                            topic3,
                            topic4,
                            topic5,
                            topic6,
                            topic7,
                            topic8,
                            topic9,
                            e.ProposedValue.ToString()))
                            throw new UIException();
                        notifyIt(hdCaseSearchView);
                    }
                    break;
            }
        }

        #endregion

        #region UIEvents

        /// <summary>
        /// Discards every pending change in the search dataset and redraws row 0. It returns true
        /// on every path, including when there are no search rows or no changes.
        /// </summary>
        public bool UndoSearchCriterion()
        {
            if (hdCaseSearchView.dataView.Count > 0)
            {
                if(!this.adapter.HdCaseSearchData.HasChanges())
                    return true;

                this.adapter.HdCaseSearchData.RejectChanges();
                hdCaseSearchView.Notify(new EpiNotifyArgs(this, 0, true, hdCaseSearchView.Column));
            }
            return true;
        }

        /// <summary>
        /// Undo acts on whichever view was used last. The search view goes to UndoSearchCriterion;
        /// any other view affects the case data only when HelpDeskData has pending changes.
        /// </summary>
        public bool Undo()
        {
            if (this.LastView.ViewName == "HDCaseSearch")
            {
                return this.UndoSearchCriterion();
            }
            else
            {
                if(!this.adapter.HelpDeskData.HasChanges())
                    return true;

				// Marking CancelAddNew before asking for confirmation means an undo on a newly
				// added row is treated as cancelling that add.
				if ( isNewLastViewRow() ) 
				{
					SetCurrentEvent(TransactionEvent.CancelAddNew);
				}
				// If the user declines, nothing is rejected and false is returned, which also
				// makes ClearDataSets stop without clearing.
				if ( ! ConfirmUndo(false) ) 
                {
                    return false;
                }
				undoChanges();
				return true;
            }


        }

		/// <summary>
		/// Checks the current row of the case list view, not HDCase, and returns false when the
		/// list has no current row.
		/// </summary>
		private bool isNewHDCaseViewRow()
		{
			if ( ! hdCaseListView.HasRow )
			{
				return false;
			}
            return hdCaseListView.dataView[hdCaseListView.Row].Row.RowState == DataRowState.Added;
		}

		private bool isNewLastViewRow()
		{
			// If LastView is null or HasRow throws, the exception is caught and the row is treated
			// as not new.
			try 
			{
				if ( ! LastView.HasRow ) 
				{
					return false;
				}
			}
			catch 
			{
				return false;
			} 
            return this.LastView.dataView[LastView.Row].Row.RowState == DataRowState.Added;
		}

		private void undoChanges()
		{
			this.adapter.HelpDeskData.RejectChanges();
			// RejectChanges removes rows that were added, so the view can shrink under the current
			// index. Example: with 3 rows and row 2 added, the count drops to 2, Row 2 is greater
			// than 1 and becomes 1.
			if(LastView.Row > LastView.dataView.Count-1) 
			{
				LastView.Row--;
			}
			LastView.Notify(new EpiNotifyArgs(this, LastView.Row,true,LastView.Column));
		}

        public bool Update()
        {
            return true;
        }

        /// <summary>
        /// Convert.ToInt32 turns a string such as "12" into 12 before the adapter fetch; the bool
        /// from the adapter is passed back unchanged.
        /// </summary>
        public bool GetByID(string hdCaseNum)
        {
            return adapter.GetByID(Convert.ToInt32(hdCaseNum));
        }

        /// <summary>
        /// Returns a handle for a using block, so the status text is popped when the block ends.
        /// </summary>
        private IDisposable pushRetrieving()
        {
            return PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
        }

        /// <summary>
        /// Creates a new search row through the adapter, initializes bound controls at row 0, and
        /// starts it in "KBOnly" mode. Errors are shown to the user, not thrown; the status is
        /// popped afterward either way, and the method always returns true.
        /// </summary>
        public bool GetNewHDCaseSearch()
        {
            PushStatusText(EpiString.GetString("getNew"), true);

            try 
            {
                adapter.GetNewHDCaseSearch();
                hdCaseSearchView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                hdCaseSearchView.dataView[0]["SearchMode"] = "KBOnly";
            } 
            catch (System.Exception ex) 
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            PopStatus();
            return true;
        }

        public bool GetNewHDCase()
        {
            return true;
        }

        /// <summary>
        /// The adapter fills returnTopic through its ref parameter. Any exception is swallowed, so
        /// the caller gets returnTopic as it stands, which is "" unless the adapter set it.
        /// </summary>
        public string GetChildTopics(string parentTopic)
        {
            string returnTopic = "";
            try
            {
                adapter.GetChildTopics(parentTopic, ref returnTopic);
            }
            catch
            { }

            return returnTopic;
        }
        #endregion

        private void updateOnViewRowChanging()
        {
        }

        private void Transaction_EpiViewChanging(EpiViewChangingArgs args)
        {
        }

        /// <summary>
        /// Routes button clicks by binding name; only the search button is handled here and any
        /// other binding is ignored.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch (EpiBinding)
            {
                case "HDCaseSearch.HelpDeskSearch":
                    helpDeskSearch();
                    break;
            }
        }

        public void Delete()
        {
        }

        //This is used to acommodate the new INvoke Mode
        public void InvokeSearch(SearchOptions opts)
        {
            // The search runs only if Update reports success.
            if (!Update())
                return;

            //makes sure opts.TableName is being used where TableName in in the dataset
            opts.DataSetMode = DataSetMode.RowsDataSet;
			// The filter expression limits the search to rows where KBEntry is true, so only
			// knowledge-base cases can be picked.
			opts.PreLoadSearchFilter = "KBEntry = true";

            using (pushRetrieving())
            {
                // After OK, the first returned list row is loaded. Accepting the changes afterward
                // leaves HelpDeskData with no pending changes, so a later Undo finds nothing to
                // reject. The list view is initialized even if GetByID returns false.
                if (this.adapter.InvokeSearch(opts) == DialogResult.OK && hdCaseListView.dataView.Count > 0)
                {
                    if (GetByID(hdCaseListView.dataView[0]["HDCaseNum"].ToString()))
                    {
                        adapter.HelpDeskData.AcceptChanges();
                        this.SetCurrentEvent(TransactionEvent.PostFindOpen);
                    }
                    NotifyAll(NotifyType.Initialize, hdCaseListView);
                }
            }
        }

        /// <summary>
        /// Clears everything only if Undo succeeds: the search criteria are reset first, then the
        /// case data and list are emptied and all views are refreshed.
        /// </summary>
        public bool ClearDataSets()
        {
            if (this.Undo())
            {
                this.UndoSearchCriterion();
                adapter.ClearData();
                adapter.ClearList();

                NotifyAll();
                SetCurrentEvent(TransactionEvent.PostFindOpen);
                return true;
            }
            return false;

        }

        /// <summary>
        /// Old results are cleared first so a search never mixes with earlier rows. SearchMode is
        /// forced back to "KBOnly" in case it was changed, then the list is initialized at row 0,
        /// or at -1 when nothing was found.
        /// </summary>
        private bool helpDeskSearch()
        {
            PushStatusText(EpiString.GetString("retrievingData"), true);
            try
            {
                adapter.ClearData();
                adapter.ClearList();
                if (hdCaseSearchView.dataView[0]["SearchMode"].ToString() != "KBOnly")
                    hdCaseSearchView.dataView[0]["SearchMode"] = "KBOnly";

                adapter.HelpDeskSearch();
                if (hdCaseListView.dataView.Count > 0)
                {
                    hdCaseListView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                    OnRecsFound();
                }
                else
                {
                    hdCaseListView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));
                } // End if/else
            }
            catch (System.Exception ex)
            {
                // Errors are shown instead of thrown. PopStatus runs after the catch, so the
                // status text pushed above is removed on both paths, and the method always returns
                // true.
                Ice.Lib.ExceptionBox.Show(ex);
            }
            PopStatus();
            return true;
        }
    }
}
