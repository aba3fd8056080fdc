namespace WindowsApplication1
{
    using System.Data;

    /// <summary>
    /// The saved query tost and the teachers it is joined with on tech_id, for CrystalReport1.
    /// </summary>
    public class azengDataSet : DataSet
    {
        public azengDataSet()
        {
            this.DataSetName = "azengDataSet";
            this.Tables.Add("tost");
            this.Tables.Add("techer");
        }

        public DataTable tost
        {
            get { return this.Tables["tost"]; }
        }

        public DataTable techer
        {
            get { return this.Tables["techer"]; }
        }
    }
}
