/*
 * Root of a document that also carries IDataObject errors. It returns the main document, the tax
 * payer, the period, the economic zone, the envelope, the key, previous-period and important data,
 * and payment amounts. Most values come as getter and setter pairs. SetTaxPayerTypeType takes no
 * argument, and attachments are marked as enclosed one AttachmentBaseClass instance at a time.
 */
using System;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common.Interfaces
{
	public interface IRoot: IDataObject
	{
		MainDocumentBaseClass GetDocument();

        taxPayerType GetEdpTaxPayer();
        
        System.DateTime GetPeriodStart();

        System.DateTime GetPeriodEnd();

        EconomicZoneEnum GetEconomicZone();

        MetaData MetaData { get; set; }
		
		void SetEnvelope(IEnvelope envelope);

        IEnvelope GetEnvelope();
		
		void SetPeriodStart(DateTime perodStart);
		
		void SetPeriodEnd(DateTime periodEnd);
		
		void SetEconomicZone(EconomicZoneEnum economicZone);
		
		void SetTaxPayerTypeType();
		
		void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period);

        decimal ReturnOfAdvancedPaymentAmount();

        decimal PaymentAmmount();

        string GetAssessmentOfTaxDescription();

        DocumentKey GetDocumentKey();

        bool IsAttachmentEnclosed(AttachmentBaseClass attachment);

        void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed);

		void SetEdpTaxPayer(taxPayerType edptaxPayer);

		PreviousPeriodsData GetPreviousPeriodsData();

		ImportantData GetImportantData();

	}
}
