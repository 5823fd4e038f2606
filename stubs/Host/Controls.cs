// Stand-in for the host ERP client's controls, panels, process form and row rules: only the
// members this screen calls, plainly.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    /// <summary>A text box bound to the column named by EpiBinding ("View.Column").</summary>
    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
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
}

namespace Ice.Lib.Customization
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();

        public string EpiSelectedSheet { get; set; }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>A process form: the host's tools (Submit, Save Defaults, Clear) above the screen's panels.</summary>
    public class EpiBaseForm : Form
    {
        private readonly ToolStrip tools = new ToolStrip();

        public EpiBaseForm(EpiTransaction trans)
        {
            this.Trans = (EpiProcedureTrans)trans;
            this.tools.Name = "tools";
            this.Tool("Submit", delegate
            {
                this.Trans.ReportParmsView.Update();
                this.Trans.OnButtonClick("ReportParam.Submit");
            });
            this.Tool("Save Defaults", delegate
            {
                this.Trans.ReportParmsView.Update();
                this.Trans.adapterSaveProcessTask();
            });
            this.Tool("Clear", delegate
            {
                this.Trans.ClearDataSets();
                this.Trans.GetNewParameters();
                this.Trans.ReportParmsView.Refresh();
            });
            this.Controls.Add(this.tools);
        }

        public EpiProcedureTrans Trans { get; private set; }

        /// <summary>Loads the transaction once, then binds the controls and shows its views.</summary>
        protected override void OnLoad(EventArgs e)
        {
            this.tools.SendToBack();
            this.Trans.TransactionLoad();
            this.Bind(this);
            foreach (EpiDataView view in this.Trans.Views.Values)
            {
                view.Refresh();
            }
            base.OnLoad(e);
        }

        /// <summary>Disposes the transaction with the form.</summary>
        protected override void Dispose(bool disposing)
        {
            this.Trans.Dispose(disposing);
            base.Dispose(disposing);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                EpiTextBox box = control as EpiTextBox;
                if (box != null && box.EpiBinding != null)
                {
                    this.Trans.Views[box.EpiBinding.Split('.')[0]].Bind(box);
                }
                this.Bind(control);
            }
        }

        private void Tool(string name, Action action)
        {
            this.tools.Items.Add(name, null, delegate
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // Errors from a tool go to ExceptionBox, which in this stub writes the message
                    // to standard error; the host's ExceptionBox shows it in a dialog.
                    ExceptionBox.Show(ex);
                }
            }).Name = name;
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition
    {
        Equals
    }

    public enum SettingStyle
    {
        VisbileEnabled
    }

    /// <summary>A rule that, when its two values are equal, applies its actions to the view's controls.</summary>
    public class RowRule
    {
        private readonly object left;
        private readonly object right;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        /// <summary>
        /// The condition argument is ignored, so Apply here tests only whether left and right are
        /// equal. The host's RowRule instead checks its condition against a column of the view's
        /// current row.
        /// </summary>
        public RowRule(object left, RuleCondition condition, object right)
        {
            this.left = left;
            this.right = right;
        }

        public void AddAction(RuleAction action)
        {
            this.actions.Add(action);
        }

        internal void Apply(IEnumerable<EpiTextBox> controls)
        {
            if (!object.Equals(this.left, this.right))
            {
                return;
            }
            foreach (RuleAction action in this.actions)
            {
                foreach (EpiTextBox box in controls)
                {
                    if (box.EpiBinding == action.Binding)
                    {
                        box.Visible = box.Enabled = true;
                    }
                }
            }
        }
    }

    /// <summary>Makes the controls bound to Binding visible and enabled.</summary>
    public class RuleAction
    {
        internal string Binding;

        public static RuleAction AddControlSettings(object trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding };
        }
    }
}
