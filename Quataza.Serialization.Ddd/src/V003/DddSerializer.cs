/*
 * Supplies the schema file names, XML namespaces and .NET types for this version of the form, plus
 * the objects that write and read its fixed-width text.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddd.V003;

public class DddSerializer : Serializer
{
    public override string EnvelopeSchemaFileName => "DDD_DDD_3b.xsd";
    public override string RootSchemaFileName => "Root_DDD_DDD_3b.xsd";
    public override string EdpSchemaFileName => "EDP-Common-1.xsd";
    public override string EnvelopeXmlns => "http://edavki.durs.si/Documents/Schemas/DDD_DDD_3b.xsd";
    public override string RootXmlns => "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_3b.xsd";
    public override Type EnvelopeType => typeof(Classes.Ddd.V003.Envelope);
    public override Type RootType => typeof(Classes.Ddd.V003.Root);

    /// <summary>
    /// Each access returns a new serializer instance. Reading goes through this namespace's line
    /// reader, DddDocumentAsciiDeserializer.
    /// </summary>
    public override IAsciSerializer AsciiSerializer => new DddAsciiSerializer();
    public override IAsciDeserializer AsciiDeserializer => new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V003.Root>(new DddDocumentAsciiDeserializer().DeserializeLine);
}
