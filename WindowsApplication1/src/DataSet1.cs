/*
 * Holds four tables that are built empty. The forms fill them by calling OleDbDataAdapter.Fill and
 * reach each one through a property of the same name.
 */
namespace WindowsApplication1
{
    using System.Data;

    /// <summary>
    /// The tables of azeng.mdb that the forms fill; their columns come from the queries.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            this.DataSetName = "DataSet1";
            // These names must match the property lookups below, because the string indexer
            // returns null for a name it does not hold.
            this.Tables.Add("Lesson");
            this.Tables.Add("techer");
            this.Tables.Add("Sesiontbl");
            this.Tables.Add("Sesionvisit");
        }

        public DataTable Lesson
        {
            get { return this.Tables["Lesson"]; }
        }

        public DataTable techer
        {
            get { return this.Tables["techer"]; }
        }

        public DataTable Sesiontbl
        {
            get { return this.Tables["Sesiontbl"]; }
        }

        public DataTable Sesionvisit
        {
            get { return this.Tables["Sesionvisit"]; }
        }
    }
}
