/*
 * Holds a snapshot of one workstation's hardware, operating system, network and imaging software
 * details as a plain XML-serializable record. Each element name matches its property name, and
 * unlike Plugin, setting a property raises no change notification.
 */
using System.Xml.Serialization;

namespace SIDEXIS4_PCCheck.Entities
{
    [System.Serializable]
    public class Workstation
    {
        [XmlElement("HostName")]
        public string HostName { get; set; }

        [XmlElement("ProcessorName")]
        public string ProcessorName { get; set; }

        /// <summary>
        /// Speed, cores, RAM, free space and similar measurements are strings, so units and
        /// formatting come from whoever fills them in; nothing here parses or checks them.
        /// </summary>
        [XmlElement("ProcessorSpeed")]
        public string ProcessorSpeed { get; set; }

        [XmlElement("ProcessorCores")]
        public string ProcessorCores { get; set; }

        [XmlElement("Architecture")]
        public string Architecture { get; set; }

        [XmlElement("OperatingSystem")]
        public string OperatingSystem { get; set; }

        [XmlElement("Ram")]
        public string Ram { get; set; }

        [XmlElement("FreeSpace")]
        public string FreeSpace { get; set; }

        [XmlElement("GraphicCard")]
        public string GraphicCard { get; set; }

        [XmlElement("GraphicMemory")]
        public string GraphicMemory { get; set; }

        [XmlElement("DotNetVersion")]
        public string DotNetVersion { get; set; }

        [XmlElement("LastWindowsUpdate")]
        public string LastWindowsUpdate { get; set; }

        /// <summary>
        /// This is the only non-string property, so XmlSerializer writes it as true or false.
        /// </summary>
        [XmlElement("IsVirtualMachine")]
        public bool IsVirtualMachine { get; set; }

        [XmlElement("LANSpeed")]
        public string LANSpeed { get; set; }

        [XmlElement("CurrentSidexisVersion")]
        public string CurrentSidexisVersion { get; set; }

        [XmlElement("ImagingPluginType")]
        public string ImagingPluginType { get; set; }

        [XmlElement("PluginVersion")]
        public string PluginVersion { get; set; }
    }
}
