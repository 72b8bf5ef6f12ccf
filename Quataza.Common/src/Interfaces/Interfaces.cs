/*
 * ASCII counterparts of the serializer: a deserializer from a TextReader, a serializer with an
 * optional DocumentErrors argument, and a line writer that reports its Count.
 */
namespace Quataza.Common.Interfaces
{
	public interface IAsciDeserializer
	{
		IRoot Deserialize(System.IO.TextReader reader);
	}

	public interface IAsciSerializer
	{
		void Serialize(IAsciiStringWriter writer, IRoot root);
		void Serialize(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors);
	}

	public interface IAsciiStringWriter
	{
		int Count { get; }

		void WriteLine(string value);
	}

}
