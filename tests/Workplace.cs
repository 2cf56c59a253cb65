using System;
using System.IO;
using Xunit;

// FileManager fixes its Lists folder at first use and GetWorkstationValues keeps static state,
// so the tests run one at a time in one shared folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCCheck.Tests
{
    /// <summary>
    /// A fresh working folder with a copy of the shipped Lists, made the current directory before
    /// any test reaches FileManager.
    /// </summary>
    public static class Workplace
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "pccheck-tests-" + Guid.NewGuid().ToString("N"));

        static Workplace()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "Lists"));
            Environment.CurrentDirectory = Folder;
        }

        public static string Lists(string fileName)
        {
            return Path.Combine(Folder, "Lists", fileName);
        }

        /// <summary>
        /// Puts the shipped Lists files back and removes Workstation.xml, as on a first start.
        /// </summary>
        public static void Reset()
        {
            foreach (var file in Directory.GetFiles(Path.Combine(Folder, "Lists")))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
            foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lists")))
            {
                File.Copy(file, Lists(Path.GetFileName(file)));
            }
        }
    }
}
