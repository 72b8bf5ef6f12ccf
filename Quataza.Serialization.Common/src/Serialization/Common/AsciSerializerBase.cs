/*
 * Gives each form serializer a common entry point that checks the taxpayer's tax number before any
 * writing. The number must be exactly 8 characters, the width the record layouts reserve for it.
 * The form-specific SerializeInternal then writes the records.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Common
{
    /// <summary>
    /// Abstraktni razred za serializacijo slogov v 'ASCII' obliko za posamezen obrazec.
    /// </summary>
    public abstract class AsciSerializerBase : AsciSerializer, IAsciSerializer
    {
        #region IAsciiSerializer Members

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Serialize(writer, root, null);
        }

        public void Serialize(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // The check runs before any line is written, so an invalid tax number leaves the
            // writer untouched.
            if (root.GetEdpTaxPayer().Item.Length != 8)
                throw new System.ApplicationException(string.Format("Davčna številka '{0}' ni dolga 8 znakov.", root.GetEdpTaxPayer().Item));

            SerializeInternal(writer, root, documentErrors);
        }

        protected abstract void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors);

        #endregion

    }
}
