/*
 * Describes the V006 DDPO form to the shared Serializer base. It supplies the three schema file
 * names, the XML namespaces for envelope and root, the types to read and write, and the matching
 * ASCII serializer and deserializer. Every property returns a constant, except the ASCII pair.
 */
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    internal class DdpoSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName
        {
            get
            {
                return "DOD_DDPO_8.xsd";
            }
        }
        public override string RootSchemaFileName
        {
            get
            {
                return "Root_DOD_DDPO_8.xsd";
            }
        }
        public override string EdpSchemaFileName
        {
            get
            {
                return "EDP-Common-1.xsd";
            }
        }
        public override string EnvelopeXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_8.xsd";
            }
        }
        public override string RootXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_8.xsd";
            }
        }
        public override Type EnvelopeType
        {
            get { return typeof(Envelope); }
        }
        public override Type RootType
        {
            get { return typeof(Classes.Ddpo.V006.Root); }
        }

        /// <summary>
        /// Each read constructs a new DdpoAsciiSerializer, so two callers never receive the same
        /// instance; the deserializer property below does the same.
        /// </summary>
        public override IAsciSerializer AsciiSerializer
        {
            get
            {
                return new DdpoAsciiSerializer();
            }
        }

        public override IAsciDeserializer AsciiDeserializer
        {
            get
            {
                return new DdpoAsciiDeserializer();
            }
        }


    }
}
