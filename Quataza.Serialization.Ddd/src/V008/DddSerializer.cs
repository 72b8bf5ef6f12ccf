/*
 * Describes the version 8 DDD_DDD schema to the shared Serializer base. It supplies the envelope,
 * root and common XSD file names and their namespace strings, the envelope and root types, and the
 * ASCII serializer and deserializer used for this version.
 */
using System;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    public class DddSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName => "DDD_DDD_8.xsd";

        public override string RootSchemaFileName
        {
            get { return "Root_DDD_DDD_8.xsd"; }
        }

        public override string EdpSchemaFileName
        {
            get { return "EDP-Common-1.xsd"; }
        }

        public override string EnvelopeXmlns
        {
            get { return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_8.xsd"; }
        }

        public override string RootXmlns
        {
            get { return "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_8.xsd"; }
        }

        public override Type EnvelopeType
        {
            get { return typeof(Envelope); }
        }

        public override Type RootType
        {
            get { return typeof(Root); }
        }

        /// <summary>
        /// Each read builds a new DddAsciiSerializer, so no state carries over between conversions
        /// that read this property.
        /// </summary>
        public override IAsciSerializer AsciiSerializer
        {
            get { return new DddAsciiSerializer(); }
        }

        /// <summary>
        /// This getter also returns a fresh reader on every read.
        /// </summary>
        public override IAsciDeserializer AsciiDeserializer
        {
            get { return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V008.Root>(new DddDocumentAsciiDeserializer().DeserializeLine); }
        }
    }
}
