// Stand-in for the client framework's data view and row rules (Ice.Lib.Framework). A view holds
// one current row of its DataView; the controls bound to it ("View.Column") share that row.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib.Framework
{
    /// <summary>A control that shows a column of a view's current row.</summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        void Bind(EpiDataView view);
        void ShowRow(bool readOnly, bool enabled);
    }

    public class EpiDataView
    {
        private int row = -1;
        private readonly List<RowRule> rules = new List<RowRule>();
        internal readonly List<IEpiBound> Controls = new List<IEpiBound>();

        public DataView dataView;

        public string ViewName { get; internal set; }
        public string Column { get; set; }
        internal EpiTransaction Transaction { get; set; }

        public event EpiRowChanged EpiRowChanged;

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        public int Row
        {
            get { return row; }
            set { MoveTo(value, false); }
        }

        public void Notify(EpiNotifyArgs args)
        {
            MoveTo(args.Row, args.Initialize);
        }

        /// <summary>
        /// Moves to the row, -1 for none; EpiRowChanged fires when the row changed, or always on an
        /// initialize. The bound controls then show the row.
        /// </summary>
        private void MoveTo(int newRow, bool initialize)
        {
            bool changed = newRow != row;
            row = newRow;
            if (changed || initialize)
                EpiRowChanged?.Invoke(new EpiRowChangedArgs(row));
            Transaction?.RefreshBindings();
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        internal void ApplyRules(HashSet<string> disabledBindings, HashSet<string> readOnlyViews)
        {
            foreach (RowRule rule in rules)
                if (rule.Holds(this))
                    foreach (RuleAction action in rule.Actions)
                        (action.Binding != null ? disabledBindings : readOnlyViews).Add(action.Binding ?? action.ViewName);
        }

        internal static string ColumnOf(string binding)
        {
            return binding.Substring(binding.IndexOf('.') + 1);
        }

        internal object ValueOf(string binding)
        {
            return HasRow ? dataView[row][ColumnOf(binding)] : null;
        }

        /// <summary>
        /// Stores a control's value in the current row when it differs. A refused value
        /// (UIException) is not stored; either way the controls show the row again.
        /// </summary>
        internal void Write(string binding, object value)
        {
            if (!HasRow)
                return;
            DataRow dataRow = dataView[row].Row;
            string column = ColumnOf(binding);
            if (Convert.ToString(dataRow[column]) != Convert.ToString(value))
            {
                try
                {
                    dataRow[column] = value;
                }
                catch (UIException)
                {
                }
            }
            Transaction.RefreshBindings();
        }

        /// <summary>A bound control was entered: its view becomes the transaction's LastView.</summary>
        internal void Entered(string binding)
        {
            Column = ColumnOf(binding);
            Transaction.LastView = this;
        }
    }

    public enum RuleCondition { Equals }

    public enum SettingStyle { Disabled }

    /// <summary>
    /// A condition on a view's current row: a column (given by name) or a plain value, compared
    /// with a value.
    /// </summary>
    public class RowRule
    {
        private readonly object field;
        private readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(object field, RuleCondition condition, object value)
        {
            this.field = field;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        internal bool Holds(EpiDataView view)
        {
            string column = field as string;
            object actual = column == null ? field : view.ValueOf(column);
            return Convert.ToString(actual) == Convert.ToString(value);
        }
    }

    public class RuleAction
    {
        internal string Binding;
        internal string ViewName;

        /// <summary>While the rule holds, the controls bound to the binding are disabled.</summary>
        public static RuleAction AddControlSettings(EpiTransaction transaction, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding };
        }

        /// <summary>While the rule holds, the controls bound to the view are read-only.</summary>
        public static RuleAction DisableRow(EpiTransaction transaction, string viewName)
        {
            return new RuleAction { ViewName = viewName };
        }
    }
}
