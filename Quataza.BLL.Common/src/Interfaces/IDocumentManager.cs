using System;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.BLL.Common.Interfaces
{

	/// <summary>
	/// Interface za dolocen document manager
	/// </summary>
	public interface IDocumentManager : ISimpleDocumentManager
	{
		#region Public functions

		/// <summary>
		/// The three flags choose which states to include: draft, sent and archived.
		/// </summary>
		DocumentKey[] GetDocumentKeys(string taxNo, bool draft, bool send, bool archived);
		DocumentInfo[] GetDocumentInfos(string taxNo, bool draft, bool send, bool archived);

		// Metode, ki ne upostevajo omejitve na davcno stevilko
		DocumentKey[] GetDocumentKeys(bool draft, bool send, bool archived);
		/// <summary>
		/// These overloads return documents for all tax numbers.
		/// </summary>
		DocumentInfo[] GetDocumentInfos(bool draft, bool send, bool archived);


		/// <summary>
		/// A document can be loaded either by its full key or by its part key.
		/// </summary>
		IRoot GetDocument(DocumentKey documentKeyExt);
		IRoot GetDocument(DocumentPartKey documentKey);
		IRoot SaveDraft(IRoot root);
		/// <summary>
		/// Send returns a ProcessResult rather than the saved root.
		/// </summary>
		ProcessResult Send(IRoot root);
		void Delete(DocumentKey documentKey);

		/// <summary>
		/// Metoda proizvede orginalno storno kopijo dokumenta To storno kopijo je potrebno poslati naprej na uporabnikov
		/// zunanji sistem. Poleg tega taka vstavitev v DB je podvorjena Deleteu tocno dokumenta
		/// </summary>
		/// <param name="documentKey"></param>
		/// <returns></returns>
		ProcessResult Reverse(DocumentKey documentKey, string EDPstorno);

		/// <summary>
		/// The version selects the form layout for the new document.
		/// </summary>
		IRoot NewDocument(int version, DocumentPartKey documentPartKey);

		/// <summary>
		/// Returns the periods that already have documents for this tax number.
		/// </summary>
		Period[] GetExistentPeriods(string taxNo);

		/// <summary>
		/// Metoda naredi novi dokument z kopiranjem obstojecega dokumenta. 
		/// </summary>
		/// <param name="documentKey"></param>
		/// <returns></returns>
		IRoot CopyToNew(DocumentKey documentKey);

		/// <summary>
		/// V bazi podatkov verifiji del z ze vklucenim datumom docKeyExt.TaxPeriod
		/// To ne velja le za dokumente v bazi ampak tudi za storna. Torej
		/// ne more biti prijavljen istovrsen prav tako niti storno od nje.
		/// </summary>
		/// <param name="taxNumber"></param>
		/// <param name="dateTime"></param>
		/// <param name="dateTime_3"></param>
		bool IsExistingDocumentInPeriod(string taxNumber, DateTime dateTime, DateTime dateTime_3);

		/// <summary>
		/// Metoda preverja ali je na kljuc mozno mozno sploh narediti nov dokument.
		/// 
		/// 
		/// To je pomembno predvsem za npr. DDV-S, kjer se ne more izpolnjevati vsako mesec.
		/// Ce ze obstaja je to lahko le zaradi tega, da je neki obstoječi vsebinsko prazen v celoti.
		/// V tem primeru naredi se novi. Poleg tega je pomembna se velikost veljave poslanega dokumenta.
		/// To še posebej velja za Podjetja, ki imajo linijado podatkov.
		/// </summary>
		/// <param name="documentPartKey"></param>
		/// <returns></returns>
		DocumentErrors ValidatePartKeyForNewDocument(DocumentPartKey documentPartKey);

		/// <summary>
		/// The two import paths take XML text and ASCII text respectively.
		/// </summary>
		IRoot ImportXml(string xml);
		IRoot ImportAsci(string asci);

		/// <summary>
		/// Validira dokument.
		/// Z validateCalculations=false izpusti validacijo ng != sum(ng)
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		DocumentErrors Validate(IRoot root, Quataza.Classes.Common.ValidationMode validationMode, bool validateCalculation);
		/// <summary>
		/// Null means no document has been received yet for this part key.
		/// </summary>
		DateTime? GetFirstReceivedOn(DocumentPartKey docPartKey);

		/// <summary>
		/// Pri poslanih  dodaj  v bazo se vedno SENDdodaj namesto DRAFT. To torej ne velja za fix. Ce je root  null
		/// potem se brise.
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		IRoot SaveSend_DO_NOT_USE_FOR_FIX_ONLY(IRoot root);

		

		/// <summary>
		/// Gives the DocumentInfo of the earliest received document for the part key.
		/// </summary>
		DocumentInfo GetFirstReceivedDocumentInfo(DocumentPartKey docPartKey);

		/// <summary>
		/// Fetches the info for a single document by its full key.
		/// </summary>
		DocumentInfo GetDocumentInfo(DocumentKey documentKey);

		/// <summary>
		/// Pridobi dolocene DocumentInfo
		/// </summary>
		/// <param name="documentPartKey"></param>
		/// <param name="draft"></param>
		/// <param name="send"></param>
		/// <param name="archived"></param>
		/// <returns></returns>
		DocumentInfo[] GetDocumentInfos(DocumentPartKey documentPartKey, bool draft, bool send, bool archived);


		#endregion Public functions
	}
}
