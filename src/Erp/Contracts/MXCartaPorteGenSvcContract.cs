using Erp.Proc;

namespace Erp.Contracts
{
    /// <summary>
    /// The MXCartaPorteGen service on the app server.
    /// </summary>
    public interface MXCartaPorteGenSvcContract
    {
        /// <summary>
        /// Returns one parameter row holding the defaults.
        /// </summary>
        MXCartaPorteGenDataSet GetNewParameters();

        /// <summary>
        /// Returns the parameters of a task submitted to an agent.
        /// </summary>
        MXCartaPorteGenDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);

        /// <summary>
        /// Returns the tokens of a data type, separated by '~'.
        /// </summary>
        string GetTokenList(string tokenDataType);

        /// <summary>
        /// Runs the process now with the given parameters.
        /// </summary>
        void RunDirect(MXCartaPorteGenDataSet ds);

        /// <summary>
        /// Submits the process with the given parameters as a task to an agent.
        /// </summary>
        void SubmitToAgent(MXCartaPorteGenDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName);

        /// <summary>
        /// Saves the given parameters as the defaults of a program.
        /// </summary>
        void SaveProcessTask(string programName, MXCartaPorteGenDataSet ds);

        /// <summary>
        /// Writes the saved defaults into the parameter row of the given dataset.
        /// </summary>
        void GetParamTaskDef(MXCartaPorteGenDataSet ds);
    }
}
