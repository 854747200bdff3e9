// Stand-in for the client framework's transaction (Ice.Lib.Framework): it holds the data views,
// refreshes the controls bound to them and applies their row rules, shows status text and asks
// before an undo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, CancelAddNew, PostFindOpen }

    public class EpiTransaction : IDisposable
    {
        public enum NotifyType { Initialize }

        private readonly List<EpiDataView> views = new List<EpiDataView>();
        private readonly Stack<string> statusTexts = new Stack<string>();
        private EpiDataView lastView;
        private bool refreshing;

        public EpiTransaction(object sender)
        {
            Name = GetType().Name;
        }

        public string Name { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }

        /// <summary>The view of the bound control last entered; the first view added until then.</summary>
        public EpiDataView LastView
        {
            get { return lastView ?? views.FirstOrDefault(); }
            internal set { lastView = value; }
        }

        internal IEnumerable<EpiDataView> Views
        {
            get { return views; }
        }

        public virtual void TransactionLoad()
        {
        }

        public void Add(string viewName, EpiDataView view)
        {
            view.ViewName = viewName;
            view.Transaction = this;
            views.Add(view);
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        public bool ConfirmUndo(bool skipPrompt)
        {
            return skipPrompt || EpiMessageBox.Presenter(EpiString.GetString("confirmUndo"), MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>Notifies every view, the given one first, each at its own row or its first.</summary>
        public void NotifyAll(NotifyType type, EpiDataView first)
        {
            foreach (EpiDataView view in views.OrderBy(v => v == first ? 0 : 1))
            {
                int count = view.dataView == null ? 0 : view.dataView.Count;
                int row = count == 0 ? -1 : view.Row < 0 || view.Row >= count ? 0 : view.Row;
                view.Notify(new EpiNotifyArgs(this, row, type));
            }
        }

        public void NotifyAll()
        {
            NotifyAll(NotifyType.Initialize, null);
        }

        public void PushStatusText(string text, bool waitCursor)
        {
            statusTexts.Push(text);
            ShowStatus();
            if (waitCursor)
                Cursor.Current = Cursors.WaitCursor;
        }

        public void PopStatus()
        {
            if (statusTexts.Count > 0)
                statusTexts.Pop();
            ShowStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>Pushes the text; disposing the result pops it.</summary>
        public IDisposable PushDisposableStatusText(string text, bool waitCursor)
        {
            PushStatusText(text, waitCursor);
            return new StatusPopper(this);
        }

        private void ShowStatus()
        {
            if (StatusPanel != null)
                StatusPanel.Text = statusTexts.Count > 0 ? statusTexts.Peek() : "";
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        internal void ButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        /// <summary>
        /// Shows every bound control its view's current row, and applies the row rules of every
        /// view: a rule that holds disables the controls of its bindings, or makes its view's
        /// controls read-only.
        /// </summary>
        internal void RefreshBindings()
        {
            if (refreshing)
                return;
            refreshing = true;
            try
            {
                HashSet<string> disabled = new HashSet<string>();
                HashSet<string> readOnly = new HashSet<string>();
                foreach (EpiDataView view in views)
                    view.ApplyRules(disabled, readOnly);
                foreach (EpiDataView view in views)
                    foreach (IEpiBound control in view.Controls)
                        control.ShowRow(readOnly.Contains(view.ViewName), !disabled.Contains(control.EpiBinding));
            }
            finally
            {
                refreshing = false;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        private class StatusPopper : IDisposable
        {
            private readonly EpiTransaction transaction;

            public StatusPopper(EpiTransaction transaction)
            {
                this.transaction = transaction;
            }

            public void Dispose()
            {
                transaction.PopStatus();
            }
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, string column)
        {
            Row = row;
        }

        public EpiNotifyArgs(object sender, int row, bool initialize, string column) : this(sender, row, column)
        {
            Initialize = initialize;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) : this(sender, row, null)
        {
            Initialize = type == EpiTransaction.NotifyType.Initialize;
        }

        public int Row { get; }
        public bool Initialize { get; }
    }

    public class EpiRowChangedArgs : EventArgs
    {
        public EpiRowChangedArgs(int currentRow)
        {
            CurrentRow = currentRow;
        }

        public int CurrentRow { get; }
    }

    public delegate void EpiRowChanged(EpiRowChangedArgs args);

    public class EpiViewChangingArgs : EventArgs
    {
    }

    /// <summary>Thrown to refuse a change; the bound control shows the old value again.</summary>
    public class UIException : Exception
    {
    }

    /// <summary>Plain texts for the keys the screen asks for.</summary>
    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "EventDeregError", "Error releasing event handlers: " },
            { "retrievingData", "Retrieving data..." },
            { "getNew", "Getting a new record..." },
            { "confirmUndo", "Discard your changes?" },
            { "ClearTool", "Clear" },
            { "RefreshTool", "Refresh" },
        };

        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
