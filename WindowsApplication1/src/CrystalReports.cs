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

    /// <summary>All the teachers (DataSet1), for Form7.</summary>
    public class CrystalReport3 : ReportClass
    {
    }

    /// <summary>All the sections and their sessions (DataSet1), for Form8.</summary>
    public class CrystalReport4 : ReportClass
    {
    }
}
