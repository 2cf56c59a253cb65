/*
 * Reads the current machine's hardware, software and plugin data and records it in the workstation
 * XML file. It also sets the main view model's button state from whether the host name was already
 * recorded. A known host enables the main view's next steps. An unknown host enables only the
 * workstation button and is appended to the existing file, and a missing file is created holding
 * just this workstation.
 */
using System;
using System.IO;
using System.Xml;
using SIDEXIS4_PCCheck.Entities;
using SIDEXIS4_PCCheck.ViewModel;

namespace SIDEXIS4_PCCheck.Helper
{
    public static class WorkstationProvider
    {
        public static void CheckIfWorkstationExist(Workstation currentWorkstation, MainViewModel mainViewModel)
        {
            if (File.Exists(FileManager.WorkstationFilePath()))
            {
                var existWorkstations = LoadExistWorkstation();

                var isNewWorkstation = true;
                // Host names are compared with a case-sensitive Equals. The loop does not stop at
                // the first match, so EnableButtonsOnMainView runs once per matching entry.
                foreach (var workstation in existWorkstations.Workstation)
                {
                    if (currentWorkstation.HostName.Equals(workstation.HostName))
                    {
                        mainViewModel.EnableButtonsOnMainView();
                        isNewWorkstation = false;
                    }
                }

                if (isNewWorkstation)
                {
                    // The new entry is added to the loaded XML document rather than by
                    // re-serializing the whole list, so existing entries keep their content.
                    mainViewModel.WorkstationButton = true;
                    var file = new XmlDocument();
                    file.Load(FileManager.WorkstationFilePath());
                    AddEntityInFile("Practice Information", currentWorkstation, file);
                    file.Save(FileManager.WorkstationFilePath());
                }
            }
            else
            {
                mainViewModel.WorkstationButton = true;
                var practiceInfo = new PracticeInformation();
                practiceInfo.Workstation.Add(currentWorkstation);
                // Without a file, a fresh PracticeInformation holding only the current workstation
                // is written to the path.
                XmlHelper.SerializeObject(FileManager.WorkstationFilePath(), practiceInfo);
            }
        }
     
        /// <summary>
        /// Each field is read by its own GetWorkstationValues call, in the order listed, every time
        /// this method runs.
        /// </summary>
        public static Workstation GetAllWorkstationValues()
        {
            return new Workstation
            {
                HostName = GetWorkstationValues.GetHostname(),
                ProcessorName = GetWorkstationValues.GetprocName(),
                ProcessorSpeed = GetWorkstationValues.GetProcSpeed(),
                ProcessorCores = GetWorkstationValues.GetProcCores(),
                Architecture = GetWorkstationValues.GetArchitecture(),
                OperatingSystem = GetWorkstationValues.GetOsName(),
                Ram = GetWorkstationValues.GetRAMsize(),
                FreeSpace = GetWorkstationValues.GetFreeSpace(),
                GraphicCard = GetWorkstationValues.GetGraphicsCardName(),
                GraphicMemory = GetWorkstationValues.GetGraphicsMemory(),
                DotNetVersion = GetWorkstationValues.GetDotNetVersion(),
                LastWindowsUpdate = GetWorkstationValues.GetLastUpdate(),
                IsVirtualMachine = GetWorkstationValues.CheckforVm(),
                LANSpeed = GetWorkstationValues.NetworkSpeed(),
                CurrentSidexisVersion = GetWorkstationValues.TryGetSidexisVersion(),
                ImagingPluginType = GetWorkstationValues.GetPluginType(),
                PluginVersion = GetWorkstationValues.GetPluginVersion()
            };
        }

        public static PracticeInformation LoadExistWorkstation()
        {
            return XmlHelper.DeserializeObject<PracticeInformation>(FileManager.WorkstationFilePath());
        }

        /// <summary>
        /// Serializes the workstation into a node under a parent element with the given name, then
        /// appends it to the file's root element.
        /// </summary>
        private static void AddEntityInFile(string nameOfRootNodeElement, Workstation workstation, XmlDocument file)
        {
            var workstationNode = XmlHelper.SerializeObjectToXmlNodeWithParent(workstation, nameOfRootNodeElement);
            // ImportNode with deep copy is needed because the serialized node belongs to a
            // different XmlDocument and cannot be appended directly.
            var workstationNodeImport = file.ImportNode(workstationNode, true);
            var rootNode = file.DocumentElement;
            // If the document has no root element, nothing is appended, and the later Save writes
            // the file unchanged.
            rootNode?.AppendChild(workstationNodeImport);
        }
    }
}
