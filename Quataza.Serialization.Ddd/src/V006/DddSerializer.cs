/*
 * Ties the DDD form to its XML schema file names, namespaces and generated Envelope and Root
 * types, and supplies the serializer and deserializer for the fixed-width text form.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddd.V006
{
    public class DddSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName { get { return @"DDD_DDD_6.xsd"; } }

        public override string RootSchemaFileName { get { return @"Root_DDD_DDD_6.xsd"; } }

        public override string EdpSchemaFileName { get { return @"EDP-Common-1.xsd"; } }

        public override string EnvelopeXmlns { get { return @"http://edavki.durs.si/Documents/Schemas/DDD_DDD_6.xsd"; } }

        public override string RootXmlns { get { return @"http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_6.xsd"; } }
        
        public override Type EnvelopeType { get { return typeof(Envelope); } }

        public override Type RootType { get { return typeof(Root); } }

        /// <summary>
        /// Every read of this property creates a new DddAsciiSerializer, so callers share no state
        /// through it.
        /// </summary>
        public override Quataza.Common.Interfaces.IAsciSerializer AsciiSerializer { get { return new DddAsciiSerializer(); } }

        /// <summary>
        /// Like every other member here, the line reader is V006's.
        /// </summary>
        public override Quataza.Common.Interfaces.IAsciDeserializer AsciiDeserializer { get { return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V006.Root>(new DddDocumentAsciiDeserializer().DeserializeLine); } }
    }
}
