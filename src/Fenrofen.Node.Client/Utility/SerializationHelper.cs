/*
 * Wraps one XmlSerializer for type T, turning XML text into a T and turning an object into XML,
 * either in a file or in a UTF-8 byte array. The constructor hooks the serializer's four
 * unknown-content events to handlers that pass each one on to a matching public event and trace
 * it. They do so only when that event has a subscriber, so content the type does not describe is
 * otherwise passed over silently. Each helper instance builds its own serializer.
 */
using System;
using System.Text;

using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.IO;

namespace Fenrofen.Node.Client.Utility
{
    internal class SerializationHelper<T>
    {
        private readonly XmlSerializer _serializer;

        public SerializationHelper()
        {
            // XmlSerializer throws here if it cannot handle T, so an unsupported type fails when
            // the helper is created rather than on first use.
            _serializer = new XmlSerializer(typeof (T));
            _serializer.UnknownAttribute += new XmlAttributeEventHandler(UnknownAttribute);
            _serializer.UnknownElement += new XmlElementEventHandler(UnknownElement);
            _serializer.UnknownNode += new XmlNodeEventHandler(UnknownNode);
            _serializer.UnreferencedObject += new UnreferencedObjectEventHandler(UnreferencedObject);
        }

        public XmlSerializer Serializer
        {
            get { return _serializer; }
        }

        public T Deserialize(string xml)
        {
            //get data in bytes
            UTF8Encoding encoding = new UTF8Encoding(); 
            // The text is encoded to UTF-8 bytes so that XmlReader can read it from a
            // MemoryStream.
            byte[] data = encoding.GetBytes(xml);

            //MemoryStream ms, which is an in-memory backing store.
            using (XmlReader reader = XmlReader.Create(new MemoryStream(data)))
                return (T)_serializer.Deserialize(reader);
        }

        public void Serialize(object obj, string targetPath)
        {
            // XmlWriter.Create with only a path uses default writer settings and overwrites any
            // existing file at targetPath.
            using (XmlWriter writer = XmlWriter.Create(targetPath))
                _serializer.Serialize(writer, obj);
        }

        public byte[] Serialize(object obj) 
        {
            byte[] data = null;
            using(MemoryStream ms = new MemoryStream())
            {
                // Encoding.UTF8 emits a byte order mark, so the returned bytes start with it,
                // ahead of the XML declaration.
                using (XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8))
                {
                    xtw.Formatting = Formatting.None;
                    _serializer.Serialize(xtw, obj);
                    ms.Seek(0, SeekOrigin.Begin);
                }
                // This runs after the writer is disposed, which also closes ms.
                // MemoryStream.ToArray still works on a closed stream and copies the whole content
                // regardless of position.
                data = ms.ToArray();
            }
            return data;
        }

        public event UnreferencedObjectHandler OnUnreferencedObjectEvent;
        public void UnreferencedObject(object sender, UnreferencedObjectEventArgs e) 
        {
            // With no subscriber attached, the event is dropped and nothing is traced. The three
            // handlers below follow the same rule.
            if (OnUnreferencedObjectEvent != null)
            {
                OnUnreferencedObjectEvent(sender, e);
                Trace.Write("Unreferenced Object: " + e);
            }
        }

        public event UnknownNodeHandler OnUnknownNodeEvent;
        public void UnknownNode(object sender, XmlNodeEventArgs e)
        {
            if (OnUnknownNodeEvent != null)
            {
                OnUnknownNodeEvent(sender, e);
                Trace.Write("Unknown Node: " + e);
            }
        }

        public event UnknownAttributeHandler OnUnknownAttributeEvent;
        public void UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            if (OnUnknownAttributeEvent != null)
            {
                OnUnknownAttributeEvent(sender, e);
                Trace.Write("Unknown Attribute: " + e);
            }
        }

        public event UnknownElementHandler OnUnknownElementEvent;
        public void UnknownElement(object sender, XmlElementEventArgs e)
        {
            if (OnUnknownElementEvent != null)
            {
                OnUnknownElementEvent(sender, e);
                Trace.Write("Unknown Element: " + e);
            }
        }

        public delegate void UnknownAttributeHandler(object sender, XmlAttributeEventArgs e);
        public delegate void UnknownElementHandler(object sender, XmlElementEventArgs e);
        public delegate void UnknownNodeHandler(object sender, XmlNodeEventArgs e);
        public delegate void UnreferencedObjectHandler(object sender, UnreferencedObjectEventArgs e);
    }
}
