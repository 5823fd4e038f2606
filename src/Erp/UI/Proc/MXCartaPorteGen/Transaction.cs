using System;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Core;
using Erp.Adapters;
using Erp.Proc;

namespace Erp.UI.Proc.MXCartaPorteGen
{
    /// <summary>
    /// Represents a procedure transaction.
    /// </summary>
    public class Transaction : EpiProcedureTrans
    {
        //Database proxy object
        private Erp.Adapters.MXCartaPorteGenAdapter adapter;  //parameterized adapter

        /// <summary>
        /// Contructor.
        /// </summary>
        public Transaction(object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// Called by the framework when the user is initiating a load of the
        /// procedure transaction. This initialization is performed immediately
        /// after the constructor is called.
        /// </summary>
        public override void TransactionLoad()
        {
            // The transaction is passed as the adapter's sender. BOConnect throws unless this
            // object implements ILaunch with a non-null Session.
            this.adapter = new Erp.Adapters.MXCartaPorteGenAdapter(this);

            // The adapter must exist before the view is bound, since the view wraps its
            // MXCartaPorteGenParam table.
            base.PreTransactionLoad(this);
            // Copies a reference to the report data in BaseDs to the View
            // Called after the ds datamember has been instantiated.
            base.loadEpiDataView(base.ReportParmsView,"ProcParam",adapter.ProcData.MXCartaPorteGenParam, false);

            // Connect reporting BO interface
            adapter.BOConnect();
            // Must follow BOConnect, because the adapter's procBO is only created there and
            // fetching defaults earlier would fail.
            base.GetNewParameters();

            // true Equals true always matches, so the PackNum field stays visible and enabled on
            // every row.
            RowRule rule = new RowRule(
                true,
                RuleCondition.Equals,
                true
                );
            RuleAction action = RuleAction.AddControlSettings(
                this,
                "ProcParam.PackNum",
                SettingStyle.VisbileEnabled);
            rule.AddAction(action);
            base.ReportParmsView.AddRowRule(rule);
        }
        
        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the Submit button is handled; other bindings get no action.
            if (EpiBinding == "ReportParam.Submit")
            {
                base.RunDirect("Submit");
            }
        }
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return this.adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect()
        {
            this.adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void adapterClearDataSets()
        {
            try
            {
                // Errors are shown to the user here instead of reaching the caller.
                this.adapter.clearData();
            } 
            catch (System.Exception ex) { ExceptionBox.Show(ex); }
        }
        
        protected override bool adapterGetNewParameters()
        {
            // The adapter returns true or rethrows, so failures arrive here as exceptions.
            return adapter.GetNewParameters();
        }
        
        protected override void adapterGetParamTaskDef()
        {
            this.adapter.GetParamTaskDef();
        }
        
        protected override void adapterSaveProcessTask()
        {
            this.adapter.SaveProcessTask();
        }
        /// <summary>
        /// Writes to the current parameter row, so it needs defaults loaded first. Each column name
        /// must exist in the table behind ProcParam.
        /// </summary>
        internal void SetParameters(int shipmentType,
            string packNum, int vendorNum, string purPoint)
        {
            base.TranBeginEdit();

            base.ReportParmsView.CurrentDataRow["ShipmentType"] = shipmentType;
            base.ReportParmsView.CurrentDataRow["PackNum"] = packNum;
            base.ReportParmsView.CurrentDataRow["VendorNum"] = vendorNum;
            base.ReportParmsView.CurrentDataRow["PurPoint"] = purPoint;

            base.TranEndEdit(base.ReportParmsView.CurrentDataRow);
            // Notify comes after TranEndEdit so bound controls pick up the committed values.
            base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row, base.ReportParmsView.Column));
        }
    }
}
