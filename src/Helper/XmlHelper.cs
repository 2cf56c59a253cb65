using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SIDEXIS4_PCCheck.Helper
{
  public static class XmlHelper
  {
    /// <summary>
    /// Serializes an object.
    /// </summary>
    /// <param name="filename">Name of the file.</param>
    /// <param name="objectToSerialize">The object to serialize.</param>
    internal static void SerializeObject(string filename, Object objectToSerialize)
    {
      // FileMode.Create truncates an existing file, so any earlier content is replaced.
      Stream stream = File.Open(filename, FileMode.Create, FileAccess.ReadWrite);
      XmlSerializer serializer = new XmlSerializer(objectToSerialize.GetType());

      try
      {
        XmlTextWriter xmlWriter = new XmlTextWriter(stream, Encoding.UTF8);
        serializer.Serialize(xmlWriter, objectToSerialize);
      }
      finally
      {
        stream.Dispose();
      }
    }


    /// <summary>
    /// Serializes an object.
    /// </summary>
    /// <param name="filename">Name of the file.</param>
    /// <param name="objectToSerialize">The object to serialize.</param>
    internal static void SerializeObjectWithReadOnly(string filename, Object objectToSerialize)
    {
      //setting for not readonly
      SetFileReadOnlyAccessTo(filename, false);

      // The file must already exist, because File.GetAttributes in the call above throws for a
      // missing file. The read-only flag is cleared first because opening a read-only file for
      // writing throws.
      Stream stream = File.Open(filename, FileMode.Create, FileAccess.ReadWrite);
      XmlSerializer serializer = new XmlSerializer(objectToSerialize.GetType());

      try
      {
        XmlTextWriter xmlWriter = new XmlTextWriter(stream, Encoding.UTF8);
        serializer.Serialize(xmlWriter, objectToSerialize);
      }
      finally
      {
        stream.Dispose();
      }

      //setting for readonly
      SetFileReadOnlyAccessTo(filename, true);
    }

    /// <summary>
    /// Deserializes an xml file into an object list.
    /// </summary>
    /// <param name="filename">Name of the file.</param>
    internal static T DeserializeObject<T>(string filename)
    {
      T objectToSerialize;
      XmlSerializer serializer = new XmlSerializer(typeof(T));

      // FileShare.Read lets other readers open the file at the same time, but not writers.
      using (Stream stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        //Call the Deserialize method to restore the object's state.
        objectToSerialize = (T)serializer.Deserialize(stream);
      }

      return objectToSerialize;
    }

    /// <summary>
    /// Converts the object to XmlNode
    /// </summary>
    internal static XmlNode SerializeObjectToXmlNode(object obj)
    {
      if (obj == null)
      {
        throw new ArgumentNullException("Argument cannot be null");
      }

      XmlNode node = null;
      XmlSerializer serializer = new XmlSerializer(obj.GetType());

      using (MemoryStream stream = new MemoryStream())
      {
        try
        {
          serializer.Serialize(stream, obj);
        }
        catch (InvalidOperationException)
        {
          // A type that XmlSerializer cannot handle yields null instead of an exception.
          return null;
        }

        // Rewinds the stream, so Load reads from the first byte that was written.
        stream.Position = 0;

        XmlDocument document = new XmlDocument();
        document.Load(stream);

        node = document.DocumentElement;
      }

      return node;
    }

    /// <summary>
    /// Converts the object to an XmlNode. Return the XmlNode and the XmlNode ParentNode
    /// </summary>
    internal static XmlNode SerializeObjectToXmlNodeWithParent(object entity, string rootNodeName)
    {
      XmlNode node = XmlHelper.SerializeObjectToXmlNode(entity);
      // The parent of a document element is its XmlDocument, so LastChild is the last top-level
      // node of that document.
      if (node.ParentNode != null)
      {
        return node.ParentNode.LastChild;
      }

      return null;
    }

    /// <summary>
    /// Add nodeToAdd to the parentNode and return a new XmlNode
    /// </summary>
    internal static XmlNode AddNodeInsideNode(XmlNode nodeToAdd, XmlNode parentNode)
    {
      // Both nodes are imported into new documents, so neither input node is changed. The result
      // is a copy of parentNode with a copy of nodeToAdd appended as its last child.
      XmlDocument nodeToAddDocument = new XmlDocument();

      nodeToAddDocument.AppendChild(nodeToAddDocument.ImportNode(nodeToAdd, true));

      XmlDocument parentNodeDocument = new XmlDocument();
      parentNodeDocument.AppendChild(parentNodeDocument.ImportNode(parentNode, true));

      XmlNode tempNode = parentNodeDocument.FirstChild;

      if (tempNode.OwnerDocument != null)
      {
        tempNode.AppendChild(tempNode.OwnerDocument.ImportNode(nodeToAddDocument.DocumentElement, true));
      }

      return tempNode;
    }

    /// <summary>
    /// Converts an Xml Node to a strongly typed object.
    /// </summary>
    /// <param name="node">The node to convert.</param>
    /// <param name="objectType">The resulting object's type.</param>
    /// <returns>The object.</returns>
    internal static object DeSerializeXmlNodeToObject(XmlNode node, Type objectType)
    {
      if (node == null)
      {
        throw new ArgumentNullException("Argument cannot be null");
      }

      XmlSerializer serializer = new XmlSerializer(objectType);

      using (MemoryStream stream = new MemoryStream())
      {
        XmlDocument document = new XmlDocument();
        // The node is copied into a document of its own, so it can be saved as a standalone XML
        // stream.
        document.AppendChild(document.ImportNode(node, true));
        document.Save(stream);

        stream.Position = 0;

        XmlReader reader = XmlReader.Create(stream);

        try
        {
          return serializer.Deserialize(reader);
        }
        catch (Exception)
        {
          // If deserialization fails, a default instance is returned. Activator.CreateInstance
          // throws if objectType has no parameterless constructor.
          return objectType.IsByRef ? null : Activator.CreateInstance(objectType);
        }
      }
    }

    /// <summary>
    /// Only the ReadOnly bit is set or cleared. All other file attributes are kept.
    /// </summary>
    internal static void SetFileReadOnlyAccessTo(string fileName, bool setReadOnly)
    {
      if (setReadOnly)
      {
        File.SetAttributes(fileName, File.GetAttributes(fileName) | FileAttributes.ReadOnly);
      }
      else
      {
        File.SetAttributes(fileName, File.GetAttributes(fileName) & ~FileAttributes.ReadOnly);
      }
    }
  }
}
