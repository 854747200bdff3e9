/*
 * Hosts the screen on its own STA thread, starting it through Launch.Run. The first Idle event
 * hands control to a test's steps. A failure in the steps is captured there and rethrown on the
 * test thread after Join. Helpers find controls and toolbar items by name, imitate typing, key
 * presses and combo picks, and read rows from the transaction's views. Parallel test runs are
 * switched off because each run overwrites static settings: the message box presenter and the
 * adapter's store path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.UI.App.KnowledgeBaseInquiry;
using Ice.Lib;
using Ice.Lib.App;
using Ice.Lib.Framework;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KnowledgeBaseInquiry.Tests
{
    /// <summary>
    /// Opens the screen as the host does (Launch), runs a test's steps inside its message loop,
    /// then closes the window. Message boxes are answered Yes and kept in Messages.
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// Text of each message box shown during the run, in the order shown.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public KnowledgeBaseForm Form;
        /// <summary>
        /// Taken by reflection from the form's private "trans" field once the window is open.
        /// </summary>
        public Transaction Trans;

        /// <summary>
        /// The options are passed to Launch, and the store becomes the adapter's store path before
        /// the window opens.
        /// </summary>
        public static Screen Run(Action<Screen> steps, LaunchFormOptions options = null, string store = "TestStore.xml")
        {
            Screen screen = new Screen();
            Exception failure = null;
            // The presenter is replaced process-wide and answers Yes at once, so a prompt never
            // stops the steps.
            EpiMessageBox.Presenter = (text, buttons) =>
            {
                screen.Messages.Add(text);
                return DialogResult.Yes;
            };
            HelpDeskAdapter.StorePath = store;
            Thread thread = new Thread(() =>
            {
                EventHandler idle = null;
                // Idle is raised again each time the loop runs dry. The handler removes itself
                // first so the steps run only once.
                idle = (sender, e) =>
                {
                    Application.Idle -= idle;
                    // The launched window is taken to be the first open form.
                    screen.Form = (KnowledgeBaseForm)Application.OpenForms[0];
                    screen.Trans = (Transaction)typeof(KnowledgeBaseForm)
                        .GetField("trans", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen.Form);
                    try
                    {
                        steps(screen);
                    }
                    catch (Exception ex)
                    {
                        // The exception is kept rather than left to escape, so the window is still
                        // closed and the loop ends. It is rethrown once the thread has joined.
                        failure = ex;
                    }
                    // The steps may already have disposed the form, as the Exit test does.
                    if (!screen.Form.IsDisposed)
                        screen.Form.Close();
                };
                Application.Idle += idle;
                // The thread ends, and Join returns, only when Run returns.
                new Launch { LaunchFormOpts = options }.Run();
            });
            // Windows Forms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return screen;
        }

        public T Find<T>(string name) where T : Control
        {
            // The search covers nested controls, and Single throws when the name matches no
            // control or more than one.
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>A tool, menu entry or tab of the window, by its key.</summary>
        public ToolStripItem Item(string key)
        {
            // Walks every control, gathers the items of each ToolStrip along with all menu
            // drop-downs, and throws when no item has this name.
            return Items(All(Form).OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()))
                .First(item => item.Name == key);
        }

        private static IEnumerable<Control> All(Control control)
        {
            // Depth-first, each control before its children.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        private static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
        {
            // Only menu items are opened up, recursing through their drop-down items.
            return items.SelectMany(item => new[] { item }.Concat(
                item is ToolStripMenuItem ? Items(((ToolStripMenuItem)item).DropDownItems.Cast<ToolStripItem>()) : new ToolStripItem[0]));
        }

        /// <summary>Types the text into the control and moves on to the next one.</summary>
        public void Type(Control control, string text)
        {
            control.Focus();
            control.Text = text;
            // Moving focus on lets the control's leave and validation handlers run, which is where
            // the tests expect the typed value to reach the row.
            Form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>A key pressed in the control, delivered as the message loop delivers it.</summary>
        public void Press(Control control, Keys key)
        {
            // A WM_KEYDOWN message is built for the control. PreProcessMessage gives the control
            // and its form their key handling first. Only an unhandled key goes on to the window
            // procedure.
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                control.WindowTarget.OnMessage(ref message);
            Application.DoEvents();
        }

        /// <summary>Enters the combo and picks the entry with this text.</summary>
        public void Pick(EpiUltraCombo combo, string text)
        {
            combo.Focus();
            // FindStringExact returns -1 when the text is absent.
            combo.SelectedIndex = combo.FindStringExact(text);
            Application.DoEvents();
        }

        public string[] Topics(string comboName)
        {
            EpiUltraCombo combo = Find<EpiUltraCombo>(comboName);
            // Each entry is returned as its displayed text.
            return combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
        }

        /// <summary>On the Selection tab, types the keywords and clicks Search.</summary>
        public void Search(string keywords)
        {
            // The Selection tab is opened first so the keyword box and the Search button are on
            // show.
            Item("selection").PerformClick();
            Type(Find<EpiTextBox>("txtKeyWords"), keywords);
            EpiButton search = Find<EpiButton>("btnSearch");
            search.Focus();
            search.PerformClick();
            Application.DoEvents();
        }

        public DataRow SearchRow
        {
            // The first row of the search view; the tests treat it as the only one.
            get { return Trans.hdCaseSearchView.dataView[0].Row; }
        }

        public string[] Levels
        {
            // TopicID1 through TopicID10, in level order.
            get { return Enumerable.Range(1, 10).Select(i => (string)SearchRow["TopicID" + i]).ToArray(); }
        }

        /// <summary>The case loaded in HDCase, or null.</summary>
        public object LoadedCase
        {
            get { return Trans.hdCaseView.dataView.Count == 0 ? null : Trans.hdCaseView.dataView[0]["HDCaseNum"]; }
        }

        public int[] ListedCases
        {
            // Case numbers in the list view's order.
            get { return Trans.hdCaseListView.dataView.Cast<DataRowView>().Select(r => (int)r["HDCaseNum"]).ToArray(); }
        }
    }
}
