/*
 * Drives the Analyze and PluginsAnd3RdParty forms in-process. Analyze gets report XML, built from
 * string pieces, through an XmlReader, and the tests read back the cell values and background
 * colour names from its grids. The plugins dialog instead loads a WorkstationInformation.xml
 * written into the working folder. Its check boxes are set, a button is clicked, and the file is
 * read back afterwards. Forms open with Show so the test keeps running, and each sits in a using
 * block so it is disposed at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using SIDEXIS4_PCCheck.Forms;
using Xunit;

namespace PCCheck.Tests
{
    /// <summary>
    /// The two Windows Forms dialogs, opened and used as their caller does (under Xvfb).
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Searches the whole control tree, nested containers included. Single throws when the name
        /// matches no control or more than one, so a renamed or duplicated control fails the test
        /// at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Builds one Workstation element in which only cores, graphics card, plugin type and build
        /// vary; every other field is fixed, and CurrentSidexisVersion is always 2.6.1.
        /// </summary>
        private static string Workstation(string cores, string graphicsCard, string pluginType, string pluginVersion)
        {
            return "<Workstation><HostName>PC</HostName><ProcessorCores>" + cores + "</ProcessorCores>" +
                   "<Architecture-in-bit>64</Architecture-in-bit><OperatingSystem>Windows 7</OperatingSystem>" +
                   "<Ram-in-GB>8</Ram-in-GB><FreeSpace-in-GB>200</FreeSpace-in-GB><GraphicsCard>" + graphicsCard + "</GraphicsCard>" +
                   "<GraphicsMemory-in-GB>2</GraphicsMemory-in-GB><DotNetVersion>4.5.2 or later</DotNetVersion>" +
                   "<IsVirtualMachine>False</IsVirtualMachine><LANSpeed>1000</LANSpeed><CurrentSidexisVersion>2.6.1</CurrentSidexisVersion>" +
                   "<ImagingPluginType>" + pluginType + "</ImagingPluginType><PluginVersion>" + pluginVersion + "</PluginVersion></Workstation>";
        }

        /// <summary>
        /// Wraps the workstations in a report whose Configuration always ends, after the given
        /// items, with DoctorNotifedExamsAndTemplates set to False.
        /// </summary>
        private static string Report(string workstations, string configuration)
        {
            return "<PracticeInformation><Practice><PracticeName>Practice</PracticeName></Practice>" + workstations +
                   "<Configuration>" + configuration + "<DoctorNotifedExamsAndTemplates>False</DoctorNotifedExamsAndTemplates></Configuration></PracticeInformation>";
        }

        private static Analyze ShowAnalyze(string report, Version version)
        {
            // The form takes an XmlReader, so the report is read from memory and never touches
            // disk.
            var form = new Analyze(XmlReader.Create(new StringReader(report)), version);
            // Show returns at once, unlike ShowDialog, so the caller can inspect the grids while
            // the form stays open.
            form.Show();
            return form;
        }

        [Fact]
        public void AnalyzeColoursTheReportByItsRules()
        {
            // Row 0 has 3 cores, a Quadro and XG3D; row 1 has 2 cores, Intel HD graphics and
            // Galileos with the same build. Each pair of asserts below therefore contrasts one
            // passing value with one failing value.
            var report = Report(Workstation("3", "NVIDIA Quadro", "XG3D", "1405221") + Workstation("2", "Intel HD Graphics", "Galileos", "1405221"),
                                "<SyncServices>True</SyncServices>");
            using (var form = ShowAnalyze(report, new Version(2, 6, 1)))
            {
                var first = form.dgvWorkstation.Rows[0].Cells;
                var second = form.dgvWorkstation.Rows[1].Cells;
                Assert.Equal("Green", first["ProcessorCores"].Style.BackColor.Name);
                Assert.Equal("Red", second["ProcessorCores"].Style.BackColor.Name);
                Assert.Equal("Green", first["GraphicsCard"].Style.BackColor.Name);
                Assert.Equal("Red", second["GraphicsCard"].Style.BackColor.Name);
                // The build string belongs to XG3D, so on a Galileos plugin it is wrong.
                Assert.Equal("Green", first["PluginVersion"].Style.BackColor.Name);
                Assert.Equal("Red", second["PluginVersion"].Style.BackColor.Name);

                var items = Find<DataGridView>(form, "dgvHardwareCheck").Rows[0].Cells;
                // SyncServices True is expected orange, not green, and its cell text is replaced
                // by a note whose leading space is part of the value.
                Assert.Equal("Orange", items["SyncServices"].Style.BackColor.Name);
                Assert.Equal(" nur 2D", items["SyncServices"].Value);
                // The False that Report always appends is expected red.
                Assert.Equal("Red", items["DoctorNotifedExamsAndTemplates"].Style.BackColor.Name);

                // A refresh after the form has loaded, and so closed its reader, colours the same report again.
                form.RefreshData();
                Assert.Equal("Red", form.dgvWorkstation.Rows[1].Cells["ProcessorCores"].Style.BackColor.Name);
                Assert.Equal(" nur 2D", Find<DataGridView>(form, "dgvHardwareCheck").Rows[0].Cells["SyncServices"].Value);
            }
        }

        /// <summary>
        /// The expected colours show that the version given to the form decides both cells, not the
        /// report's own 2.6.1. With 2.6.0 both cells turn red although the workstation reports
        /// 2.6.1, and with no version the workstation cell stays green while the SIDICOMPS item is
        /// red.
        /// </summary>
        [Theory]
        [InlineData("2.6.1", "Green", "Green")]
        [InlineData("2.6.0", "Red", "Red")]
        [InlineData(null, "Green", "Red")]
        public void VersionDependentItemsFollowTheGivenVersion(string version, string workstationColour, string itemColour)
        {
            // The dialog below writes this item's tag in capitals.
            var report = Report(Workstation("4", "NVIDIA Quadro", "XG3D", "1405221"), "<SIDICOMPS>True</SIDICOMPS>");
            using (var form = ShowAnalyze(report, version == null ? null : new Version(version)))
            {
                Assert.Equal(workstationColour, form.dgvWorkstation.Rows[0].Cells["CurrentSidexisVersion"].Style.BackColor.Name);
                Assert.Equal(itemColour, Find<DataGridView>(form, "dgvHardwareCheck").Rows[0].Cells["SIDICOMPS"].Style.BackColor.Name);
            }
        }

        /// <summary>
        /// Writes into the current directory, which Workplace sets to its folder, so the path
        /// matches the bare file name that Program's Main loads.
        /// </summary>
        private static string WriteWorkstationInformation()
        {
            var file = Path.Combine(Environment.CurrentDirectory, "WorkstationInformation.xml");
            // The configuration starts with XG3 and SLIDA ticked, which the dialog is expected to
            // show on open.
            File.WriteAllText(file, Report(Workstation("4", "NVIDIA Quadro", "XG3D", "1405221"), "<XG3>True</XG3><SLIDA>True</SLIDA>"));
            return file;
        }

        private static PluginsAnd3RdParty ShowPlugins(string file)
        {
            var document = new XmlDocument();
            document.Load(file);
            var form = new PluginsAnd3RdParty(document);
            form.Show();
            return form;
        }

        [Fact]
        public void PluginsDialogTicksTheConfigurationAndSavesTheTickedItems()
        {
            // Reset runs first so that Workplace's folder exists and is the current directory
            // before the file is written there.
            Workplace.Reset();
            var file = WriteWorkstationInformation();
            using (var form = ShowPlugins(file))
            {
                Assert.True(Find<CheckBox>(form, "cbXG3box").Checked);
                Assert.True(Find<CheckBox>(form, "cbMiscSlidabox").Checked);
                Assert.False(Find<CheckBox>(form, "cbGalileosbox").Checked);
                Assert.False(Find<CheckBox>(form, "cbDocNotified").Checked);

                // Unticking XG3 and ticking Galileos changes one item in each direction.
                Find<CheckBox>(form, "cbXG3box").Checked = false;
                Find<CheckBox>(form, "cbGalileosbox").Checked = true;
                Find<Button>(form, "btnSave").PerformClick();
            }

            var configuration = XDocument.Load(file).Root.Elements("Configuration").Single().Elements();
            // The saved list drops XG3 entirely rather than writing False, and adds GALILEOS in
            // capitals ahead of SLIDA. The fixed DoctorNotifedExamsAndTemplates item stays last,
            // so this checks both order and tag spelling.
            Assert.Equal(new[] { "GALILEOS=True", "SLIDA=True", "DoctorNotifedExamsAndTemplates=False" },
                         configuration.Select(item => item.Name + "=" + item.Value));
        }

        [Fact]
        public void PluginsDialogCancelLeavesTheFile()
        {
            Workplace.Reset();
            var file = WriteWorkstationInformation();
            var before = File.ReadAllText(file);
            using (var form = ShowPlugins(file))
            {
                // A change is made first, so an unchanged file shows that Cancel discarded it
                // rather than that nothing was touched.
                Find<CheckBox>(form, "cbGalileosbox").Checked = true;
                Find<Button>(form, "btnCancel").PerformClick();
            }

            // The comparison is on raw text, so even a reformatting of whitespace or attributes
            // would fail it.
            Assert.Equal(before, File.ReadAllText(file));
        }
    }
}
