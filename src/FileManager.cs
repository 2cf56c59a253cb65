/*
 * Works out fixed XML file locations once, in the static constructor, inside a Lists folder under
 * the working directory, and hands saves to XmlHelper. The path accessors only return those cached
 * strings, so the working directory at first use decides every path.
 */
using System;
using System.IO;
using System.Linq;
using SIDEXIS4_PCCheck.Helper;

namespace SIDEXIS4_PCCheck
{
    sealed class FileManager
    {

        private static readonly string _templatePath;
        private static readonly string _workstationFilePath;
        private static readonly string _hardwareAndPluginsFilePath;
        private static readonly string _resultHardwareAndPluginsFilePath;

        static FileManager()
        {
            var currentDir = Environment.CurrentDirectory;
            var currentDirectoryInfo = new DirectoryInfo(currentDir);
            // First throws if no direct subdirectory is named exactly Lists (a case-sensitive
            // match), which makes the type initializer fail.
            var listsDirectory = currentDirectoryInfo.GetDirectories().First(directory => directory.Name.Equals("Lists"));
            _templatePath = GetSecurePathWithBackSlashes(listsDirectory.FullName);
            _workstationFilePath = _templatePath + "Workstation.xml";
            _hardwareAndPluginsFilePath = _templatePath + "HardwareAndPlugin.xml";
            _resultHardwareAndPluginsFilePath = _templatePath + "ResultHardwareAndPluginView.xml";
        }

        /// <summary>
        /// Trims any trailing slashes or backslashes and appends one backslash, e.g.
        /// "C:\App\Lists/" becomes "C:\App\Lists\", so a file name can be appended directly.
        /// </summary>
        private static string GetSecurePathWithBackSlashes(string inputPath)
        {
            char[] charsToTrim = { '\\', '/' };
            return inputPath.TrimEnd(charsToTrim) + "\\";
        }

        public static string WorkstationFilePath()
        {
            return _workstationFilePath;
        }

        public static string HardwareAndPluginsFilePath()
        {
            return _hardwareAndPluginsFilePath;
        }

        public static string ResultHardwareAndPluginView()
        {
            return _resultHardwareAndPluginsFilePath;
        }

        /// <summary>
        /// Passes the entity and path unchanged to XmlHelper, which decides how the file is
        /// written.
        /// </summary>
        internal static void SaveEntityToFile(object entity, string pathToFile)
        {
            XmlHelper.SerializeObjectWithReadOnly(pathToFile, entity);
        }

    }

}
