using System;
using System.IO;
using System.Xml;

namespace WindowsApplication1.Tests
{
    // Runs the tests in this process and thread, so that Application.StartupPath is this folder and
    // the forms find the database here; then prints the plain count line.
    internal static class Program
    {
        [STAThread]
        private static int Main()
        {
            string result = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "TestResult.xml");
            int code = NUnit.ConsoleRunner.Runner.Main(new[] { typeof(Program).Assembly.Location, "-nothread", "-domain=None", "-noshadow", "-xml=" + result });
            XmlElement counts = (XmlElement)new XmlDocument { InnerXml = File.ReadAllText(result) }.SelectSingleNode("//test-results");
            int failed = int.Parse(counts.GetAttribute("failures")) + int.Parse(counts.GetAttribute("errors"));
            Console.WriteLine("{0} passed, {1} failed", int.Parse(counts.GetAttribute("total")) - failed, failed);
            return code;
        }
    }
}
