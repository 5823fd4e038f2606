/*
 * Wraps the server proxy for a process that works on one parameter dataset, procData, which every
 * call either refills or sends back. BOConnect must succeed first: it builds procBO from the
 * session of a sender implementing ILaunch, and the other methods use procBO without checking it.
 * GetNewParameters and GetParamsFromAgent load parameters from the server into procData, while
 * RunDirect, SubmitToAgent, SaveProcessTask and GetParamTaskDef pass the current procData to it.
 * Each method lets exceptions reach the caller.
 */
using System;
using System.Data;

using Ice.Lib.Framework;

using Erp.Contracts;
using Ice.Core;

namespace Erp.Adapters
{
    public class MXCartaPorteGenAdapter
    {
        /// <summary>
        /// Null until BOConnect creates it, and every other call dereferences it.
        /// </summary>
        private Erp.Proxy.Proc.MXCartaPorteGenImpl procBO;
        /// <summary>
        /// Created once and never replaced, only cleared and merged into, so table references taken
        /// through ProcData stay tied to the live data.
        /// </summary>
        private Erp.Proc.MXCartaPorteGenDataSet procData;
        private object sender;
        /// <summary>
        /// Set only after the proxy exists, so a BOConnect that throws leaves it false and can be
        /// called again.
        /// </summary>
        private bool isConnected;
        
        public MXCartaPorteGenAdapter(object Sender)
        {
            this.procData = new Erp.Proc.MXCartaPorteGenDataSet();
            this.sender = Sender;
            this.isConnected = false;
        }
        
        //Report DataSet
        public Erp.Proc.MXCartaPorteGenDataSet ProcData
        {
            get {return procData;}
        }        
        
        public object Sender
        {
            get { return sender; }
        }

        public void clearData()
        {
            procData.Clear();
        }

        /// <summary>
        /// Returns at once when already connected, so repeated calls reuse the same proxy instead
        /// of creating another.
        /// </summary>
        public bool BOConnect()
        {
            // Check if already connected, return true, nothing to do
            if (isConnected) 
            {
                return true;
            }

            // Default success value is true
            bool ret = true;

            try
            {
                // Needs a non-null sender whose type has an interface named ILaunch and whose
                // Session is non-null. GetInterface matches on the simple name, while the casts
                // need the sender to implement the framework's ILaunch.
                if (this.sender != null
                    && sender.GetType().GetInterface("ILaunch") != null
                    && ((Ice.Lib.Framework.ILaunch)(this.sender)).Session != null)
                {
                    // Get Session object from sender
                    Session ses = (Session)((Ice.Lib.Framework.ILaunch)(this.sender)).Session;
                    // create the BO using the session object
                    this.procBO = Ice.Lib.Framework.WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.MXCartaPorteGenImpl>(ses, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MXCartaPorteGenSvcContract>.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(Ice.Lib.Framework.EpiString.GetString("invalidSender"));
                }

                // Flag indicates connection to BO was made
                this.isConnected = true;
            }
            catch (Exception ex) { ret = false; throw ex; }

            return ret;
        }

        public bool GetNewParameters()
        {
            bool ret=true;

            Erp.Proc.MXCartaPorteGenDataSet callDS;

            try
            {
                // Cleared before the server call, so if that call throws, procData is left empty
                // rather than holding the old parameters.
                procData.Clear();
                callDS = this.procBO.GetNewParameters();
                // With preserveChanges false, incoming values overwrite matching rows.
                // MissingSchemaAction.Ignore drops any tables or columns that procData's schema
                // lacks.
                this.procData.Merge(callDS, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                ret = false;
                throw;
            }

            return ret;
        }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool ret = true;
            Erp.Proc.MXCartaPorteGenDataSet callDS;

            try
            {
                callDS = this.procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // The agent's parameters replace procData only when the task has any; otherwise
                // procData is left unchanged.
                if (callDS.MXCartaPorteGenParam.Count > 0)
                {
                    // Clearing first keeps rows from an earlier load from mixing with the agent
                    // task's rows.
                    this.procData.Clear();
                    this.procData.Merge(callDS, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                ret = false;
                throw;
            }

            return ret;
         }

        public string GetTokenList(string tokenDataType)
        {
            string res = "";

            try
            {
                res = this.procBO.GetTokenList(tokenDataType);
            }
            catch{throw;}

            return res;
        }

        public bool RunDirect()
        {
            bool ret = true;

            try
            {
                this.procBO.RunDirect(this.procData);
            }
            catch{ ret = false; throw; }

            return ret;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool ret = true;

            try
            {
                // The process name literal here is the same one that SaveProcessTask sends.
                this.procBO.SubmitToAgent(this.procData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.MXCartaPorteGen");
            }
            catch{ ret = false; throw; }

            return ret;
        }

        public bool SaveProcessTask()
        {
            bool ret = true;

            try
            {
                this.procBO.SaveProcessTask("Erp.UIProc.MXCartaPorteGen", this.procData);
            }
            catch{ ret = false; throw; }

            return ret;
        }

        public bool GetParamTaskDef()
        {
            bool ret = true;

            try
            {
                this.procBO.GetParamTaskDef(this.procData);
            }
            catch{ ret = false; throw; }

            return ret;
        }

    }
}
