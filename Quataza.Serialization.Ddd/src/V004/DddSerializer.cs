/*
 * Links the version 4 form to its XML schema file names and namespaces, its Envelope and Root
 * types, and the text converters used for it.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;


namespace Quataza.Serialization.Ddd.V004
{
    public class DddSerializer : Common.Serializer
    {
        override public string EnvelopeSchemaFileName {  get { return "DDD_DDD_4.xsd"; } }
        override public string RootSchemaFileName { get { return "Root_DDD_DDD_4.xsd"; } }
        override public string EdpSchemaFileName { get { return "EDP-Common-1.xsd"; } }
        override public string EnvelopeXmlns { get { return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_4.xsd"; } }
        override public string RootXmlns { get { return "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_4.xsd"; } }
        override public Type EnvelopeType { get { return typeof(Envelope); } }
        override public Type RootType { get { return typeof(Root); } }
        /// <summary>
        /// Each access creates a new serializer instance, so no state carries over between uses.
        /// </summary>
        public override IAsciSerializer AsciiSerializer { get { return new DddAsciiSerializer(); } }
        /// <summary>
        /// Reading text for this version is handed to this namespace's line reader.
        /// </summary>
        public override IAsciDeserializer AsciiDeserializer { get { return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V004.Root>(new DddDocumentAsciiDeserializer().DeserializeLine); } }
    }
}
