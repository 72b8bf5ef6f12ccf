/*
 * Binds the common Serializer to version V003 of the DDPO format by overriding its settings: the
 * three schema file names, the envelope and root XML namespaces, the envelope and root classes,
 * and the ASCII serializer and deserializer.
 */
namespace Quataza.Serialization.Ddpo.V003
{
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml.Serialization;

    class DdpoSerializer : Serialization.Common.Serializer
    {
        public override string EnvelopeSchemaFileName { get { return "DOD_DDPO_5.xsd"; } }
        public override string RootSchemaFileName { get { return "Root_DOD_DDPO_5.xsd"; } }
        public override string EdpSchemaFileName { get { return "EDP-Common-1.xsd"; } }
        public override string EnvelopeXmlns { get { return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_5.xsd"; } }
        public override string RootXmlns { get { return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_5.xsd"; } }
        public override Type EnvelopeType { get { return typeof(Quataza.Classes.Ddpo.V003.Envelope); } }
        public override Type RootType { get { return typeof(Quataza.Classes.Ddpo.V003.Root); } }
        /// <summary>
        /// Each read of either ASCII property builds a new instance, so no state carries over
        /// between uses.
        /// </summary>
        public override IAsciSerializer AsciiSerializer { get { return new DdpoAsciiSerializer(); } }
        public override IAsciDeserializer AsciiDeserializer { get { return new DdpoAsciiDeserializer(); } }
    }
}
