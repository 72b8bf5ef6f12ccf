/*
 * Supplies the schema file names, the XML namespace URIs and the CLR types for the DDD_DDD form,
 * and hands out its ASCII serializer and deserializer. Every read of AsciiSerializer or
 * AsciiDeserializer creates a new instance, so no state carries over between returns through them.
 */
using System;
using Quataza.Classes.Ddd.V001;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
    public class DddSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName
        {
            get { return "DDD_DDD_2.xsd"; }
        }

        public override string RootSchemaFileName
        {
            get { return "Root_DDD_DDD_2.xsd"; }
        }

        public override String EdpSchemaFileName
        {
            get { return "EDP-Common-1.xsd"; }
        }

        public override string EnvelopeXmlns
        {
            get { return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_2.xsd"; }
        }

        public override string RootXmlns
        {
            get { return "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_2.xsd"; }
        }

        public override Type EnvelopeType
        {
            get { return typeof (Envelope); }
        }

        public override Type RootType
        {
            get { return typeof(Root); }
        }

        public override IAsciSerializer AsciiSerializer
        {
            get { return new DddAsciiSerializer(); }
        }

        public override IAsciDeserializer AsciiDeserializer
        {
            get { return new DddAsciiDeserializer(); }
        }
    }
}
