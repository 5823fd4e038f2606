// Stand-in for the host ERP client's framework (launch, transactions, data views, session) and
// for its service channel base: only the members this screen calls, plainly.
using System;
using System.Collections.Generic;
using System.Data;
using Ice.Lib.ExtendedProps;
using Ice.UI.FormFunctions;

namespace Ice.Core
{
    /// <summary>The user's session: the app server's services by their UriPath.</summary>
    public class Session
    {
        public readonly Dictionary<string, object> Services = new Dictionary<string, object>();
    }
}

namespace Epicor.ServiceModel.Channels
{
    /// <summary>A service proxy; WCFServiceSupport.CreateImpl hands it its service.</summary>
    public abstract class ImplBase
    {
        internal object Channel;
    }

    /// <summary>A proxy of the service with the contract TContract.</summary>
    public abstract class ImplBase<TContract> : ImplBase
    {
        public static string UriPath
        {
            get { return typeof(TContract).FullName; }
        }

        protected TContract Service
        {
            get { return (TContract)this.Channel; }
        }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>A screen's launch class: the host sets Session (and LaunchArgs), then calls Initialize.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        /// <summary>The caller's values for the screen, or null.</summary>
        public string[] LaunchArgs { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Creates the transaction and the form, and returns the form to show.</summary>
        public EpiBaseForm Initialize()
        {
            this.InitializeLaunch();
            return this.lForm;
        }
    }

    /// <summary>A screen's transaction; its session is its launch's.</summary>
    public abstract class EpiTransaction : ILaunch
    {
        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();

        protected EpiTransaction(object Sender)
        {
            this.Sender = Sender;
        }

        public object Sender { get; private set; }

        public object Session
        {
            get { return ((ILaunch)this.Sender).Session; }
        }

        /// <summary>Called by the form when it loads, before it binds its controls.</summary>
        public abstract void TransactionLoad();

        public virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>The transaction of a process screen, with its parameter view and the host's process calls.</summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object Sender) : base(Sender)
        {
        }

        public EpiDataView ReportParmsView { get; private set; }

        protected void PreTransactionLoad(object trans)
        {
            this.ReportParmsView = new EpiDataView();
        }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool unused)
        {
            view.Table = table;
            this.Views[name] = view;
        }

        /// <summary>Loads the service's new parameters, then the saved defaults over them.</summary>
        protected internal void GetNewParameters()
        {
            this.adapterGetNewParameters();
            this.adapterGetParamTaskDef();
        }

        protected void RunDirect(string processName)
        {
            this.adapterRunDirect();
        }

        protected void TranBeginEdit()
        {
            this.ReportParmsView.CurrentDataRow.BeginEdit();
        }

        protected void TranEndEdit(DataRow row)
        {
            row.EndEdit();
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.ReportParmsView.Update();
            this.adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            this.ReportParmsView.Refresh();
        }

        public void ClearDataSets()
        {
            this.adapterClearDataSets();
        }

        public string GetTokenList(string tokenDataType)
        {
            return this.adapterGetTokenList(tokenDataType);
        }

        protected internal abstract void OnButtonClick(string EpiBinding);
        protected internal abstract string adapterGetTokenList(string tokenDataType);
        protected internal abstract void adapterRunDirect();
        protected internal abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterClearDataSets();
        protected internal abstract bool adapterGetNewParameters();
        protected internal abstract void adapterGetParamTaskDef();
        protected internal abstract void adapterSaveProcessTask();
    }

    /// <summary>A view of a table: its current row, the controls bound to its columns, its row rules.</summary>
    public class EpiDataView
    {
        internal DataTable Table;
        private readonly List<EpiTextBox> controls = new List<EpiTextBox>();
        private readonly List<RowRule> rules = new List<RowRule>();

        /// <summary>The current row: the first, or -1 when there is none.</summary>
        public int Row
        {
            get { return this.Table.Rows.Count > 0 ? 0 : -1; }
        }

        /// <summary>The current column: -1, the whole row.</summary>
        public int Column
        {
            get { return -1; }
        }

        public DataRow CurrentDataRow
        {
            get { return this.Row < 0 ? null : this.Table.Rows[this.Row]; }
        }

        public void AddRowRule(RowRule rule)
        {
            this.rules.Add(rule);
        }

        /// <summary>Shows the notified row in the bound controls, then applies the row rules.</summary>
        public void Notify(EpiNotifyArgs args)
        {
            foreach (EpiTextBox box in this.controls)
            {
                box.Text = args.Row < 0 ? "" : this.Table.Rows[args.Row][ColumnOf(box)].ToString();
            }
            foreach (RowRule rule in this.rules)
            {
                rule.Apply(this.controls);
            }
        }

        internal void Bind(EpiTextBox box)
        {
            this.controls.Add(box);
        }

        internal void Refresh()
        {
            this.Notify(new EpiNotifyArgs(this, this.Row, this.Column));
        }

        /// <summary>Writes what the bound controls hold into the current row and ends its edit.</summary>
        internal void Update()
        {
            DataRow row = this.CurrentDataRow;
            if (row == null)
            {
                return;
            }
            foreach (EpiTextBox box in this.controls)
            {
                row[ColumnOf(box)] = box.Text;
            }
            row.EndEdit();
        }

        private static string ColumnOf(EpiTextBox box)
        {
            return box.EpiBinding.Split('.')[1];
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public readonly int Row;

        public EpiNotifyArgs(object sender, int row, int column)
        {
            this.Row = row;
        }
    }

    /// <summary>Shows an error; here it writes the message to standard error.</summary>
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            Console.Error.WriteLine(ex.Message);
        }
    }

    /// <summary>The client's translated strings, by key.</summary>
    public static class EpiString
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "invalidSender", "The sender has no session to connect with." }
        };

        public static string GetString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }
    }

    public static class WCFServiceSupport
    {
        /// <summary>Creates a proxy of the service that the session holds under uriPath.</summary>
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : Epicor.ServiceModel.Channels.ImplBase, new()
        {
            T impl = new T();
            impl.Channel = session.Services[uriPath];
            return impl;
        }
    }
}
