/*
 * Gathers workstation facts as display strings from WMI queries, the registry, file version data
 * and network adapters. Each method is a separate static probe, except the graphics pair:
 * GetGraphicsCardName stores the largest adapter memory in the shared VideoMemory field, and
 * GetGraphicsMemory then converts that field to megabytes, so the name call must run first. The
 * WMI probes that loop over rows keep the last value and return an empty string when no row comes
 * back. Failures are handled per method: some show a message box, some return null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using MessageBox = System.Windows.Forms.MessageBox;

using Microsoft.Win32;

namespace SIDEXIS4_PCCheck
{
    class GetWorkstationValues
    {
        /// <summary>
        /// Holds adapter RAM in bytes after GetGraphicsCardName and in megabytes after
        /// GetGraphicsMemory; zero means no adapter was recorded.
        /// </summary>
        public static long VideoMemory;

        public static string GetprocName()
        {
            var searcher = new ManagementObjectSearcher("Select Name from Win32_Processor");

            var processorName = string.Empty;
            // With several processors the last row's name wins; with none, the empty string is
            // returned.
            foreach (var proc in searcher.Get().Cast<ManagementObject>())
            {
                processorName = proc.GetPropertyValue("Name").ToString();
            }

            return processorName;
        }

        public static string GetProcSpeed()
        {
            var searcher = new ManagementObjectSearcher("Select CurrentClockSpeed from Win32_Processor");

            string procSpeed = string.Empty;

            // CurrentClockSpeed is in MHz, and dividing the decimal by 1000 gives GHz, e.g. 3400
            // becomes 3.4.
            var speedsInGhz = searcher.Get().Cast<ManagementObject>().Select(proc => proc.GetPropertyValue("CurrentClockSpeed").ToString()).Select(Convert.ToDecimal).Select(speedInMhz => speedInMhz / 1000);

            foreach (var speedInGhz in speedsInGhz)
            {
                // Invariant culture keeps a dot as the separator, so 3.4 never shows as 3,4; the
                // last processor's value is kept.
                procSpeed = Convert.ToString(speedInGhz, CultureInfo.InvariantCulture);
            }
            return procSpeed;
        }

        public static string GetProcCores()
        {
            // This is the logical processor count seen by the runtime, not a count taken from WMI.
            return Environment.ProcessorCount.ToString();
        }

        public static string GetHostname()
        {
            var searcher = new ManagementObjectSearcher("Select CSName from Win32_OperatingSystem");

            var hostName = string.Empty;
            // The last row seen is kept; with no rows the empty string is returned.
            foreach (var operatingSystem in searcher.Get())
            {
                hostName = operatingSystem.GetPropertyValue("CSName").ToString();
            }
            return hostName;
        }

        public static string GetOsName()
        {
            var searcher = new ManagementObjectSearcher("Select Caption from Win32_OperatingSystem");

            var osName = string.Empty;
            foreach (var operatingSystem in searcher.Get())
            {
                osName = operatingSystem.GetPropertyValue("Caption").ToString();
            }
            return osName;
        }

        public static string GetRAMsize()
        {
            var computerSystemClass = new ManagementClass("Win32_ComputerSystem");
            var computerSystems = computerSystemClass.GetInstances();

            foreach (ManagementObject computerSystem in computerSystems)
            {
                // Returns from the first instance: bytes divided by 1073741824 (1024 cubed) and
                // rounded to whole gigabytes, e.g. 17094955008 bytes is about 15.92 and shows as
                // "16".
                return Convert.ToString(Math.Round(Convert.ToDouble(computerSystem.Properties["TotalPhysicalMemory"].Value) / 1073741824, 0), CultureInfo.InvariantCulture);
            }
            // Reached only if WMI returns no instance, which gives this fixed text in place of a
            // number.
            return "RAMsize";

        }

        public static string GetFreeSpace()
        {
            // Only drive C is measured.
            const string drive = "C";
            var disk = new ManagementObject($"Win32_LogicalDisk.DeviceID=\"{drive}:\"");
            disk.Get();

            var bytes = Convert.ToDecimal(disk["FreeSpace"]);
            var kb = bytes / 1024;
            var mb = kb / 1024;
            var gb = mb / 1024;
            // Rounding to two places before truncating lets values just below a whole number count
            // up: 123.996 rounds to 124.00 and shows 124, while 123.994 becomes 123.99 and shows
            // 123.
            var roundedGb = Math.Round(gb, 2);
            var wholeGb = Math.Truncate(roundedGb);

            return Convert.ToString(wholeGb);
        }

        public static string GetArchitecture()
        {
            var searcher = new ManagementObjectSearcher("Select DataWidth from Win32_Processor");

            var dataWidth = string.Empty;
            foreach (var proc in searcher.Get())
            {
                // DataWidth is in bits, e.g. "64"; the last processor's value wins.
                dataWidth = proc.GetPropertyValue("DataWidth").ToString();


            }
            return dataWidth;
        }

        public static string GetGraphicsCardName()
        {
            var searcher = new ManagementObjectSearcher("Select * from Win32_VideoController");

            var graphicCardName = string.Empty;
            // An InvalidCastException ends the scan but keeps the name and memory found up to that
            // point.
            try
            {
                foreach (var videoController in searcher.Get())
                {
                    // Keeps the controller with the largest AdapterRAM seen so far; because the
                    // test is >=, a later controller with equal memory replaces an earlier one.
                    if (!(Convert.ToInt64(videoController.GetPropertyValue("AdapterRAM")) >= VideoMemory)) continue;
                    VideoMemory = Convert.ToInt64(videoController.GetPropertyValue("AdapterRAM"));
                    graphicCardName = videoController.GetPropertyValue("Caption").ToString();
                }
            }
            catch (InvalidCastException)
            {
            }
            return graphicCardName;
        }

        public static string GetGraphicsMemory()
        {
            var result = string.Empty;
            try
            {
                // Zero means GetGraphicsCardName recorded nothing, so the field is left as it is
                // and the empty string is returned.
                if (VideoMemory == 0) return result;
                // Overwrites the shared field with its megabyte value, e.g. 4294967296 bytes
                // becomes 4096.
                VideoMemory = VideoMemory / (1024 * 1024);
                result = Convert.ToString(VideoMemory);
            }
            catch (InvalidCastException)
            {
            }
            return result;
        }

        public static string GetDotNetVersion()
        {
            const string subkey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";
            using (var installedVersions = Registry.LocalMachine.OpenSubKey(subkey))
            {
                // If the NDP key is missing, the method falls through and returns null.
                if (installedVersions != null)
                {
                    var versionKeyNames = installedVersions.GetSubKeyNames();
                    // Takes the last subkey name in the returned array and drops its first
                    // character, e.g. "v4.0" gives 4, so the result reads "4, SP0" when no SP
                    // value exists.
                    var versionNumber = versionKeyNames[versionKeyNames.Length - 1].Remove(0, 1);
                    var version = Convert.ToDouble(versionNumber, CultureInfo.InvariantCulture);
                    using (var versionKey = installedVersions.OpenSubKey(versionKeyNames[versionKeyNames.Length - 1]))
                    {
                        // SP defaults to 0 when the value is absent.
                        var servicePack = Convert.ToInt32(versionKey.GetValue("SP", 0));
                        return Convert.ToString(version, CultureInfo.InvariantCulture) + ", SP" + Convert.ToString(servicePack);
                    }
                }
            }
            return null;
        }

        public static string Get45Or451FromRegistry()
        {
            // Reads the 32-bit registry view.
            using (var ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).
            OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                // A missing Release value converts to 0, which lands in the final branch of
                // CheckFor45DotVersion.
                var releaseKey = Convert.ToInt32(ndpKey.GetValue("Release"));
                return CheckFor45DotVersion(releaseKey);
            }
        }

        public static string CheckFor45DotVersion(int releaseKey)
        {
            // Thresholds are checked from highest to lowest, so each key maps to the highest band
            // it reaches, e.g. 378675 gives "4.5.1 or later" and 378000 gives the not-detected
            // text.
            if (releaseKey >= 379893)
            {
                return "4.5.2 or later";
            }
            if (releaseKey >= 378675)
            {
                return "4.5.1 or later";
            }
            return releaseKey >= 378389 ? "4.5 or later" : "No 4.5 or later version detected";
        }
        public static string GetLastUpdate()
        {
            try
            {
                // Tries the 64-bit registry view first; only an exception, not a missing key,
                // switches to the 32-bit view.
                try
                {
                    using (var regKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).
                        OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\Results\Install"))
                    {
                        // A missing key returns null with no message; a missing value gives an
                        // empty string from Convert.ToString.
                        if (regKey != null)
                        {
                            return Convert.ToString(regKey.
                                GetValue("LastSuccessTime"));
                        }
                    }
                }
                catch (Exception)
                {
                    using (var regKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).
                        OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\Results\Install"))
                    {
                        if (regKey != null)
                        {
                            return Convert.ToString(regKey.
                                GetValue("LastSuccessTime"));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Reached only when the 32-bit retry also throws; the user is told, and null is
                // returned.
                MessageBox.Show("Unable to get last update time, click OK to continue");
            }
            return null;
        }

        public static bool CheckforVm()
        {
            using (var searcher = new ManagementObjectSearcher("Select * from Win32_ComputerSystem"))
            {
                using (var items = searcher.Get())
                {
                    // Manufacturer is lowercased and compared with fixed hypervisor markers; the
                    // platform vendor counts only when the model contains VIRTUAL in any case, and
                    // one model string is an exact, case-sensitive match.
                    var virtualMachines = (from item in items.Cast<ManagementBaseObject>() select new { item, manufacturer = item["Manufacturer"].ToString().ToLower() }).
                        Where(e => (e.manufacturer == "microsoft corporation" && e.item["Model"].ToString().ToUpperInvariant().Contains("VIRTUAL")) ||
                        e.manufacturer.Contains("parallels") || e.manufacturer.Contains("vmware") || e.item["Model"].ToString() == "VirtualBox").
                        Select(e => e.item);
                    // Any single matching row marks the machine as virtual.
                    if (virtualMachines.Any())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static string TryGetSidexisVersion()
        {
            var programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
            // Removing " (x86)" points a 32-bit process at the 64-bit Program Files folder for
            // this lookup.
            programFiles = programFiles.Replace(" (x86)", string.Empty);
            string sidexis4Path = programFiles + @"\Evvovik\Sidexis4\Sidexis4.exe";
            string sidexisPath = "C:\\Sidexis\\Sidexis.exe";

            // The install under Program Files is preferred over the fixed path on C; null is
            // returned when neither file exists.
            if (File.Exists(sidexis4Path))
            {
                var version = AssemblyName.GetAssemblyName(sidexis4Path).Version;
                // Keeps the first three parts: "4.3.1.12345" becomes "4.3.1".
                return version.ToString(3);
            }
            else if (File.Exists(sidexisPath))
            {
                var version = AssemblyName.GetAssemblyName(sidexisPath).Version;
                return version.ToString(3);
            }
            return null;
        }

        public static string GetPluginType()
        {
            var programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
            string galileosPlugin = programFiles + @"\Evvovik\GALILEOS\CBClient\CBClient.exe";
            string xg3dPlugin = programFiles + @"\Evvovik\XG3D\Plugin\XG3D.exe";
            // The paths are checked in order, and the first executable found decides the label;
            // unlike TryGetSidexisVersion, this method uses the ProgramFiles value unchanged.
            if (File.Exists(galileosPlugin))
                return "Galileos";
            if (File.Exists(xg3dPlugin))
                return "XG3D";
            return "No Plugin Installed";
        }

        public static string GetPluginVersion()
        {
            var programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
            string galileosPlugin = programFiles + @"\Evvovik\GALILEOS\CBClient\CBClient.exe";
            try
            {
                if (File.Exists(galileosPlugin))
                {
                    var pluginVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(galileosPlugin);
                    var product = pluginVersion.ProductVersion;
                    // Reduces the product version to bare digits: commas become dots, spaces go,
                    // then all dots go, e.g. "1, 2, 3, 4" becomes "1234".
                    product = product.Replace(",", ".");
                    product = product.Replace(" ", string.Empty);
                    product = product.Replace(".", string.Empty);
                    return product;
                }
            }
            catch (Exception ex)
            {
                // A failure on the first file shows its message and returns null without trying
                // the second file.
                MessageBox.Show(ex.Message);
                return null;
            }
            string xg3dPlugin = programFiles + @"\Evvovik\XG3D\Plugin\XG3D.exe";
            try
            {
                // There is no existence check here: if the file is missing, GetVersionInfo throws
                // and the empty catch leads to null.
                var pluginVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(xg3dPlugin);
                var product = pluginVersion.ProductVersion;
                product = product.Replace(",", ".");
                product = product.Replace(" ", string.Empty);
                product = product.Replace(".", string.Empty);
                return product;
            }
            catch (Exception)
            {
            }
            return null;
        }

        public static string NetworkSpeed()
        {
            var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            long speedMbps = 0;
            // Adapters are checked in enumeration order, and the first whose name contains either
            // marker wins; if none match, the result is "0".
            foreach (var network in networkInterfaces)
            {
                if (network.Name.Contains("Local Area Connection"))
                {
                    // Speed is in bits per second, and integer division truncates, e.g. 1000000000
                    // gives 1000 and 100000000 gives 100.
                    speedMbps = network.Speed;
                    speedMbps = speedMbps / 1000000;//bps -> Mbps
                    break;
                }
                if (network.Name.Contains("Ethernet"))
                {
                    speedMbps = network.Speed;
                    speedMbps = speedMbps / 1000000;//bps -> Mbps
                    break;
                }
            }
            return Convert.ToString(speedMbps);
        }

    }

}
