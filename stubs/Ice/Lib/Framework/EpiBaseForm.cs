// Stand-in for the client framework's base form and launch (Ice.Lib.Framework): the launch runs
// the screen's form, the form loads its transaction, binds its Epi controls to the views and
// routes the standard toolbar tools to its OnClick methods.
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public bool ShortCut { get; set; }
        public object LaunchSearchOptions { get; set; }
    }

    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public LaunchFormOptions LaunchFormOpts { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Runs the form until it closes, then disposes the transaction.</summary>
        public void Run()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOpts;
            Application.Run(lForm);
            lTrans.Dispose();
        }
    }

    public class EpiBaseForm : Form
    {
        protected EpiTransaction oTrans;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction transaction)
        {
            oTrans = transaction;
        }

        public string EpiGuid { get; set; }
        public bool AutoToggleDeleteButton { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        /// <summary>
        /// Adds the standard tools that the base form owns (RefreshTool, ClearTool) and routes the
        /// standard tools' clicks to the OnClick methods.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            foreach (string key in new[] { "RefreshTool", "ClearTool" })
            {
                ButtonTool tool = new ButtonTool(key);
                tool.SharedProps.Caption = EpiString.GetString(key);
                manager.Tools.Add(tool);
                manager.Toolbars["Standard Tools"].NonInheritedTools.Add(new ButtonTool(key));
            }
            manager.ToolClick += (sender, e) => OnToolClick(e.Tool.Key);
            manager.Build();
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ExitTool": Close(); break;
            }
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoad()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (oTrans == null)
                return;
            oTrans.TransactionLoad();
            OnFormLoad();
            BindControls(Controls);
            SetDisplay();
            OnFormLoaded();
        }

        private void BindControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                IEpiBound bound = control as IEpiBound;
                string viewName = bound?.EpiBinding?.Split('.')[0];
                EpiDataView view = oTrans.Views.FirstOrDefault(v => v.ViewName == viewName);
                if (view != null)
                {
                    bound.Bind(view);
                    view.Controls.Add(bound);
                }
                BindControls(control.Controls);
            }
        }
    }
}
