using System;
using System.Windows.Forms;
using System.Xml;
using SIDEXIS4_PCCheck.Forms;

namespace Dialogs
{
    /// <summary>
    /// Opens the two Windows Forms dialogs as their caller does: first the hardware and plugins
    /// of WorkstationInformation.xml in the current folder to tick and save, then the analysis of
    /// that same file. The one argument, if given, is the imaging software's version.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var document = new XmlDocument();
            document.Load("WorkstationInformation.xml");
            new PluginsAnd3RdParty(document).ShowDialog();

            var version = args.Length > 0 ? new Version(args[0]) : null;
            new Analyze(XmlReader.Create("WorkstationInformation.xml"), version).ShowDialog();
        }
    }
}
