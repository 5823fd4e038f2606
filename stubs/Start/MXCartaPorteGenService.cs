// Stand-in for the host's app server: the MXCartaPorteGen service, kept in memory. Running the
// process writes one line to standard output instead of generating the documents.
using System;
using System.Collections.Generic;
using Erp.Contracts;
using Erp.Proc;

namespace Host
{
    public class MXCartaPorteGenService : MXCartaPorteGenSvcContract
    {
        /// <summary>The process this service serves, as its screen names it when it saves defaults.</summary>
        private const string ProgramName = "Erp.UIProc.MXCartaPorteGen";

        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>
        {
            { "Date", "Today~Yesterday~Tomorrow~First of Month~Last of Month" },
            { "Character", "Current-Company~Current-Plant~Current-User" }
        };

        /// <summary>The tasks submitted to agents: program name and parameters, by (agent, schedule, task).</summary>
        public readonly Dictionary<Tuple<string, long, int>, Tuple<string, MXCartaPorteGenDataSet>> Tasks =
            new Dictionary<Tuple<string, long, int>, Tuple<string, MXCartaPorteGenDataSet>>();

        /// <summary>The saved defaults, by program name.</summary>
        private readonly Dictionary<string, MXCartaPorteGenDataSet> defaults = new Dictionary<string, MXCartaPorteGenDataSet>();

        /// <summary>The parameters of the last run.</summary>
        public MXCartaPorteGenDataSet LastRun { get; private set; }

        public MXCartaPorteGenDataSet GetNewParameters()
        {
            MXCartaPorteGenDataSet ds = new MXCartaPorteGenDataSet();
            ds.MXCartaPorteGenParam.Rows.Add(ds.MXCartaPorteGenParam.NewRow());
            return ds;
        }

        public MXCartaPorteGenDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Tuple<string, MXCartaPorteGenDataSet> task;
            return this.Tasks.TryGetValue(Tuple.Create(agentID, agentSchedNum, agentTaskNum), out task) ? Copy(task.Item2) : new MXCartaPorteGenDataSet();
        }

        public string GetTokenList(string tokenDataType)
        {
            string list;
            return tokens.TryGetValue(tokenDataType, out list) ? list : "";
        }

        public void RunDirect(MXCartaPorteGenDataSet ds)
        {
            this.LastRun = Copy(ds);
            Console.WriteLine("MXCartaPorteGen run for pack " + ds.MXCartaPorteGenParam.Rows[0]["PackNum"]);
        }

        public void SubmitToAgent(MXCartaPorteGenDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName)
        {
            this.Tasks[Tuple.Create(agentID, agentSchedNum, agentTaskNum)] = Tuple.Create(programName, Copy(ds));
        }

        public void SaveProcessTask(string programName, MXCartaPorteGenDataSet ds)
        {
            this.defaults[programName] = Copy(ds);
        }

        public void GetParamTaskDef(MXCartaPorteGenDataSet ds)
        {
            MXCartaPorteGenDataSet saved;
            if (this.defaults.TryGetValue(ProgramName, out saved))
            {
                ds.MXCartaPorteGenParam.Rows[0].ItemArray = saved.MXCartaPorteGenParam.Rows[0].ItemArray;
            }
        }

        private static MXCartaPorteGenDataSet Copy(MXCartaPorteGenDataSet ds)
        {
            MXCartaPorteGenDataSet copy = new MXCartaPorteGenDataSet();
            copy.Merge(ds);
            return copy;
        }
    }
}
