/*
 * Runs the start sequence against a made-up machine described in an XML file that WMI_MACHINE_FILE
 * points to, with ProgramFiles redirected to a folder for each test. MachineFile rereads that file
 * on every query, so changing the variable between starts changes the machine at once. Each start
 * records into the Lists folder that Workplace.Reset restores. The tests therefore check how
 * records build up across starts and how each probe turns raw WMI values into stored strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using SIDEXIS4_PCCheck;
using SIDEXIS4_PCCheck.Helper;
using SIDEXIS4_PCCheck.ViewModel;
using Xunit;

namespace PCCheck.Tests
{
    /// <summary>
    /// The start's workstation check, answered by the WMI stand-in from a made-up machine file and
    /// with ProgramFiles pointed at a folder of the test's own.
    /// </summary>
    public class StartJobTests
    {
        /// <summary>
        /// The two adapters hold 1073741824 and 4294967296 bytes, that is 1 and 4 GiB, so picking
        /// the larger one can be told apart from picking the first listed.
        /// </summary>
        private const string TwoVideoControllers =
            "<Win32_VideoController Caption='Small Adapter' AdapterRAM='1073741824'/>" +
            "<Win32_VideoController Caption='Large Adapter' AdapterRAM='4294967296'/>";

        /// <summary>
        /// Reading Workplace.Folder runs Workplace's static constructor before the constructor
        /// body. The GUID keeps the folders of different tests from colliding.
        /// </summary>
        private readonly string _programFiles = Path.Combine(Workplace.Folder, "ProgramFiles" + Guid.NewGuid().ToString("N"));

        public StartJobTests()
        {
            Workplace.Reset();
            Directory.CreateDirectory(_programFiles);
            Environment.SetEnvironmentVariable("ProgramFiles", _programFiles);
            // As in a new process: the graphics probes keep their state in this field.
            GetWorkstationValues.VideoMemory = 0;
        }

        /// <summary>
        /// Each file is named after its host, so switching hosts writes a new file instead of
        /// rewriting the one in use.
        /// </summary>
        private static void UseMachine(string hostName, string videoControllers)
        {
            var file = Path.Combine(Workplace.Folder, hostName + ".xml");
            File.WriteAllText(file,
                "<Machine>" +
                "<Win32_Processor Name='Test CPU' CurrentClockSpeed='3400' DataWidth='64'/>" +
                "<Win32_OperatingSystem CSName='" + hostName + "' Caption='Microsoft Windows 10 Pro'/>" +
                "<Win32_ComputerSystem TotalPhysicalMemory='17091000000' Manufacturer='VMware, Inc.' Model='VMware Virtual Platform'/>" +
                "<Win32_LogicalDisk DeviceID='D:' FreeSpace='1'/>" +
                "<Win32_LogicalDisk DeviceID='C:' FreeSpace='128849018880'/>" +
                videoControllers +
                "</Machine>");
            Environment.SetEnvironmentVariable("WMI_MACHINE_FILE", file);
        }

        /// <summary>
        /// Mirrors the start: a new view model is created, then the probed values are handed to
        /// CheckIfWorkstationExist.
        /// </summary>
        private static MainViewModel Start()
        {
            var mainViewModel = new MainViewModel();
            WorkstationProvider.CheckIfWorkstationExist(WorkstationProvider.GetAllWorkstationValues(), mainViewModel);
            // VideoMemory is cleared again so the next Start in the same test probes the graphics
            // afresh.
            GetWorkstationValues.VideoMemory = 0;
            return mainViewModel;
        }

        [Fact]
        public void StartRecordsEachHostOnce()
        {
            UseMachine("HOST-1", TwoVideoControllers);
            var first = Start();

            var recorded = WorkstationProvider.LoadExistWorkstation().Workstation.Single();
            Assert.Equal("HOST-1", recorded.HostName);
            // A CurrentClockSpeed of 3400 MHz is expected as 3.4.
            Assert.Equal("3.4", recorded.ProcessorSpeed);
            Assert.Equal("64", recorded.Architecture);
            // 17091000000 bytes is about 15.92 GiB and is expected as 16, so the value is rounded,
            // not truncated.
            Assert.Equal("16", recorded.Ram);
            // Only C: counts here. Its 128849018880 bytes are exactly 120 GiB, while D:, with 1
            // byte, is ignored although it is listed first.
            Assert.Equal("120", recorded.FreeSpace);
            Assert.Equal("Large Adapter", recorded.GraphicCard);
            // 4294967296 bytes is 4096 MiB, so the larger adapter supplies both the name and the
            // memory.
            Assert.Equal("4096", recorded.GraphicMemory);
            // With manufacturer and model naming VMware, the host is expected to count as virtual.
            Assert.True(recorded.IsVirtualMachine);
            Assert.Equal("No Plugin Installed", recorded.ImagingPluginType);
            // A first start leaves only the workstation step open.
            Assert.True(first.WorkstationButton);
            Assert.False(first.AnalyzeButton);

            // Starting again on the same host adds no record and moves the buttons on to the later
            // steps.
            var second = Start();
            Assert.Single(WorkstationProvider.LoadExistWorkstation().Workstation);
            Assert.False(second.WorkstationButton);
            Assert.True(second.HardwareAndPluginButton);
            Assert.True(second.AnalyzeButton);

            UseMachine("HOST-2", TwoVideoControllers);
            Start();
            // A new host is appended after the first one, not written in its place.
            Assert.Equal(new[] { "HOST-1", "HOST-2" }, WorkstationProvider.LoadExistWorkstation().Workstation.Select(workstation => workstation.HostName));
        }

        [Fact]
        public void ProbesFollowWhatTheMachineHolds()
        {
            // With no Win32_VideoController elements, both graphics probes return empty strings,
            // not null.
            UseMachine("HOST-3", "");
            Assert.Equal(string.Empty, GetWorkstationValues.GetGraphicsCardName());
            Assert.Equal(string.Empty, GetWorkstationValues.GetGraphicsMemory());

            // The ProgramFiles folder is still empty at this point, so no plugin or version can be
            // found.
            Assert.Equal("No Plugin Installed", GetWorkstationValues.GetPluginType());
            Assert.Null(GetWorkstationValues.GetPluginVersion());
            Assert.Null(GetWorkstationValues.TryGetSidexisVersion());

            // A real assembly stands for each program that the probes look for.
            var assembly = typeof(WorkstationProvider).Assembly.Location;
            Place(assembly, "Evvovik", "XG3D", "Plugin", "XG3D.exe");
            // The imaging software's own assembly, with two-digit version parts.
            var sidexis = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Sidexis4") { Version = new Version(4, 10, 12, 345) },
                                                                        AssemblyBuilderAccess.Save, Directory.CreateDirectory(Path.Combine(_programFiles, "Evvovik", "Sidexis4")).FullName);
            sidexis.DefineDynamicModule("Sidexis4.exe", "Sidexis4.exe");
            sidexis.Save("Sidexis4.exe");
            Assert.Equal("XG3D", GetWorkstationValues.GetPluginType());
            Assert.StartsWith("100", GetWorkstationValues.GetPluginVersion());
            Assert.DoesNotContain(".", GetWorkstationValues.GetPluginVersion());
            Assert.Equal("4.10.12", GetWorkstationValues.TryGetSidexisVersion());

            // With XG3D.exe still in place, a CBClient under GALILEOS is expected to win.
            Place(assembly, "Evvovik", "GALILEOS", "CBClient", "CBClient.exe");
            Assert.Equal("Galileos", GetWorkstationValues.GetPluginType());
        }

        /// <summary>
        /// Builds the target path under this test's ProgramFiles. File.Copy throws if the file
        /// already exists, which the fresh folder for each test rules out across tests.
        /// </summary>
        private void Place(string source, params string[] path)
        {
            var target = Path.Combine(new[] { _programFiles }.Concat(path).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source, target);
        }
    }
}
