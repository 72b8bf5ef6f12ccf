/*
 * Storage contract for documents addressed by DocumentKey. Single loads return an IRoot or its
 * DocumentInfo. List calls filter by the draft, send and archived flags, and optionally by tax
 * number or a DocumentPartKey, and return either keys or infos. Save takes the key the document
 * had before and returns an IRoot; one overload also outputs the XML.
 */
namespace Quataza.Common.Interfaces
{
	public interface IFormsManager
	{
	
	
		IRoot GetDocument(DocumentKey documentKey);
		
		DocumentInfo GetDocumentInfo(DocumentKey documentKey);

        DocumentKey[] GetDocumentKeys(bool draft, bool send, bool archived);

        DocumentInfo[] GetDocumentInfos(bool draft, bool send, bool archived);

        DocumentKey[] GetDocumentKeys(string taxNo, bool draft, bool send, bool archived);

        DocumentInfo[] GetDocumentInfos(string taxNo, bool draft, bool send, bool archived);
		
		DocumentKey[] GetDocumentKeys(DocumentPartKey documentKeyPart, bool draft, bool send, bool archived);

        DocumentInfo[] GetDocumentInfos(DocumentPartKey documentPartKey, bool draft, bool send, bool archived);
		
		IRoot Save(IRoot root, bool validateSchema, DocumentKey oldDocumentKey);
        IRoot Save(IRoot root, bool validateSchema, DocumentKey oldDocumentKey, out string xml);

		void Delete(DocumentKey documentKey);


	}
}
