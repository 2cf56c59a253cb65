/*
 * Holds one titled group of Plugin entries for XML, with each entry written as a repeated Plugin
 * element and no wrapper element.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace SIDEXIS4_PCCheck.Entities
{
    [Serializable]
    public class Category
    {
        [XmlElement("HeaderTitle")]
        public string HeaderTitle { get; set; }

        [XmlElement("Plugin")]
        public List<Plugin> Plugin { get; set; }

    }
}
