using System.Data;

namespace Erp.Proc
{
    /// <summary>
    /// The parameters of the MXCartaPorteGen process, as the screen and the service exchange them.
    /// </summary>
    public class MXCartaPorteGenDataSet : DataSet
    {
        /// <summary>
        /// Creates the dataset with its one parameter table.
        /// </summary>
        public MXCartaPorteGenDataSet()
        {
            this.DataSetName = "MXCartaPorteGenDataSet";
            this.Tables.Add(new MXCartaPorteGenParamDataTable());
        }

        /// <summary>
        /// The parameter table; the process runs with its first row.
        /// </summary>
        public MXCartaPorteGenParamDataTable MXCartaPorteGenParam
        {
            get { return (MXCartaPorteGenParamDataTable)this.Tables["MXCartaPorteGenParam"]; }
        }

        /// <summary>
        /// The process parameters: shipment type, pack number, vendor number and purchase point.
        /// </summary>
        public class MXCartaPorteGenParamDataTable : DataTable
        {
            /// <summary>
            /// Creates the table with its columns and their defaults.
            /// </summary>
            public MXCartaPorteGenParamDataTable() : base("MXCartaPorteGenParam")
            {
                this.Columns.Add("ShipmentType", typeof(int)).DefaultValue = 0;
                this.Columns.Add("PackNum", typeof(string)).DefaultValue = "";
                this.Columns.Add("VendorNum", typeof(int)).DefaultValue = 0;
                this.Columns.Add("PurPoint", typeof(string)).DefaultValue = "";
            }

            /// <summary>
            /// The number of rows.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }
        }
    }
}
