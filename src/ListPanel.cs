using Ice.Lib.Framework;
using System.Windows.Forms;

namespace Erp.UI.App.KnowledgeBaseInquiry
{
    /// <summary>
    /// Summary description for ListPanel.
    /// </summary>
    public partial class ListPanel : EpiBasePanel
    {
        public ListPanel()
        {
            // Builds the single-band HDCaseList grid, with Company, SysRevID, SysRowID and RowMod
            // hidden.
            InitializeComponent(); 
        }
    }
}
