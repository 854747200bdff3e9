using Ice.Lib.Framework;
using System.Windows.Forms;

namespace Erp.UI.App.KnowledgeBaseInquiry
{
    /// <summary>
    /// Summary description for IssuePanel.
    /// </summary>
    public partial class IssuePanel : EpiBasePanel
    {
        public IssuePanel()
        {
            // Builds the summary and issue text boxes bound to HDCaseList columns.
            InitializeComponent(); 
        }
    }
}
