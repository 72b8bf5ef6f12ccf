/*
 * Returns the send documents for one tax number as an IRoot array.
 */
namespace Quataza.Common.Interfaces
{
    public interface ISimpleDocumentManager
    {

        IRoot[] GetSendDocumentsForTaxSubject(string taxNo);
    }
}
