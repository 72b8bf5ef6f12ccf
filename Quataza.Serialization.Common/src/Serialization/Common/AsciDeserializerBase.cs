/*
 * Combines AsciDeserializer's static field parsers with an abstract Deserialize that builds a
 * whole root from a TextReader.
 */
using System.IO;
using Quataza.Common.Interfaces;
using Quataza.Common;

namespace Quataza.Serialization.Common
{
    public abstract class AsciDeserializerBase : AsciDeserializer, IAsciDeserializer
    {
        public abstract IRoot Deserialize(TextReader reader);
    }
}
