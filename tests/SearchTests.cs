/*
 * Tests keyword search, the case list, loading a case from the grid or the tree, and searches
 * started from the toolbar or from a shortcut. Case numbers refer to cases in the default store
 * file. The tests expect cases 1, 2 and 4 to be knowledge-base entries and case 3 not to be.
 */
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

namespace KnowledgeBaseInquiry.Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchListsTheMatchingKnowledgeBaseCasesAndLoadsTheFirst()
        {
            Screen.Run(s =>
            {
                // Mixed-case keywords still match case 1.
                s.Search("GIZMO jams");
                // Case 3 has the same words but is no knowledge-base entry.
                Assert.Equal(new[] { 1 }, s.ListedCases);
                s.Search("gizmo");
                Assert.Equal(new[] { 1, 2 }, s.ListedCases);
                // After a search the list panel is shown and the criteria panel hidden.
                Assert.True(s.Find<Control>("listPanel1").Visible);
                Assert.False(s.Find<Control>("searchCriterionPanel1").Visible);
                Assert.Equal(1, s.LoadedCase);
                EpiUltraGrid grid = s.Find<EpiUltraGrid>("grdList");
                // The cursor is placed on the HDCaseNum cell of the first row.
                Assert.Equal("HDCaseNum", grid.CurrentCell.OwningColumn.Name);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
            });
        }

        [Fact]
        public void KeywordsFoundNowhereOrOnlyInAnUntickedTextListNothing()
        {
            Screen.Run(s =>
            {
                // No match leaves the list with no rows and shows no message.
                s.Search("nowhere");
                Assert.Empty(s.ListedCases);
                Assert.False(s.Trans.hdCaseListView.HasRow);
                Assert.Empty(s.Messages);
                EpiCheckBox resolution = s.Find<EpiCheckBox>("chkSearchResolutionText");
                // The test expects "sprocket" only in case 4's resolution text. While that text is
                // unticked, the search finds nothing and no case is loaded.
                resolution.Checked = false;
                s.Search("sprocket");
                Assert.Empty(s.ListedCases);
                Assert.Null(s.LoadedCase);
                resolution.Checked = true;
                s.Search("sprocket");
                Assert.Equal(new[] { 4 }, s.ListedCases);
            });
        }

        [Fact]
        public void ChoosingARowOrATreeNodeLoadsThatCaseIntoTheReadOnlyBoxes()
        {
            Screen.Run(s =>
            {
                s.Search("gizmo");
                EpiUltraGrid grid = s.Find<EpiUltraGrid>("grdList");
                // Moving the current cell to row 1, without a click, loads case 2.
                grid.CurrentCell = grid.Rows[1].Cells["Description"];
                Assert.Equal(2, s.LoadedCase);
                Assert.Equal("Noisy gizmo", s.Find<EpiTextBox>("txtCaseDescription").Text);
                Assert.Equal("The gizmo makes a noise.", s.Find<EpiTextBox>("txtIssueText").Text);
                Assert.Equal("Tightened the belt.", s.Find<EpiTextBox>("txtResolutionText").Text);
                Assert.Equal("Tighten the belt.", s.Find<EpiTextBox>("txtPublishedText").Text);
                Assert.Equal("Noise", s.Find<EpiTextBox>("txtPublishedSummary").Text);
                Assert.False(s.Find<EpiCheckBox>("chkPublishedItem").Checked);
                // The detail boxes are read-only, and with AutoCheck off the published box cannot
                // be toggled by the user.
                Assert.True(s.Find<EpiTextBox>("txtIssueText").ReadOnly);
                Assert.False(s.Find<EpiCheckBox>("chkPublishedItem").AutoCheck);

                TreeView tree = s.Find<EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;
                // The tree holds one node per listed case, labelled by case number, in list order.
                Assert.Equal(new[] { "1", "2" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal(1, s.LoadedCase);
                // Choosing a tree node also moves the grid's cursor to that case's row.
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("The gizmo jams on start.", s.Find<EpiTextBox>("txtIssueText").Text);
                Assert.True(s.Find<EpiCheckBox>("chkPublishedItem").Checked);
            });
        }

        [Fact]
        public void TheListRefusesInsertsAndDeletes()
        {
            Screen.Run(s =>
            {
                s.Search("gizmo");
                EpiUltraGrid grid = s.Find<EpiUltraGrid>("grdList");
                // Keys are sent through Press, so the grid handles them as the message loop would
                // deliver them.
                s.Press(grid, Keys.Insert);
                s.Press(grid, Keys.Delete);
                Assert.Equal(new[] { 1, 2 }, s.ListedCases);
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        [Fact]
        public void ToolbarSearchListsTheKnowledgeBaseAndLoadsTheFirst()
        {
            Screen.Run(s =>
            {
                s.Item("PrimarySearchTool").PerformClick();
                // With no criteria, the toolbar search lists every knowledge-base case, and case 3
                // is left out.
                Assert.Equal(new[] { 1, 2, 4 }, s.ListedCases);
                Assert.Equal(1, s.LoadedCase);
            });
        }

        [Fact]
        public void ASearchShortcutRunsItsSearchWhenTheWindowOpens()
        {
            Screen.Run(s =>
            {
                // The search has already run by the first Idle, before any step acts.
                Assert.Equal(new[] { 1, 2, 4 }, s.ListedCases);
                Assert.Equal(1, s.LoadedCase);
            }, new LaunchFormOptions { ShortCut = true, LaunchSearchOptions = new SearchOptions() });
        }
    }
}
