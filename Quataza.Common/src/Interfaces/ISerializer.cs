/*
 * Serializer contract for one document kind. It reads and writes the envelope or the root as XML,
 * and each has its own schema file name, CLR type and namespace. It also reads and writes ASCII
 * through IAsciiStringWriter, optionally with DocumentErrors. ValidateSchema returns
 * DocumentErrors for a reader, CacheXmlSerializers goes with the CanCacheXmlSerializers flag, and
 * IsSuitableType tests a type.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Quataza.Common.Interfaces
{

	public interface ISerializer
	{
		IRoot DeserializeEnvelopeFromXml(TextReader reader);
		IRoot DeserializeRootFromXml(TextReader reader);

		

		void SerializeEnvelopeToXml(TextWriter writer, IEnvelope envelope);
		void SerializeRootToXml(TextWriter writer, IRoot root);

		string EdpSchemaFileName{get;}
		string EnvelopeSchemaFileName{get;}
		
		Type EnvelopeType{get;}

		string EnvelopeXmlns{get;}
		
		XmlAttributes GetXmlAttributesForEnvelope();

		string RootSchemaFileName{get;}
		
		Type RootType{get;}
		
		string RootXmlns{get;}
		
		DocumentErrors ValidateSchema(System.IO.TextReader textReader);

        void CacheXmlSerializers();

        bool CanCacheXmlSerializers { get; }

        IRoot DeserializeFromAsci(System.IO.TextReader textReader);
        void SerializeToAsci(IAsciiStringWriter asciiStringWriter, IRoot rootInt, DocumentErrors documentErrors);
        void SerializeToAsci(IAsciiStringWriter asciiStringWriter, IRoot rootInt);


	    bool IsSuitableType(Type type);

	}
}
