// A stand-in for WMI (System.Management), which Mono and these machines lack: it holds only what
// the program calls, with the real API's signatures. It answers from the XML file that the
// environment variable WMI_MACHINE_FILE names: one element per instance, the element's name its
// WMI class and its attributes the properties, for example
// <Machine><Win32_LogicalDisk DeviceID="C:" FreeSpace="128849018880"/></Machine>.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Management
{
    internal static class MachineFile
    {
        public static List<XElement> Instances(string className)
        {
            var file = XDocument.Load(Environment.GetEnvironmentVariable("WMI_MACHINE_FILE"));
            return file.Root.Elements(className).ToList();
        }
    }

    public class ManagementBaseObject
    {
        internal XElement Instance;

        internal ManagementBaseObject(XElement instance)
        {
            Instance = instance;
        }

        /// <summary>
        /// A property that the instance lacks reads as null, as WMI gives it.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            return (string)Instance?.Attribute(propertyName);
        }

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(this); }
        }
    }

    public class PropertyDataCollection
    {
        private readonly ManagementBaseObject _owner;

        internal PropertyDataCollection(ManagementBaseObject owner)
        {
            _owner = owner;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(_owner.GetPropertyValue(propertyName)); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal readonly string Path;

        internal ManagementObject(XElement instance) : base(instance)
        {
        }

        /// <summary>
        /// A path such as Win32_LogicalDisk.DeviceID="C:" names a class and the key of one instance.
        /// </summary>
        public ManagementObject(string path) : base(null)
        {
            Path = path;
        }

        public void Get()
        {
            var match = Regex.Match(Path, @"^(\w+)\.(\w+)=""?([^""]*)""?$");
            Instance = MachineFile.Instances(match.Groups[1].Value)
                .FirstOrDefault(instance => (string)instance.Attribute(match.Groups[2].Value) == match.Groups[3].Value);
        }
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : base(path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(MachineFile.Instances(Path));
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string _className;

        /// <summary>
        /// Only the class after "from" counts: every instance of it is returned, in file order.
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            _className = Regex.Match(queryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(MachineFile.Instances(_className));
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<XElement> _instances;

        internal ManagementObjectCollection(List<XElement> instances)
        {
            _instances = instances;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(_instances.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private List<XElement>.Enumerator _instances;

            internal ManagementObjectEnumerator(List<XElement>.Enumerator instances)
            {
                _instances = instances;
            }

            public ManagementBaseObject Current
            {
                get { return new ManagementObject(_instances.Current); }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return _instances.MoveNext();
            }

            public void Reset()
            {
                throw new NotSupportedException();
            }

            public void Dispose()
            {
            }
        }
    }
}
