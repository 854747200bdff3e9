/*
 * Tests the ten chained topic combos and the typed topic list, both of which fill TopicID1 to
 * TopicID10 and CaseTopics on the search row. A level is enabled only when the level above it has
 * a value. A typed list of space-separated topic IDs is accepted only when every ID is known and
 * each one is a child of the ID before it.
 */
using System.Linq;
using Ice.Lib.Framework;
using Xunit;

namespace KnowledgeBaseInquiry.Tests
{
    public class TopicTests
    {
        [Fact]
        public void EachLevelWaitsForTheOneAboveListsItsChildrenAndIsClearedWhenItChanges()
        {
            Screen.Run(s =>
            {
                EpiUltraCombo[] levels = Enumerable.Range(1, 10).Select(i => s.Find<EpiUltraCombo>("cboTopic" + i)).ToArray();
                Assert.True(levels[0].Enabled);
                // Only level one is open before anything is picked.
                Assert.All(levels.Skip(1), level => Assert.False(level.Enabled));

                s.Pick(levels[0], "Alpha");
                // The row stores the topic's ID, "A", not its displayed name.
                Assert.Equal("A", s.SearchRow["TopicID1"]);
                Assert.True(levels[1].Enabled);
                Assert.False(levels[2].Enabled);
                // Level two's entries are read while its list is dropped down.
                levels[1].DroppedDown = true;
                Assert.Equal(new[] { "Alpha one", "Alpha two" }, s.Topics("cboTopic2"));
                levels[1].DroppedDown = false;
                s.Pick(levels[1], "Alpha one");
                s.Pick(levels[2], "Alpha one x");
                Assert.Equal(new[] { "A", "A1", "A1X", "" }, s.Levels.Take(4));

                // Changing level one clears every level below it, in the row and in the combos.
                s.Pick(levels[0], "Beta");
                Assert.Equal(new[] { "B" }.Concat(Enumerable.Repeat("", 9)), s.Levels);
                Assert.Equal("", levels[1].Text);
                Assert.False(levels[2].Enabled);
            });
        }

        [Fact]
        public void ATypedTopicListSetsTheLevelsAndLoadsTheirLists()
        {
            Screen.Run(s =>
            {
                // Setting three levels also loads the child lists and enables level four.
                s.Type(s.Find<EpiTextBox>("txtTopicString"), "A A1 A1X");
                Assert.Equal(new[] { "A", "A1", "A1X", "" }, s.Levels.Take(4));
                Assert.Equal(new[] { "Alpha one", "Alpha two" }, s.Topics("cboTopic2"));
                Assert.Equal(new[] { "Alpha one x" }, s.Topics("cboTopic3"));
                Assert.Equal("Alpha one x", s.Find<EpiUltraCombo>("cboTopic3").Text);
                Assert.True(s.Find<EpiUltraCombo>("cboTopic4").Enabled);
            });
        }

        [Fact]
        public void ATypedListWithAnUnknownTopicOrABrokenChainIsRefused()
        {
            Screen.Run(s =>
            {
                EpiTextBox list = s.Find<EpiTextBox>("txtTopicString");
                s.Type(list, "A A2");
                // These are refused: an unknown ID, a grandchild that skips A1, and A1 with no
                // parent before it. After each, the row, the levels and the text box go back to
                // the last accepted list, "A A2".
                foreach (string refused in new[] { "A NOPE", "A A1X", "A1" })
                {
                    s.Type(list, refused);
                    Assert.Equal("A A2", s.SearchRow["CaseTopics"]);
                    Assert.Equal(new[] { "A", "A2", "" }, s.Levels.Take(3));
                    Assert.Equal("A A2", list.Text);
                }
            });
        }

        [Fact]
        public void ASearchWithTopicsListsOnlyTheCasesFiledUnderThem()
        {
            Screen.Run(s =>
            {
                // Of the two gizmo cases, only case 2 is filed under A A2.
                s.Type(s.Find<EpiTextBox>("txtTopicString"), "A A2");
                s.Search("gizmo");
                Assert.Equal(new[] { 2 }, s.ListedCases);
            });
        }
    }
}
