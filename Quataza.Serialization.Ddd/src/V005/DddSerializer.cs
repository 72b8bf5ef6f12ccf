/*
 * Ties the V005 DDD form to its XML schema file names, namespaces and .NET types, and supplies the
 * text serializer and deserializer for it. Every getter returns either a constant or a new
 * instance, so no state is shared between calls.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V005;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V005
{
    public class DddSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName { get { return "DDD_DDD_5.xsd"; } }
        public override string RootSchemaFileName { get { return "Root_DDD_DDD_5.xsd"; } }
        public override string EdpSchemaFileName { get { return "EDP-Common-1.xsd"; } }

        public override string EnvelopeXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_5.xsd";
            }
        }

        public override string RootXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_5.xsd";
            }
        }

        public override Type EnvelopeType { get { return typeof(Envelope); } }
        public override Type RootType { get { return typeof(Root); } }

        public override IAsciSerializer AsciiSerializer { get { return new DddAsciiSerializer(); } }
        /// <summary>
        /// Like the serializer and the types above, the line reader is V005's.
        /// </summary>
        public override IAsciDeserializer AsciiDeserializer { get { return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V005.Root>(new DddDocumentAsciiDeserializer().DeserializeLine); } }

    }
}
