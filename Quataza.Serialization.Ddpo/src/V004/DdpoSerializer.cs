/*
 * Binds the form to its XML schema file names and namespaces, its Envelope and Root types, and its
 * ASCII serializer and deserializer, for use through the Serializer base class.
 */
using System;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    internal class DdpoSerializer : Serializer
    {
        public override String EnvelopeSchemaFileName { get { return "DOD_DDPO_6.xsd"; } }
        public override String RootSchemaFileName { get { return "Root_DOD_DDPO_6.xsd"; } }
        public override String EdpSchemaFileName { get { return "EDP-Common-1.xsd"; } }

        public override String EnvelopeXmlns { get { return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_6.xsd"; } }
        public override String RootXmlns { get { return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_6.xsd"; } }

        public override Type EnvelopeType
        {
            get { return typeof(Envelope); }
        }

        public override Type RootType
        {
            get { return typeof(Root); }
        }

        /// <summary>
        /// Both ASCII properties build a new instance on every read, so callers never share state
        /// through the objects they get.
        /// </summary>
        public override IAsciSerializer AsciiSerializer
        {
            get { return new DdpoAsciiSerializer(); }
        }

        public override IAsciDeserializer AsciiDeserializer
        {
            get { return new DdpoAsciiDeserializer(); }
        }
    }
}
