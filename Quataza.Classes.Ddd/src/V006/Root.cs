/*
 * Root is the XML root of one version of the form: an Envelope whose Header carries the taxpayer
 * and whose Body carries the main document and its attachments, followed by a MetaData element.
 * Almost every method reaches the main document through Envelope.Body.DDD_DDD, so the envelope,
 * body, document and every attachment field are expected to be non-null. Attachment methods find
 * an attachment by comparing a runtime type with the type of the instance each attachment field
 * currently holds, then read or write the matching Enclosed flag. Deleting or un-enclosing an
 * attachment swaps in a fresh instance of the same type, so later lookups still match.
 * ReadTaxSubject fills the header and body from a natural-person subject and needs the period end
 * set first, while GetImportantData and GetPreviousPeriodsData only read the form to build summary
 * figures, deadlines, refund value dates and per-period values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Classes.Ddd.V006
{
	/// <summary>
	/// Helps with deserializing the schema.
	/// </summary>
	[XmlRoot(IsNullable=false)]
	[XmlType(AnonymousType=true)]
	public class Root:BaseClass, IRoot, IDataObject
	{
		/// <summary>
		/// Metadata serialized after the envelope. GetDocumentKey reads its processing type, status
		/// and archive number, GetImportantData reads FirstReceivedOn from it, and ReadTaxSubject
		/// writes its community code.
		/// </summary>
		private MetaData _metaData = new MetaData();
		/// <remarks/>
		[XmlElement(Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_6.xsd", Order=0)]
		public Envelope Envelope 
		{
			get {return _envelope;}
			set {_envelope=value;}
		}
		/// <summary>
		/// Starts as a new Envelope so a freshly constructed Root can be used before SetEnvelope or
		/// XML deserialization replaces it through the property setter.
		/// </summary>
		private Envelope _envelope = new Envelope();
		/// <summary>
		/// Returns the tax form itself.
		/// </summary>
		/// <returns>Tax form itself.</returns>
		public MainDocumentBaseClass GetDocument()
		{
			// The main document is the Body's DDD_DDD element, and every attachment hangs off it
			// rather than off the envelope.
			return this.Envelope.Body.DDD_DDD;
		}
		/// <summary>
		/// Returns the start of the period.
		/// </summary>
		/// <returns>Start of the period.</returns>
		public DateTime GetPeriodStart()
		{
			// Reading Value needs a start date to have been set through SetDocumentKey,
			// SetPeriodStart or loaded XML.
			return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
		}
		/// <summary>
		/// Returns the end of the period.
		/// </summary>
		/// <returns>End of the period.</returns>
		public DateTime GetPeriodEnd()
		{
			// The same precondition holds for the end date, which GetDocumentKey, ReadTaxSubject
			// and every deadline rule in GetImportantData depend on.
			return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
		}
		/// <summary>
		/// Returns the economic zone for the forms
		/// </summary>
		/// <returns></returns>
		public EconomicZoneEnum GetEconomicZone()
		{
			// Economic zones are not supported here: this getter always reports None and
			// SetEconomicZone rejects any other value.
			return EconomicZoneEnum.NoZone;
		}
		/// <summary>
		/// Returns the tax payer for this EDP declaration.
		/// </summary>
		/// <returns>Tax payer.</returns>
		public taxPayerType GetEdpTaxPayer()
		{
			// The header taxpayer's Item holds the tax number that GetDocumentKey puts into the
			// document key.
			return this.Envelope.Header.taxpayer;
		}
		/// <summary>
		/// Sets document key field for taxpayer
		/// </summary>
		/// <param name="taxSubject">Davcni zavezanec</param>
		/// <param name="periodStart">Obdobje od</param>
		/// <param name="periodEnd">Obdobje do</param>
		/// <param name="economicZone">Ekonomska cona</param>
		public void SetDocumentKey(taxPayerType taxSubject, DateTime periodStart, DateTime periodEnd, EconomicZoneEnum economicZone)
		{
			// The same taxpayer object goes into the header, and its activity code is copied into
			// the body's extended subject data, so the header and body agree after this call.
			this.Envelope.Header.taxpayer = taxSubject;
			this.Envelope.Body.DDD_DDD.PeriodStart   = periodStart;
			this.Envelope.Body.DDD_DDD.PeriodEnd     = periodEnd;
			this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
		}
		/// <summary>
		/// Returns metadata about prepared form.
		/// </summary>
		[XmlElement(Order=1)]
		public MetaData MetaData
		{
			get {return _metaData;} 
			set {_metaData = value;}
		}
		/// <summary>
		/// Returns all the documents that are included in this form.
		/// </summary>
		/// <returns>Array containing all documents in this form.</returns>
		public object[] GetAllDocuments()
		{
			// The array holds the main document first and then every attachment field in a fixed
			// order, whether or not it is flagged as enclosed. It always has twenty-two entries:
			// the document plus twenty-one attachments.
			object[] ret = new object[] {this.Envelope.Body.DDD_DDD,
											this.Envelope.Body.DDD_DDD.Att03,
											this.Envelope.Body.DDD_DDD.Att04,
											this.Envelope.Body.DDD_DDD.Att05,
											this.Envelope.Body.DDD_DDD.Att06,
											this.Envelope.Body.DDD_DDD.Att07,
											this.Envelope.Body.DDD_DDD.Att07a,
											this.Envelope.Body.DDD_DDD.Att08a,
											this.Envelope.Body.DDD_DDD.Att08a1,
											this.Envelope.Body.DDD_DDD.Att08b,
											this.Envelope.Body.DDD_DDD.Att08b1,
											this.Envelope.Body.DDD_DDD.Att09,
											this.Envelope.Body.DDD_DDD.Att10,
											this.Envelope.Body.DDD_DDD.Att11,
											this.Envelope.Body.DDD_DDD.Att12,
											this.Envelope.Body.DDD_DDD.Att13,
											this.Envelope.Body.DDD_DDD.Att13a,
											this.Envelope.Body.DDD_DDD.Att14a,
											this.Envelope.Body.DDD_DDD.Att14b,
											this.Envelope.Body.DDD_DDD.AttPomur1,
											this.Envelope.Body.DDD_DDD.AttPomur2,
											this.Envelope.Body.DDD_DDD.AttZDavP4};			
			return ret;
		}
		/// <summary>
		/// Deletes an attachment of the given type.
		/// </summary>
		/// <param name="attachmentType">Type of attachment to remove.</param>
		public void DeleteAttachment(System.Type attachmentType)
		{
			// Types are matched exactly against the runtime type of the instance each field holds,
			// so every attachment field must be non-null. A base or derived type falls through to
			// the exception, and the first matching branch wins.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
			{
				// The field gets a fresh empty instance rather than null. This drops the
				// attachment's data and keeps the type comparisons here and in the other lookups
				// working.
				this.Envelope.Body.DDD_DDD.Att03 = new Att03();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att04 = new Att04();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att05 = new Att05();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att06 = new Att06();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att07 = new Att07();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att07a = new Att07a();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att08b1 = new Att08b1();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att09 = new Att09();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att10 = new Att10();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att11 = new Att11();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att12 = new Att12();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att13 = new Att13();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att13a = new Att13a();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att14a = new Att14a();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType())
			{
				this.Envelope.Body.DDD_DDD.Att14b = new Att14b();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur1.GetType())
			{
				this.Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur2.GetType())
			{
				this.Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2();
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
			{
				this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
			}
			else
			{
				// An unknown type throws before any field or flag is changed, so the form is left
				// as it was.
				throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
			}
			// The flag is cleared after the reset. The matching branch in
			// SetAttachmentEnclosedProp still finds the type because the new instance has the same
			// type as the old one.
			SetAttachmentEnclosedProp(attachmentType, false);
		}
		/// <summary>
		/// Sets whether the attachment of the given type is enclosed with the form.
		/// </summary>
		/// <param name="attachmentType">Attachment type.</param>
		/// <param name="isEnclosed">Whether the attachment is enclosed.</param>
		public void SetAttachmentEnclosedProp(System.Type attachmentType, bool isEnclosed)
		{
			// Uses the same exact type matching as DeleteAttachment but writes only the Enclosed
			// flag. Unlike SetAttachmentEnclosed, the attachment's data is kept even when
			// isEnclosed is false.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt07 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt07a = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b1 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt14a = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt14b = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur1.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAttPomur1 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur2.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAttPomur2 = isEnclosed;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
			{
				this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = isEnclosed;
			}
			else
			{
				// Unknown types throw and leave all flags untouched.
				throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
			}
		}
		/// <summary>
		/// Gets whether the attachment of the given type is enclosed with the form.
		/// </summary>
		/// <param name="attachmentType">Attachment type.</param>
		/// <returns>True if it is enclosed, false otherwise.</returns>
		public bool GetAttachmentEnclosedProp(System.Type attachmentType)
		{
			// Read-only counterpart of SetAttachmentEnclosedProp, keyed by type.
			// IsAttachmentEnclosed does the same thing keyed by an attachment instance.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b1;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14a.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14b.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur1.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttPomur2.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			}
			else
			{
				// There is no default of false: a type that no attachment field holds is an error,
				// not an unenclosed attachment.
				throw new ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString()));
			}
		}
		/// <summary>
		/// Sets the enveloppe part of the form.
		/// </summary>
		/// <param name="envelope">Enveloppe form part.</param>
		public void SetEnvelope(IEnvelope envelope)
		{
			// The cast requires this version's Envelope class, and any other IEnvelope
			// implementation throws InvalidCastException. Header and body are replaced together.
			this.Envelope = (Envelope)envelope;
		}
		/// <summary>
		/// Returns the enveloppe part of the form.
		/// </summary>
		/// <returns>Enveloppe form part.</returns>
		public IEnvelope GetEnvelope()
		{
			return this.Envelope;
		}
		/// <summary>
		/// Sets the start of the period.
		/// </summary>
		/// <param name="perodStart">Start date.</param>
		public void SetPeriodStart(DateTime perodStart)
		{
			// Writes only the body's period start and leaves the header taxpayer and activity code
			// alone, unlike SetDocumentKey.
			this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
		}
		/// <summary>
		/// Sets the end of the period.
		/// </summary>
		/// <param name="periodEnd">End date.</param>
		public void SetPeriodEnd(DateTime periodEnd)
		{
			// Like SetPeriodStart, this touches only the body. ReadTaxSubject and the deadline
			// rules read this value later, so it must be set before them.
			this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
		}
		/// <summary>
		/// Sets the taxpayer type.
		/// </summary>
		public void SetTaxPayerTypeType()
		{
			// Always writes the natural-person value FO, the same value ReadTaxSubject writes, and
			// needs a header taxpayer to exist.
			this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
		}
		/// <summary>
		/// Sets the economic zone.
		/// </summary>
		/// <param name="economicZone">Economic zone.</param>
		public void SetEconomicZone(EconomicZoneEnum economicZone)
		{
			// None is the only accepted zone. The method only validates its argument and stores
			// nothing.
			if (economicZone != EconomicZoneEnum.NoZone)
			{
				throw new ApplicationException("Ekonomske cone niso podprte.");
			}
		}
		/// <summary>
		/// Reads tax subject data from the given TaxSubjectBaseClass, and sets them in the form:
		/// name, address and tax number.
		/// </summary>
		/// <param name="taxSubject">The tax subject to read data from.</param>
		public void ReadTaxSubject(TaxSubjectBaseClass taxSubject, Period period)
		{
			// The form description is looked up before the subject type is checked. Only its
			// version number and application type are used, in the country-code check further
			// down.
			FormDescription fd = FormsLoader.GetFormDescription(this);
			// Only natural tax subjects are accepted. Any other subject type reaches the exception
			// at the end without anything having been written to the form.
			if (taxSubject is NaturalTaxSubject)
			{
				NaturalTaxSubject ts = (NaturalTaxSubject)taxSubject;
				bool createBodyInformation = false;
				// Body details are filled only on the first read, detected by an empty header tax
				// number. This check must come before Item is overwritten below, because
				// afterwards Item holds the subject's tax number and the first fill would always
				// be skipped.
				if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "")
				{
					createBodyInformation = true;
				}
				// Header fields are refreshed on every call, so a later read picks up a changed
				// name, address or tax number, while body details filled once stay as they are.
				taxPayerType taxPayer = this.Envelope.Header.taxpayer;
				taxPayer.name = ts.Name;
				taxPayer.Item = ts.TaxNumber;
				taxPayer.address1 = ts.Address;
				NaturalTaxSubjectActivityHistory history;
				NaturalTaxSubjectActivity activity;
				// The activity and its history for the given period supply the second address
				// line, registration number, community, activity codes and country code. Both out
				// values are used without null checks.
				ts.GetActivityAndHistory(period, out activity, out history);
				taxPayer.address2 = history.Address;
				taxPayer.maticnaStevilka = activity.ImmatriculationNumber;
				if (createBodyInformation == true)
				{
					// The body registration number is forced to exactly seven characters. A null
					// or empty number becomes seven zero characters, a shorter one is padded on
					// the right with zeros, and a longer one is cut.
					if (activity.ImmatriculationNumber == null || activity.ImmatriculationNumber.Length == 0)
					{
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = "0000000";
					}
					else if (activity.ImmatriculationNumber.Length < 7)
					{
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = activity.ImmatriculationNumber;
						// Appends one zero per pass. "12345" becomes "123450" and then "1234500",
						// and the loop stops at length seven.
						while (this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber.Length < 7)
						{
							this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber + "0";
						}
					}
					else
					{
						// A value of exactly seven characters is kept unchanged, and a longer one
						// keeps only its leading seven, so "123456789" gives "1234567".
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = activity.ImmatriculationNumber.Substring(0, 7);
					}
					// Defaults set on the first fill only: the community from the activity
					// history, a document type of a single space and a fixed program signature
					// string.
					this.Envelope.Body.DDD_DDD.CommunityCode = history.Community;
					this.Envelope.Body.DDD_DDD.TypeOfDocument = " ";
					this.Envelope.Body.DDD_DDD.ProgramSignature = "Quataza Fineus";
				}
				// The period end must already be set. Periods ending before 2008 take the
				// history's old activity code and later periods the current one. This runs on
				// every call, so changing the period end and reading the subject again updates the
				// code.
				if (this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008)
				{
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = history.ActivityCodeOld;
				}
				else
				{
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = history.ActivityCode;
				}

				// The taxpayer type is always the natural-person value, matching
				// SetTaxPayerTypeType.
				this.Envelope.Header.taxpayer.taxpayerType = taxpayerTypeType.FO;
				// The subject counts as resident, with no country, when the history's country code
				// is one of the listed literal codes, three spaces, or not valid in the country
				// register for this form version and application type. Any other code makes the
				// subject non-resident with that country. Because evaluation short-circuits, the
				// register is consulted only when none of the literal codes match.
				if (history.CountryCode == "000" || history.CountryCode == "999" || history.CountryCode == "705" || history.CountryCode == "   " || !Registers.IsCountryCodeValid(history.CountryCode, fd.VersionNumber, fd.ApplicationType))
				{
					this.Envelope.Header.taxpayer.resident = true;
					this.Envelope.Header.taxpayer.countryID = null;
					// The header residency is updated on every call, but the body copy is written
					// only on the first fill. A later change of country therefore reaches the
					// header and not the body.
					if (createBodyInformation == true)
					{
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = true;
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = null;
					}
				}
				else
				{
					this.Envelope.Header.taxpayer.resident = false;
					this.Envelope.Header.taxpayer.countryID = history.CountryCode;
					if (createBodyInformation == true)
					{
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = false;
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.CountryForNonResident = this.Envelope.Header.taxpayer.countryID;
					}
				}
				// The metadata community code is refreshed on every call, even when the body
				// community code was set earlier and left alone.
				this.MetaData.CommunityCode = history.Community;
			}
			else
			{
				throw new ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));
			}
		}
		/// <summary>
		/// Returns the amount of return of advanced payment.
		/// </summary>
		/// <returns>Amount of return of advanced payment.</returns>
		public decimal ReturnOfAdvancedPaymentAmount()
		{
			// Only a positive refund is reported. A null, zero or negative E850 gives 0, so -120
			// yields 0 and 350.50 yields 350.50.
			return this.Envelope.Body.DDD_DDD.E850 != null && this.Envelope.Body.DDD_DDD.E850 > 0 ? this.Envelope.Body.DDD_DDD.E850.Value : 0;
		}
		/// <summary>
		/// Returns the amount to be paid.
		/// </summary>
		/// <returns>Amount to be paid.</returns>
		public decimal PaymentAmmount()
		{
			// The payment due in E840 follows the same rule: a missing or non-positive value
			// returns 0.
			return this.Envelope.Body.DDD_DDD.E840 != null && this.Envelope.Body.DDD_DDD.E840 > 0 ? this.Envelope.Body.DDD_DDD.E840.Value : 0;
		}
		/// <summary>
		/// Returns a description for the assessement of tax for this tax form.
		/// </summary>
		/// <returns>Description for assessment of tax.</returns>
		public string GetAssessmentOfTaxDescription()
		{
			string ret = null;
			return ret;
		}
		/// <summary>
		/// Reads key data for the current form.
		/// </summary>
		/// <returns>Document key for current form instance.</returns>
		public DocumentKey GetDocumentKey()
		{
			// The key combines the metadata processing type, status and archive number with the
			// header tax number, the body period and the economic zone, which is always None. Both
			// period dates must be set.
			return new DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo,
				this.GetEdpTaxPayer().Item, new Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
		}
		/// <summary>
		/// Gets whether a given attachment is enclosed.
		/// </summary>
		/// <param name="attachment">Attachment type.</param>
		/// <returns>Whether attachment is enclosed with the form.</returns>
		public bool IsAttachmentEnclosed(AttachmentBaseClass attachment)
		{
			// Uses the same exact runtime-type matching as GetAttachmentEnclosedProp but takes an
			// instance. The object passed in need not be the one held in the form, only of the
			// same type. The separate ifs with early returns behave like the else-if chains
			// elsewhere.
			System.Type attachmentType = attachment.GetType();
			if (this.Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			}
			if (this.Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			}
			if (this.Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			}
			if (this.Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			}
			if (this.Envelope.Body.DDD_DDD.Att07.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			}
			if (this.Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
			}
			if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			}
			if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			}
			if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			}
			if (this.Envelope.Body.DDD_DDD.Att08b1.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b1;
			}
			if (this.Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			}
			if (this.Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			}
			if (this.Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			}
			if (this.Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			}
			if (this.Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			}
			if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
			}
			if (this.Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
			}
			if (this.Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
			}
			if (this.Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			}
			if (this.Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			}
			if (this.Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType)
			{
				return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			}
			// A type that no attachment field holds throws rather than reporting false.
			throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", (attachment.GetType()).ToString()));
		}
		/// <summary>
		/// Sets whether the given attachment given is enclosed.
		/// </summary>
		/// <param name="attachment">Attachment to set enclosed.</param>
		/// <param name="enclosed">Whether attachment is enclosed.</param>
		public void SetAttachmentEnclosed(AttachmentBaseClass attachment, bool enclosed)
		{
			// Sets the flag and, only when un-enclosing, replaces the attachment with a new empty
			// instance, which discards its data. Enclosing keeps whatever the field already holds.
			// The attachment passed in is used only for its type and is never stored in the form.
			System.Type attachmentType = attachment.GetType();
			if (this.Envelope.Body.DDD_DDD.Att03.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att03 = new Att03();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att04.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att04 = new Att04();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att05.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att05 = new Att05();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att06.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att06 = new Att06();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att07.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt07 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att07 = new Att07();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att07a.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt07a = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att07a = new Att07a();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att08a.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att08a = new Att08a();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att08a1.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att08b.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att08b = new Att08b();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att08b1.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b1 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att08b1 = new Att08b1();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att09.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att09 = new Att09();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att10.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att10 = new Att10();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att11.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att11 = new Att11();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att12.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att12 = new Att12();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att13.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att13 = new Att13();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att13a.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att13a = new Att13a();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att14a.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt14a = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att14a = new Att14a();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.Att14b.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAtt14b = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.Att14b = new Att14b();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.AttPomur1.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAttPomur1 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.AttPomur1 = new AttPomur1();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.AttPomur2.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAttPomur2 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.AttPomur2 = new AttPomur2();
				}
			}
			else if (this.Envelope.Body.DDD_DDD.AttZDavP4.GetType() == attachmentType)
			{
				this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = enclosed;
				if (!enclosed)
				{
					this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4();
				}
			}
			else
			{
				throw new ApplicationException(string.Format("Neveljavna priloga '{0}'.", (attachment.GetType()).ToString()));
			}
		}
		/// <summary>
		/// Sets the edp tax payer.
		/// </summary>
		/// <param name="edptaxPayer"></param>
		public void SetEdpTaxPayer(taxPayerType edptaxPayer)
		{
			// Replaces the header taxpayer object as a whole. Unlike SetDocumentKey, it leaves the
			// body period and activity code alone.
			this.Envelope.Header.taxpayer = edptaxPayer;
		}
		/// <summary>
		/// Returns importnant data for predodobav.
		/// </summary>
		/// <returns></returns>
		public ImportantData GetImportantData()
		{
			// Builds a summary of the form: key amounts, attachment flags, dependants, employees,
			// the assessment-type codes, the filing deadline in RokOddaje and the refund value
			// date in Valuta. Nothing in the form is changed.
			ImportantData ret = new ImportantData();
			DDD_DDD appForm = this.Envelope.Body.DDD_DDD;
			// Amounts are copied as they stand, nulls and negatives included. There is no
			// substitution of zero as in PaymentAmmount or ReturnOfAdvancedPaymentAmount.
			ret.Prihodki = appForm.E10;
			ret.DavcnoPriznaniPrihodki = appForm.E130;
			ret.Odhodki = appForm.E140;
			ret.DavcnoPriznaniOdhodki = appForm.E500;
			ret.DavcnaOsnova = appForm.E630;
			ret.DavcnaIzguba = appForm.E640;
			ret.OsnovaZaDavek = appForm.E770;
			ret.Davek = appForm.E780;
			ret.DavcnaObveznost = appForm.E810;
			ret.Doplacilo = appForm.E840;
			ret.Vracilo = appForm.E850;
			ret.OsnovaZaAkontacijo = appForm.E860;
			ret.Akontacija = appForm.E870;
			ret.MesecniObrok = appForm.E880;
			ret.TrimesecniObrok = appForm.E890;
			ret.TypeOfDocument = appForm.TypeOfDocument;
			ret.AllMyAttachements = new ImportantData.AllAttachements();
			// One flag per attachment, copied from the main document's Enclosed properties, plus
			// the statement-sent flag.
			ret.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			ret.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			ret.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			ret.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			ret.AllMyAttachements.IsAtt07 = this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			ret.AllMyAttachements.IsAtt07a = this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
			ret.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			ret.AllMyAttachements.IsAtt08a1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			ret.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			ret.AllMyAttachements.IsAtt08b1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08b1;
			ret.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			ret.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			ret.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			ret.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			ret.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			ret.AllMyAttachements.IsAtt13a = this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
			ret.AllMyAttachements.IsAtt14a = this.Envelope.Body.DDD_DDD.EnclosedAtt14a;
			ret.AllMyAttachements.IsAtt14b = this.Envelope.Body.DDD_DDD.EnclosedAtt14b;
			ret.AllMyAttachements.IsAttPomur1 = this.Envelope.Body.DDD_DDD.EnclosedAttPomur1;
			ret.AllMyAttachements.IsAttPomur2 = this.Envelope.Body.DDD_DDD.EnclosedAttPomur2;
			ret.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			ret.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;

			// Dependants come from Att13's table only when Att13 is enclosed. Each row gives a tax
			// number, a year of birth and the relationship as its ToString text.
			ret.ChildrenTable = new System.Collections.Generic.List<Quataza.Common.ImportantData.ChildrenData>();
			if(this.Envelope.Body.DDD_DDD.EnclosedAtt13)
			{
				Att13 att13 = this.Envelope.Body.DDD_DDD.Att13;
				foreach (Att13.RowData row in att13.Table)
				{
					ImportantData.ChildrenData childData = new ImportantData.ChildrenData();
					childData.TaxNo = row.TaxNo;
					childData.YearOfBirth = row.YearOfBirth;
					childData.FamilyRelationship = row.FamilyRelationship.ToString();
					
					ret.ChildrenTable.Add(childData);
				}
			}
			ret.ChildrenTable = new System.Collections.Generic.List<Quataza.Common.ImportantData.ChildrenData>();
			if(this.Envelope.Body.DDD_DDD.EnclosedAtt13)
			{
				Att13 att13 = this.Envelope.Body.DDD_DDD.Att13;
				foreach (Att13.RowData row in att13.Table)
				{
					ImportantData.ChildrenData childData = new ImportantData.ChildrenData();
					childData.TaxNo = row.TaxNo;
					childData.YearOfBirth = row.YearOfBirth;
					childData.FamilyRelationship = row.FamilyRelationship.ToString();
					
					ret.ChildrenTable.Add(childData);
				}
			}
			// The employee list merges rows from Att09's tables A, B and C and from AttPomur1,
			// each only when that attachment is enclosed. Each row is tagged with the attachment
			// and table it came from.
			ret.Zaposleni = new System.Collections.Generic.List<ImportantData.EnZaposlen>();
			//Loop the data in fild 9
			if (this.Envelope.Body.DDD_DDD.EnclosedAtt09)
			{
				foreach (Att09.RowAData rowA in this.Envelope.Body.DDD_DDD.Att09.TableA)
				{
					ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
					data.Att = "09";
					data.Table = "A";
					data.TaxNumber = rowA.TaxNo;
					data.EmployeeDate = rowA.EmploymentDate;

					ret.Zaposleni.Add(data);
				}
				// Table B rows carry only a tax number, with no employment date, unlike tables A
				// and C.
				foreach (Att09.RowBData rowB in this.Envelope.Body.DDD_DDD.Att09.TableB)
				{
					ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
					data.Att = "09";
					data.Table = "B";
					data.TaxNumber = rowB.TaxNo;

					ret.Zaposleni.Add(data);
				}
				foreach (Att09.RowCData rowC in this.Envelope.Body.DDD_DDD.Att09.TableC)
				{
					ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
					data.Att = "09";
					data.Table = "C";
					data.TaxNumber = rowC.TaxNo;
					data.EmployeeDate = rowC.EmploymentDate;

					ret.Zaposleni.Add(data);
				}
			}
			if (this.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
			{
				foreach (AttPomur1.RowData rowPom in this.Envelope.Body.DDD_DDD.AttPomur1.Table)
				{		
					ImportantData.EnZaposlen data = new ImportantData.EnZaposlen();
					data.Att = "Pomur1";
					// AttPomur1 has a single table, so its rows get an empty table label.
					data.Table = "";
					data.TaxNumber = rowPom.TaxNo;
					data.EmployeeDate = rowPom.EmploymentDate;

					ret.Zaposleni.Add(data);	
				}
			}
			// The assessment-type codes start at zero with an empty K9. Exactly one branch below
			// then sets K1 by the first true status flag, in the order shown, and the same branch
			// chooses the filing deadline.
			DDD_DDD.AssessmentOfTaxStatusData assessmentStatus = this.Envelope.Body.DDD_DDD.AssessmentOfTaxStatus;
			ret.VrstaObracuna = new ImportantData.VrstaObracunaData();
			ret.VrstaObracuna.K1 = 0;
			ret.VrstaObracuna.K2 = 0;
			ret.VrstaObracuna.K3 = 0;
			ret.VrstaObracuna.K4 = 0;
			ret.VrstaObracuna.K9 = "";
			if (assessmentStatus.IsAssessmentOfTaxRegular)
			{
				ret.VrstaObracuna.K1 = 1;
				// Regular assessment: the deadline is three months after the period end, moved to
				// that day or the next workday. AddMonths keeps the day of the month and clamps it
				// to the last day of a shorter month.
				ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.GetPeriodEnd().AddMonths(3));
			}
			else if (assessmentStatus.IsRegularTermination)
			{
				ret.VrstaObracuna.K1 = 2;
				// A removal on the last day of a year uses the three-month rule from the period
				// end. Any other removal date gives 60 days after removal; for example, removal on
				// day 10 of a month yields a deadline 60 days later, pushed forward when that day
				// is not a workday.
				if (assessmentStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Month == 12 
					&& assessmentStatus.RegularTerminationDetails.RegistryRemovalDate.Value.Day == 31)
				{
					ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.GetPeriodEnd().AddMonths(3));
				}
				else
				{
					ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentStatus.RegularTerminationDetails.RegistryRemovalDate.Value.AddDays(60));
				}
			}
			else if (assessmentStatus.IsExtraordinaryTermination)
			{
				ret.VrstaObracuna.K1 = 3;
				if (assessmentStatus.ExtraordinaryTerminationDetails.IsDeath)
				{
					ret.VrstaObracuna.K9 = "a";
					// Because && binds tighter than ||, this reads as (death on the last day of a
					// year) or (death date differs from the period end). Both cases use the
					// three-month rule, and the 60-days-after-death rule applies only when the
					// death date equals the period end and is not a year's last day.
					if (assessmentStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Month == 12 
						&& assessmentStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.Day == 31
						|| assessmentStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value != this.GetPeriodEnd())
					{
						ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.GetPeriodEnd().AddMonths(3));
					}
					else
					{
						ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentStatus.ExtraordinaryTerminationDetails.DateOfDeath.Value.AddDays(60));
					}
				}
				// This is checked separately after the death branch, so when both flags are set
				// bankruptcy wins. K9 becomes "b" and the deadline becomes 59 days after the
				// bankruptcy date, moved to a workday.
				if (assessmentStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
				{
					ret.VrstaObracuna.K9 = "b";
					ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy.Value.AddDays(59));
				}
			}
			else if (assessmentStatus.IsStatusChange)
			{
				ret.VrstaObracuna.K1 = 4;
				// Status change: the deadline is 30 days after the registration date. K2 is 1 or 2
				// depending on the successor branch taken, K3 is 1 for a new successor and 2 for
				// joining an existing one, and the successor's tax number goes into TabDruga
				// tagged 2.
				ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentStatus.StatusChangeDetails.RegistrationDate.Value.AddDays(30));
				if (assessmentStatus.StatusChangeDetails.IsGospodarskaDruzba)
				{
					ret.VrstaObracuna.K2 = 1;
					if (assessmentStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba)
					{
						ret.VrstaObracuna.K3 = 1;
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapatalskaDruzbaData.TaxNumber, 2));
					}
					else if (assessmentStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
					{
						ret.VrstaObracuna.K3 = 2;
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 2));
					}
				}
				else if (assessmentStatus.StatusChangeDetails.NiGospodarskaDruzba)
				{
					ret.VrstaObracuna.K2 = 2;
					if (assessmentStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
					{
						ret.VrstaObracuna.K3 = 1;
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 2));
					}
					else if (assessmentStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
					{
						ret.VrstaObracuna.K3 = 2;
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(assessmentStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 2));
					}
				}
				// K9 is "a" or "b" from DoMarca or OdMarca, and stays empty when neither is set.
				if (assessmentStatus.StatusChangeDetails.DoMarca)
				{
					ret.VrstaObracuna.K9 = "a";
				}
				else if (assessmentStatus.StatusChangeDetails.OdMarca)
				{
					ret.VrstaObracuna.K9 = "b";
				}
			}
			else if (assessmentStatus.IsCompanyTransfer)
			{
				ret.VrstaObracuna.K1 = 5;
				// Transfer recipients set K2: both natural and legal gives 9, only natural gives
				// 2, only legal gives 3, and neither leaves it at 0.
				if (assessmentStatus.CompanyTransferDetails.IsTransferFizicna && assessmentStatus.CompanyTransferDetails.IsTransferPravna)
				{
					ret.VrstaObracuna.K2 = 9;
				}
				else if (assessmentStatus.CompanyTransferDetails.IsTransferFizicna)
				{
					ret.VrstaObracuna.K2 = 2;
				}
				else if (assessmentStatus.CompanyTransferDetails.IsTransferPravna)
				{
					ret.VrstaObracuna.K2 = 3;
				}
				// Same pattern as regular termination: a transfer starting on the last day of a
				// year uses three months after the period end, and any other start date uses 60
				// days after it.
				if (assessmentStatus.CompanyTransferDetails.TransferStartDate.Value.Month == 12 
					&& assessmentStatus.CompanyTransferDetails.TransferStartDate.Value.Day == 31)
				{
					ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.GetPeriodEnd().AddMonths(3));
				}
				else
				{
					ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(assessmentStatus.CompanyTransferDetails.TransferStartDate.Value.AddDays(60));
				}
				// Every recipient's tax number is listed in TabDruga, tagged 1 for natural-person
				// transfers and 2 for legal-person transfers. Both lists are added when both flags
				// are set.
				if(assessmentStatus.CompanyTransferDetails.IsTransferFizicna)
				{
					foreach(DDD_DDD.TransferData td in assessmentStatus.CompanyTransferDetails.FizicnaTransferData)
					{
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(td.TaxNumber, 1));
					}
				}
				if(assessmentStatus.CompanyTransferDetails.IsTransferPravna)
				{
					foreach(DDD_DDD.TransferData td in assessmentStatus.CompanyTransferDetails.PravnaTransferData)
					{
						ret.VrstaObracuna.TabDruga.Add(new Quataza.Common.ImportantData.DrugaDruzba(td.TaxNumber, 2));
					}
				}
			}
			else if (assessmentStatus.IsDebtEnforcement)
			{
				ret.VrstaObracuna.K1 = 6;
				// Debt enforcement has the shortest deadline: 21 days after the period end, moved
				// to a workday.
				ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.GetPeriodEnd().AddDays(21));
			}
			else
			{
				// When no status flag is set, K1 stays 0 and the regular three-month deadline
				// applies.
				ret.VrstaObracuna.K1 = 0;
				ret.RokOddaje = WorkdayHelper.ThisOrNextWorkdayDate(this.GetPeriodEnd().AddMonths(3));
			}
			// If the deadline is strictly later than the first receipt, or a positive refund
			// exists, the value date is 30 days after first receipt; otherwise it is 30 days after
			// the deadline. A form received exactly on its deadline day with no refund, or not yet
			// received, takes the second branch. For example, a form received 10 days early pays 30
			// days after receipt, and one received 5 days late with no refund pays 30 days after
			// the deadline.
			if (this.MetaData.FirstReceivedOn != null && (ret.RokOddaje > this.MetaData.FirstReceivedOn || (ret.Vracilo != null && ret.Vracilo > 0)))
			{
				// Value dates move to this or the next payday, a different helper from the workday
				// rule used for deadlines.
				ret.Valuta = WorkdayHelper.ThisOrNextPaydayDate(this.MetaData.FirstReceivedOn.Value.AddDays(30));
			}
			else
			{
				ret.Valuta = WorkdayHelper.ThisOrNextPaydayDate(ret.RokOddaje.Value.AddDays(30));
			}
			
			return ret;
		}
		/// <summary>
		/// Method returns data from periods forms for tax amountas in tax document
		/// </summary>
		/// <returns>Contains data structure for all data needed for calculations of some attachments amounts</returns>
		public PreviousPeriodsData GetPreviousPeriodsData()
		{
			// Gathers per-period values from the multi-period attachment tables for later
			// calculations. Rows are read whether or not the attachment is flagged as enclosed.
			DDD_DDD appForm = this.Envelope.Body.DDD_DDD;

			PreviousPeriodsData periodsData = new PreviousPeriodsData();

			#region ReadingDataForAtt06
			// Read data from priloge 6
			Att06 attachment6 = appForm.Att06;
			// Rows are listed from the oldest, N9, to the current, N, so the result keeps that
			// order minus any skipped rows. Each entry must be this attachment's period row type,
			// or the cast below throws.
			Quataza.Common.Interfaces.INPeriodRow[] periods6 = new Quataza.Common.Interfaces.INPeriodRow[] {attachment6.N9, attachment6.N8, attachment6.N7, attachment6.N6, attachment6.N5,
				attachment6.N4, attachment6.N3, attachment6.N2 ,attachment6.N1, attachment6.N };
			System.Collections.ArrayList values6 = new System.Collections.ArrayList();
			for (int i = 0; i < periods6.Length; i++)
			{
				Att06.PeriodAtt006Data period6 = (Att06.PeriodAtt006Data)periods6[i];
				// A row missing either its start or its end date is skipped, so the array may be
				// shorter than ten or empty. E50 is carried over as the value, whether or not it
				// is null.
				if (period6.PeriodStart != null && period6.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod valPer6 = new Quataza.Common.ValueInPeriod();
					valPer6.PeriodStart = period6.PeriodStart;
					valPer6.PeriodEnd = period6.PeriodEnd;
					valPer6.PerValue = period6.E50;
					values6.Add(valPer6);
				}
			}
			// ArrayList.ToArray with the element type yields a typed ValueInPeriod array, which is
			// empty when no row qualified.
			periodsData.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[])values6.ToArray(typeof(Quataza.Common.ValueInPeriod));
			#endregion
			#region ReadingDataForAtt07
			// Read data from priloge 7
			Att07 attachment7 = appForm.Att07;
			// Att07 has six rows, N5 through N, and carries E80 as each period's value.
			Quataza.Common.Interfaces.INPeriodRow[] periods7 = new Quataza.Common.Interfaces.INPeriodRow[] {attachment7.N5, attachment7.N4 ,attachment7.N3, attachment7.N2 ,attachment7.N1, attachment7.N };
			System.Collections.ArrayList values7 = new System.Collections.ArrayList();
			for (int i = 0; i < periods7.Length; i++)
			{
				Att07.PeriodAtt007Data period7 = (Att07.PeriodAtt007Data)periods7[i];
				if (period7.PeriodStart != null && period7.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod valPer7 = new Quataza.Common.ValueInPeriod();
					valPer7.PeriodStart = period7.PeriodStart;
					valPer7.PeriodEnd = period7.PeriodEnd;
					valPer7.PerValue = period7.E80;
					values7.Add(valPer7);
				}
			}
			periodsData.PeriodsOfAtt07Values = (Quataza.Common.ValueInPeriod[])values7.ToArray(typeof(Quataza.Common.ValueInPeriod));
			#endregion
			#region ReadingDataForAtt07a
			// Read data from priloge 7a
			Att07a attachment7a = appForm.Att07a;
			// Att07a follows the same six-row pattern and carries E100.
			Quataza.Common.Interfaces.INPeriodRow[] periods7a = new Quataza.Common.Interfaces.INPeriodRow[] {attachment7a.N5, attachment7a.N4, attachment7a.N3, attachment7a.N2, attachment7a.N1, attachment7a.N };
			System.Collections.ArrayList values7a = new System.Collections.ArrayList();
			for (int i = 0; i < periods7a.Length; i++)
			{
				Att07a.PeriodAtt07aData period7a = (Att07a.PeriodAtt07aData)periods7a[i];
				if (period7a.PeriodStart != null && period7a.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod valPer7a = new Quataza.Common.ValueInPeriod();
					valPer7a.PeriodStart = period7a.PeriodStart;
					valPer7a.PeriodEnd = period7a.PeriodEnd;
					valPer7a.PerValue = period7a.E100;
					values7a.Add(valPer7a);
				}
			}
			periodsData.PeriodsOfAtt07aValues = (Quataza.Common.ValueInPeriod[])values7a.ToArray(typeof(Quataza.Common.ValueInPeriod));
			#endregion
			#region ReadingDataForAtt08a
			// Read data from priloge 8a
			Att08a attachment8a = appForm.Att08a;
			// Att08a has six rows and carries E70.
			Quataza.Common.Interfaces.INPeriodRow[] periods8a = new Quataza.Common.Interfaces.INPeriodRow[] {attachment8a.N5 ,attachment8a.N4 ,attachment8a.N3 ,attachment8a.N2, attachment8a.N1, attachment8a.N };
			System.Collections.ArrayList values8a = new System.Collections.ArrayList();
			for (int i = 0; i < periods8a.Length; i++)
			{
				Att08a.PeriodAtt008aData period8a = (Att08a.PeriodAtt008aData)periods8a[i];
				if (period8a.PeriodStart != null && period8a.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod valPer8a = new Quataza.Common.ValueInPeriod();
					valPer8a.PeriodStart = period8a.PeriodStart;
					valPer8a.PeriodEnd = period8a.PeriodEnd;
					valPer8a.PerValue = period8a.E70;
					values8a.Add(valPer8a);
				}
			}
			periodsData.PeriodsOfAtt08aValues = (Quataza.Common.ValueInPeriod[])values8a.ToArray(typeof(Quataza.Common.ValueInPeriod));
			#endregion
			#region ReadingDataForAtt08b
			// Read data from priloge 8b
			Att08b attachment8b = appForm.Att08b;
			// Att08b mirrors Att08a, six rows with E70.
			Quataza.Common.Interfaces.INPeriodRow[] periods8b = new Quataza.Common.Interfaces.INPeriodRow[] { attachment8b.N5, attachment8b.N4 ,attachment8b.N3 ,attachment8b.N2, attachment8b.N1, attachment8b.N };
			System.Collections.ArrayList values8b = new System.Collections.ArrayList();
			for (int i = 0; i < periods8b.Length; i++)
			{
				Att08b.PeriodAtt008bData period8b = (Att08b.PeriodAtt008bData)periods8b[i];
				if (period8b.PeriodStart != null && period8b.PeriodEnd != null)
				{
					Quataza.Common.ValueInPeriod valPer8b = new Quataza.Common.ValueInPeriod();
					valPer8b.PeriodStart = period8b.PeriodStart;
					valPer8b.PeriodEnd = period8b.PeriodEnd;
					valPer8b.PerValue = period8b.E70;
					values8b.Add(valPer8b);
				}
			}
			periodsData.PeriodsOfAtt08bValues = (Quataza.Common.ValueInPeriod[])values8b.ToArray(typeof(Quataza.Common.ValueInPeriod));
			#endregion
			#region ReadingDataForAtt10
			// Read data from priloge 10
			Att10.TableBData attachment10TabB = appForm.Att10.TableB;
			// For Att10, only table B is read: four rows, N3 through N, carrying E60. The nested
			// null checks have the same effect as the combined checks above.
			Quataza.Common.Interfaces.INPeriodRow[] periods10 = new Quataza.Common.Interfaces.INPeriodRow[] {attachment10TabB.N3 ,attachment10TabB.N2, attachment10TabB.N1, attachment10TabB.N };
			System.Collections.ArrayList values10 = new System.Collections.ArrayList();
			for (int i = 0; i < periods10.Length; i++)
			{
				Att10.TableBData.PeriodAtt10Data period10 = (Att10.TableBData.PeriodAtt10Data)periods10[i];
				if (period10.PeriodStart != null)
				{
					if (period10.PeriodEnd != null)
					{
						Quataza.Common.ValueInPeriod valPer10 = new Quataza.Common.ValueInPeriod();
						valPer10.PeriodStart = period10.PeriodStart;
						valPer10.PeriodEnd = period10.PeriodEnd;
						valPer10.PerValue = period10.E60;
						values10.Add(valPer10);
					}
				}
			}
			periodsData.PeriodsOfAtt10Values = (Quataza.Common.ValueInPeriod[])values10.ToArray(typeof(Quataza.Common.ValueInPeriod));
			#endregion
			//Return period data
			return periodsData;
		}
	}
}
