namespace WindowsApplication1
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Teachers with at least N sessions of one type (azengDataSet).</summary>
    public class CrystalReport1 : ReportClass
    {
    }

    /// <summary>One teacher with the sections and visits (DataSet1).</summary>
    public class CrystalReport2 : ReportClass
    {
    }
}
