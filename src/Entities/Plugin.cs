/*
 * Holds one plugin's name and a compatibility flag as an XML-serializable record. Setting either
 * property raises PropertyChanged, so views bound to it refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace SIDEXIS4_PCCheck.Entities
{
    [System.Serializable]
    public class Plugin : INotifyPropertyChanged
    {
        private string _pluginName;
        private bool _compatibility;

        [XmlElement("PluginName")]
        public string PluginName
        {
            get { return _pluginName; }
            set
            {
                _pluginName = value;
                OnPropertyChanged();
            }
        }

        [XmlElement("Compatibility")]
        public bool Compatibility
        {
            get { return _compatibility; }
            set
            {
                _compatibility = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the setter's property name, so setters pass nothing. The event
        /// fires on every set, even when the value is unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
