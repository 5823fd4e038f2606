/*
 * Forwards every contract call unchanged to the Service that the ImplBase base class provides,
 * returning its result where there is one. The proxy adds no checks or conversion of its own, so
 * parameters, nulls and exceptions pass straight through between the screen's adapter and the
 * service.
 */
using Erp.Contracts;
using Erp.Proc;

namespace Erp.Proxy.Proc
{
    /// <summary>
    /// The client's proxy of the MXCartaPorteGen service: forwards each call to the service.
    /// </summary>
    public class MXCartaPorteGenImpl : Epicor.ServiceModel.Channels.ImplBase<MXCartaPorteGenSvcContract>, MXCartaPorteGenSvcContract
    {
        /// <inheritdoc/>
        public MXCartaPorteGenDataSet GetNewParameters()
        {
            return this.Service.GetNewParameters();
        }

        /// <inheritdoc/>
        public MXCartaPorteGenDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // The three agent values identify the task. They must match those given to
            // SubmitToAgent for that task's parameters to come back.
            return this.Service.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        /// <inheritdoc/>
        public string GetTokenList(string tokenDataType)
        {
            return this.Service.GetTokenList(tokenDataType);
        }

        /// <inheritdoc/>
        public void RunDirect(MXCartaPorteGenDataSet ds)
        {
            this.Service.RunDirect(ds);
        }

        /// <inheritdoc/>
        public void SubmitToAgent(MXCartaPorteGenDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName)
        {
            this.Service.SubmitToAgent(ds, agentID, agentSchedNum, agentTaskNum, programName);
        }

        /// <inheritdoc/>
        public void SaveProcessTask(string programName, MXCartaPorteGenDataSet ds)
        {
            this.Service.SaveProcessTask(programName, ds);
        }

        /// <inheritdoc/>
        public void GetParamTaskDef(MXCartaPorteGenDataSet ds)
        {
            // Nothing is returned: the saved defaults come back only through the dataset that is
            // passed in.
            this.Service.GetParamTaskDef(ds);
        }
    }
}
