/*
 * Tests that Undo, Clear, Escape in the case list and Exit each put the screen back into a known
 * state. Every test runs its steps through Screen.Run on a freshly launched window. The results
 * are read from the transaction's views and from the controls.
 */
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace KnowledgeBaseInquiry.Tests
{
    public class ClearUndoCloseTests
    {
        [Fact]
        public void UndoDiscardsTheEditedKeywords()
        {
            Screen.Run(s =>
            {
                EpiTextBox keywords = s.Find<EpiTextBox>("txtKeyWords");
                s.Type(keywords, "gizmo");
                Assert.Equal("gizmo", s.SearchRow["TextKeywords"]);
                // Type has already moved focus on, so the keywords have reached the search row, as
                // asserted above. Undo must reset both the row and the text box.
                s.Item("UndoTool").PerformClick();
                Assert.Equal("", s.SearchRow["TextKeywords"]);
                Assert.Equal("", keywords.Text);
            });
        }

        [Fact]
        public void ClearAfterASearchGoesBackToTheNewSearchRow()
        {
            Screen.Run(s =>
            {
                // A topic is typed first so that Clear has topic values to wipe. The test takes
                // RowMod "A" as the mark of the fresh new search row.
                s.Type(s.Find<EpiTextBox>("txtTopicString"), "A");
                s.Search("gizmo");
                s.Item("ClearTool").PerformClick();
                Assert.Single(s.Trans.hdCaseSearchView.dataView.Cast<object>());
                Assert.Equal(new object[] { "", "", "", "A" },
                    new[] { "TextKeywords", "CaseTopics", "TopicID1", "RowMod" }.Select(c => s.SearchRow[c]));
                Assert.Equal("", s.Find<EpiTextBox>("txtKeyWords").Text);
                Assert.Empty(s.ListedCases);
                Assert.Null(s.LoadedCase);
                // The repeat search lists both gizmo cases, so nothing left over from before Clear
                // narrows it.
                s.Search("gizmo");
                Assert.Equal(new[] { 1, 2 }, s.ListedCases);
            });
        }

        [Fact]
        public void EscapeInTheListUndoesTheUnsavedCaseAfterAsking()
        {
            Screen.Run(s =>
            {
                s.Search("gizmo");
                // The row is edited directly, so the loaded case holds an unsaved change. Escape
                // must then raise exactly one message, which Screen answers Yes, and the edit must
                // be undone.
                s.Trans.hdCaseView.dataView[0].Row["Description"] = "edited";
                s.Press(s.Find<EpiUltraGrid>("grdList"), Keys.Escape);
                Assert.Single(s.Messages);
                Assert.NotEqual("edited", s.Trans.hdCaseView.dataView[0]["Description"]);
            });
        }

        [Fact]
        public void ClosingReleasesTheFormAndTheTransactionQuietly()
        {
            Screen s = Screen.Run(screen =>
            {
                screen.Search("gizmo");
                screen.Item("ExitTool").PerformClick();
            });
            // Screen.Run returns only after the UI thread has ended, so these checks run on a
            // closed window.
            Assert.True(s.Form.IsDisposed);
            Assert.Empty(s.Messages);
            // The transaction no longer checks topics: an unknown one is stored.
            s.SearchRow["TopicID1"] = "NOPE";
            Assert.Equal("NOPE", s.SearchRow["TopicID1"]);
        }
    }
}
