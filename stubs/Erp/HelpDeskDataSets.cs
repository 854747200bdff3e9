// Stand-in for the help-desk business object's data sets (Erp.BO): the case, case list and
// search tables with the columns that the screen's bindings and list layout name.
using System;
using System.Data;
using System.Linq;

namespace Erp.BO
{
    public class HelpDeskDataSet : DataSet
    {
        private const string CaseColumns =
            "Company HDCaseNum ParentCase Description ResolutionText PublishedText PublishedSummary PublishedItem " +
            "PartNum CaseOwner CreatedDate CreatedBy CreatedTime LastUpdatedBy LastUpdatedDate LastUpdatedTime " +
            "TopicID1 TopicID2 TopicID3 TopicID4 TopicID5 TopicID6 TopicID7 TopicID8 TopicID9 TopicID10 CaseTopics " +
            "RevisionNum PartDescription ChangedBy ChangeDate ChangeTime CompletedBy CompletionDate CompletionTime " +
            "CaseTypeID SysRevID SysRowID AttrCodeList IssueSummary IssueText DispCreateTime DispLastUpdateTime " +
            "CaseOwnerName RowMod KBEntry";

        public HelpDeskDataSet()
        {
            DataSetName = "HelpDeskDataSet";
            Tables.Add(CaseTable("HDCase"));
        }

        /// <summary>
        /// HDCase is a plain DataTable in this stub, so rows are read by column name, whereas a
        /// generated typed data set gives a typed table whose rows have typed properties.
        /// </summary>
        public DataTable HDCase
        {
            get { return Tables["HDCase"]; }
        }

        /// <summary>A table with the columns of a help-desk case.</summary>
        internal static DataTable CaseTable(string name)
        {
            DataTable table = new DataTable(name);
            foreach (string column in CaseColumns.Split(' '))
            {
                Type type = column == "HDCaseNum" || column == "ParentCase" ? typeof(int)
                    : column == "PublishedItem" || column == "KBEntry" ? typeof(bool)
                    : column.EndsWith("Date") ? typeof(DateTime) : typeof(string);
                table.Columns.Add(column, type);
            }
            return table;
        }
    }

    public class HelpDeskListDataSet : DataSet
    {
        public HelpDeskListDataSet()
        {
            Tables.Add(HelpDeskDataSet.CaseTable("HDCaseList"));
        }

        public DataTable HDCaseList
        {
            get { return Tables["HDCaseList"]; }
        }
    }

    public class HDCaseSearchDataSet : DataSet
    {
        public HDCaseSearchDataSet()
        {
            DataTable table = Tables.Add("HDCaseSearch");
            foreach (string column in Enumerable.Range(1, 10).Select(i => "TopicID" + i)
                .Concat(new[] { "CaseTopics", "TextKeywords", "SearchMode", "RowMod" }))
                table.Columns.Add(column).DefaultValue = "";
            foreach (string column in new[] { "SearchIssueText", "SearchPublishedText", "SearchResolutionText" })
                table.Columns.Add(column, typeof(bool)).DefaultValue = true;
        }

        public DataTable HDCaseSearch
        {
            get { return Tables["HDCaseSearch"]; }
        }
    }
}
