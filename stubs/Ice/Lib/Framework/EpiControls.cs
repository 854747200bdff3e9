// Stand-in for the client framework's controls (Ice.Lib.Framework), each on its WinForms
// counterpart. A control with an EpiBinding ("View.Column") shows that column of the view's
// current row and stores the user's edits in it; entering it makes its view the LastView.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager = new UltraDockManager();

        public object EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        /// <summary>
        /// The appearance is only stored in this stub and is never applied to the label, whereas an
        /// Infragistics appearance sets the control's colours, font and image.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        public ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
        }

        void IEpiBound.ShowRow(bool readOnly, bool enabled)
        {
            Text = Convert.ToString(view.ValueOf(EpiBinding));
            ReadOnly = readOnly;
            Enabled = enabled;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            view?.Entered(EpiBinding);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            view?.Write(EpiBinding, Text);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private bool quiet;

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
        }

        void IEpiBound.ShowRow(bool readOnly, bool enabled)
        {
            quiet = true;
            Checked = view.ValueOf(EpiBinding) as bool? == true;
            quiet = false;
            AutoCheck = !readOnly;
            Enabled = enabled;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!quiet)
                view?.Write(EpiBinding, Checked);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            view?.Entered(EpiBinding);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A button whose click the transaction handles by its EpiBinding.</summary>
    public class EpiButton : Button, IEpiBound
    {
        private EpiDataView view;

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
        }

        void IEpiBound.ShowRow(bool readOnly, bool enabled)
        {
            Enabled = enabled;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            view?.Entered(EpiBinding);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            view?.Transaction.ButtonClick(EpiBinding);
        }
    }

    /// <summary>
    /// A combo whose list (filled by FormFunctions.ComboFillDescrp) shows the columns set by
    /// SetColumnFilter and whose value is the list's first column.
    /// </summary>
    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private bool quiet;
        private string[] columnFilter;

        public EpiUltraCombo()
        {
            FormattingEnabled = true;
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        /// <summary>
        /// The autocomplete mode is only stored in this stub and changes nothing about typing,
        /// unlike the Infragistics combo, where it turns on suggesting or appending of matching
        /// list items.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public event CancelEventHandler BeforeDropDown;

        public void SetColumnFilter(string[] columns)
        {
            columnFilter = columns;
        }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
        }

        void IEpiBound.ShowRow(bool readOnly, bool enabled)
        {
            quiet = true;
            ShowValue();
            quiet = false;
            Enabled = enabled && !readOnly;
        }

        /// <summary>Refills the list; the combo keeps showing its bound value.</summary>
        internal void Fill(DataTable table, Action fill)
        {
            quiet = true;
            try
            {
                fill();
                DataSource = table;
                ValueMember = table.Columns[0].ColumnName;
                ShowValue();
            }
            finally
            {
                quiet = false;
            }
        }

        private void ShowValue()
        {
            string value = Convert.ToString(view?.ValueOf(EpiBinding));
            SelectedIndex = Enumerable.Range(0, Items.Count).Where(i => ValueAt(i) == value).DefaultIfEmpty(-1).First();
            if (SelectedIndex < 0)
                Text = value;
        }

        private string ValueAt(int index)
        {
            return Convert.ToString(((DataRowView)Items[index])[ValueMember]);
        }

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            DataRowView item = e.ListItem as DataRowView;
            if (item != null && columnFilter != null)
                e.Value = string.Join(" ", columnFilter.Select(column => item[column]));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!quiet && SelectedIndex >= 0)
                view?.Write(EpiBinding, ValueAt(SelectedIndex));
        }

        /// <summary>Typed text stores the item it names, or clears the value when empty.</summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            int index = FindStringExact(Text);
            view?.Write(EpiBinding, index >= 0 ? ValueAt(index) : Text == "" ? "" : view.ValueOf(EpiBinding));
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            view?.Entered(EpiBinding);
        }

        protected override void OnDropDown(EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, args);
            if (args.Cancel)
                DroppedDown = false;
            base.OnDropDown(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    /// <summary>A navigation combo: its EpiCombo lists the rows of a view.</summary>
    public class EpiUltraComboPlus : UserControl
    {
        public EpiUltraComboPlus()
        {
            Controls.Add(EpiCombo);
        }

        public EpiUltraCombo EpiCombo { get; } = new EpiUltraCombo { Dock = DockStyle.Fill };
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiShortCutFields { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
    }

    /// <summary>
    /// A grid of a view: its current row is the view's Row. Insert and Delete ask BeforeRowInsert
    /// and BeforeRowsDeleted first, and a handler may cancel them.
    /// </summary>
    public class EpiUltraGrid : DataGridView, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private bool quiet;

        public EpiUltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
        }

        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        /// <summary>
        /// DataMember is only stored here; the grid always shows the view.dataView set in Bind,
        /// whereas a real grid uses DataMember to choose which table or relation of its data source
        /// to show.
        /// </summary>
        public new string DataMember { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        /// <summary>
        /// UpdateMode is stored but ignored in this stub, while the Infragistics grid uses it to
        /// decide when edited cells are written back to the data source.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : new UltraGridRow(CurrentRow); }
        }

        /// <summary>
        /// This stub ignores action, shift and control and always just starts editing the current
        /// cell without selecting its text, while UltraGrid.PerformAction carries out whichever
        /// action is passed, such as moving to another row or cell.
        /// </summary>
        public void PerformAction(UltraGridAction action, bool shift, bool control)
        {
            BeginEdit(false);
        }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
            DataSource = view.dataView;
        }

        void IEpiBound.ShowRow(bool readOnly, bool enabled)
        {
            quiet = true;
            ReadOnly = readOnly;
            DataGridViewColumn first = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (view.HasRow && view.Row < Rows.Count && first != null && CurrentCell?.RowIndex != view.Row)
                CurrentCell = Rows[view.Row].Cells[first.Index];
            quiet = false;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!quiet && view != null && CurrentRow != null && CurrentRow.Index != view.Row)
                view.Row = CurrentRow.Index;
        }

        /// <summary>A sort puts another row under the current one: the view shows it anew.</summary>
        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
            view?.Notify(new EpiNotifyArgs(this, CurrentRow?.Index ?? -1, EpiTransaction.NotifyType.Initialize));
        }

        /// <summary>Lays the bound columns out as the designer's band says.</summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (UltraGridColumn column in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).OfType<UltraGridColumn>())
            {
                if (!Columns.Contains(column.Key))
                    continue;
                Columns[column.Key].Visible = !column.Hidden;
                Columns[column.Key].DisplayIndex = column.Header.VisiblePosition;
                if (column.Width > 0)
                    Columns[column.Key].Width = column.Width;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            view?.Entered(EpiBinding);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Insert)
            {
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                BeforeRowInsert?.Invoke(this, args);
                if (!args.Cancel)
                    view.dataView.AddNew();
            }
            else if (e.KeyCode == Keys.Delete && CurrentRow != null)
            {
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted?.Invoke(this, args);
                if (!args.Cancel)
                    view.dataView.Delete(CurrentRow.Index);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string epiBinding, int imageIndex)
        {
            EpiBinding = epiBinding;
            ImageIndex = imageIndex;
        }

        public string EpiBinding { get; }
        public int ImageIndex { get; }
    }

    /// <summary>A tree with one node for each row of its view; choosing a node moves the row.</summary>
    public class EpiTreeView : TreeView, IEpiBound
    {
        private EpiDataView view;
        private bool quiet;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        public string EpiBinding
        {
            get { return EpiTreeBindings?.FirstOrDefault()?.EpiBinding; }
        }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
        }

        void IEpiBound.ShowRow(bool readOnly, bool enabled)
        {
            quiet = true;
            string column = EpiDataView.ColumnOf(EpiBinding);
            string[] texts = view.dataView.Cast<DataRowView>().Select(row => Convert.ToString(row[column])).ToArray();
            if (!Nodes.Cast<TreeNode>().Select(node => node.Text).SequenceEqual(texts))
            {
                Nodes.Clear();
                int image = EpiTreeBindings[0].ImageIndex;
                foreach (string text in texts)
                    Nodes.Add(new TreeNode(text, image, image));
            }
            SelectedNode = view.HasRow ? Nodes[view.Row] : null;
            quiet = false;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!quiet && e.Node != null && view != null)
                view.Row = e.Node.Index;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            view?.Entered(EpiBinding);
        }
    }

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; } = new EpiTreeView { Dock = DockStyle.Fill };
        public string EpiGuid { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public EpiTreeBinding[] EpiTreeBindings
        {
            get { return EpiTreeView.EpiTreeBindings; }
            set { EpiTreeView.EpiTreeBindings = value; }
        }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }

    /// <summary>The framework's images; the art is missing, so each is a blank placeholder.</summary>
    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = BlankImages();

        public static int IndexOf(string imageName)
        {
            return 0;
        }

        private static ImageList BlankImages()
        {
            ImageList images = new ImageList();
            images.Images.Add(new Bitmap(16, 16));
            return images;
        }
    }

    public static class FormFunctions
    {
        /// <summary>Separates the entries of a list that ComboFillDescrp reads.</summary>
        internal const string ListSeparator = "~";

        /// <summary>Separates an entry's value from its description.</summary>
        internal const char PairSeparator = '`';

        /// <summary>
        /// Fills the table with the list's value and description pairs (emptying it first when
        /// clear is set) and makes it the combo's list.
        /// </summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool clear)
        {
            combo.Fill(table, () =>
            {
                if (table.Columns.Count == 0)
                {
                    table.Columns.Add("ID");
                    table.Columns.Add("Description");
                }
                if (clear)
                    table.Clear();
                foreach (string entry in list.Split(new[] { ListSeparator }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] pair = entry.Split(PairSeparator);
                    table.Rows.Add(pair[0], pair[pair.Length - 1]);
                }
            });
        }
    }
}
