/*
 * Holds a list of Workstation entries, written as repeated Workstation elements, and copies itself
 * by a round trip through XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using SIDEXIS4_PCCheck.Helper;

namespace SIDEXIS4_PCCheck.Entities
{
    [Serializable]
    public class PracticeInformation : ICloneable
    {
        private List<Workstation> _workstation;

        public PracticeInformation()
        {
            _workstation = new List<Workstation>();
        }

        [XmlElement("Workstation")]
        public List<Workstation> Workstation
        {
            get { return _workstation; }
            set { _workstation = value; }
        }

        /// <summary>
        /// The explicit interface member forwards to the typed Clone, so both ways of cloning give
        /// the same copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        public PracticeInformation Clone()
        {
            // Serializes this instance to an XmlNode and deserializes that node with the runtime
            // type; the as cast gives null if the result is not a PracticeInformation.
            XmlNode currentNode = XmlHelper.SerializeObjectToXmlNode(this);
            return XmlHelper.DeSerializeXmlNodeToObject(currentNode, GetType()) as PracticeInformation;
        }

    }
}
