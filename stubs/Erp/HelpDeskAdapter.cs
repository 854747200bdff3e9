// Working replacement for the help-desk business object on the application server
// (Erp.Adapters.HelpDeskAdapter). Its topics and cases live in a data file (HelpDeskStore.xml
// beside the program, or the path of the HelpDeskStore setting); it checks topics and searches
// cases for real. What it loads arrives accepted, as a fetch from a server would.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class HelpDeskAdapter
    {
        /// <summary>The data file, relative to the program's folder.</summary>
        public static string StorePath = ConfigurationManager.AppSettings["HelpDeskStore"] ?? "HelpDeskStore.xml";

        private DataSet store;

        public HelpDeskAdapter(object sender)
        {
        }

        public HelpDeskDataSet HelpDeskData { get; } = new HelpDeskDataSet();
        public HelpDeskListDataSet HelpDeskList { get; } = new HelpDeskListDataSet();
        public HDCaseSearchDataSet HdCaseSearchData { get; } = new HDCaseSearchDataSet();
        public bool ResetListWithRowChanges { get; set; }

        private IEnumerable<DataRow> Topics
        {
            get { return store.Tables["HDTopic"].Rows.Cast<DataRow>(); }
        }

        private DataRow SearchRow
        {
            get { return HdCaseSearchData.HDCaseSearch.Rows[0]; }
        }

        /// <summary>Loads the data file; a missing or unreadable file throws.</summary>
        public bool BOConnect()
        {
            DataSet loaded = new DataSet("HelpDeskStore");
            loaded.Tables.Add(HelpDeskDataSet.CaseTable("HDCase"));
            DataTable topics = loaded.Tables.Add("HDTopic");
            topics.Columns.Add("TopicID");
            topics.Columns.Add("Description");
            topics.Columns.Add("ParentTopicID");
            loaded.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StorePath), XmlReadMode.IgnoreSchema);
            loaded.AcceptChanges();
            store = loaded;
            return true;
        }

        /// <summary>
        /// Lists topic IDs and descriptions in the format FormFunctions.ComboFillDescrp reads: ""
        /// gives the top-level topics, "ReturnFullTopicList" every topic, any other ID its children.
        /// </summary>
        public bool GetChildTopics(string parentTopic, ref string topicList)
        {
            topicList = string.Join(FormFunctions.ListSeparator, Topics
                .Where(t => parentTopic == "ReturnFullTopicList" || ParentOf(t) == parentTopic)
                .Select(t => t["TopicID"] + FormFunctions.PairSeparator.ToString() + t["Description"]));
            return true;
        }

        private static string ParentOf(DataRow topic)
        {
            return Convert.ToString(topic["ParentTopicID"]);
        }

        private DataRow Topic(string topicID)
        {
            return Topics.FirstOrDefault(t => (string)t["TopicID"] == topicID);
        }

        /// <summary>True when every topic given is a known one.</summary>
        public bool OnChangeSearchTopics(string topic1, string topic2, string topic3, string topic4, string topic5,
            string topic6, string topic7, string topic8, string topic9, string topic10)
        {
            return new[] { topic1, topic2, topic3, topic4, topic5, topic6, topic7, topic8, topic9, topic10 }
                .All(t => t == "" || Topic(t) != null);
        }

        /// <summary>
        /// Checks a space-separated topic list: known topics, the first a top-level one and each a
        /// child of the one before. A good list is written into TopicID1..n of the search row.
        /// </summary>
        public bool OnChangeSearchCaseTopics(string caseTopics)
        {
            string[] ids = caseTopics.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string parent = "";
            foreach (string id in ids)
            {
                DataRow topic = Topic(id);
                if (topic == null || ParentOf(topic) != parent)
                    return false;
                parent = id;
            }
            if (ids.Length > 10)
                return false;
            for (int i = 1; i <= Math.Max(ids.Length, 1); i++)
                SearchRow["TopicID" + i] = i <= ids.Length ? ids[i - 1] : "";
            return true;
        }

        /// <summary>Makes the one new search row: nothing to search for yet, in every text.</summary>
        public bool GetNewHDCaseSearch()
        {
            DataTable table = HdCaseSearchData.HDCaseSearch;
            table.Clear();
            table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "RowMod" ? "A" : c.DefaultValue).ToArray());
            table.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Lists the cases that the search row selects: knowledge-base entries only in KBOnly mode,
        /// each keyword found (ignoring case) in one of the checked texts, and each topic given
        /// equal to the case's.
        /// </summary>
        public bool HelpDeskSearch()
        {
            DataRow search = SearchRow;
            string[] words = Convert.ToString(search["TextKeywords"]).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string[] texts = new[] { "IssueText", "PublishedText", "ResolutionText" }
                .Where(text => search["Search" + text] as bool? == true).ToArray();
            Fill(HelpDeskList.HDCaseList, store.Tables["HDCase"].Rows.Cast<DataRow>().Where(c =>
                ((string)search["SearchMode"] != "KBOnly" || c["KBEntry"] as bool? == true)
                && words.All(w => texts.Any(t => Convert.ToString(c[t]).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                && Enumerable.Range(1, 10).All(i => (string)search["TopicID" + i] == "" || search["TopicID" + i].Equals(c["TopicID" + i]))));
            return true;
        }

        /// <summary>Loads case hdCaseNum into HDCase; false when there is none.</summary>
        public bool GetByID(int hdCaseNum)
        {
            Fill(HelpDeskData.HDCase, store.Tables["HDCase"].Rows.Cast<DataRow>().Where(c => (int)c["HDCaseNum"] == hdCaseNum));
            return HelpDeskData.HDCase.Rows.Count > 0;
        }

        /// <summary>Stands in for the search dialog: lists the cases that the filter selects.</summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            Fill(HelpDeskList.HDCaseList, store.Tables["HDCase"].Select(opts.PreLoadSearchFilter));
            return HelpDeskList.HDCaseList.Rows.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        public void ClearData()
        {
            Fill(HelpDeskData.HDCase, new DataRow[0]);
        }

        public void ClearList()
        {
            Fill(HelpDeskList.HDCaseList, new DataRow[0]);
        }

        private static void Fill(DataTable table, IEnumerable<DataRow> rows)
        {
            table.Clear();
            foreach (DataRow row in rows)
                table.ImportRow(row);
            table.AcceptChanges();
        }
    }
}
