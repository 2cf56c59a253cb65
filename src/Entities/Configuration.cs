/*
 * The root XML shape is a list of Category entries, written as repeated Category elements with no
 * wrapper; the constructor starts the list empty instead of null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SIDEXIS4_PCCheck.Entities
{
    [System.Serializable]
    public class Configuration
    {
        private List<Category> _category;

        public Configuration()
        {
            _category = new List<Category>();
        }

        [XmlElement("Category")]
        public List<Category> Category
        {
            get { return _category; }
            set { _category = value; }
        }
    }
}
