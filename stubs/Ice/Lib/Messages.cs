// Stand-in for the client framework's message boxes (Ice.Lib). Every box goes through the one
// static Presenter, which a test may replace so that no test waits on a dialog.
using System;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static Func<string, MessageBoxButtons, DialogResult> Presenter =
            (text, buttons) => MessageBox.Show(text, Application.ProductName, buttons);

        public static DialogResult Show(string text)
        {
            return Presenter(text, MessageBoxButtons.OK);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { Default, RowsDataSet }

    /// <summary>Stand-in for the search options that a search or a search shortcut hands on.</summary>
    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
        public string PreLoadSearchFilter { get; set; }
    }
}
