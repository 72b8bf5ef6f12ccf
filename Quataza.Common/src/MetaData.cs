/*
 * Holds per-document tracking data (identifiers, tax office, branch and community codes,
 * timestamps, origin, status, processing type and error details) that XmlSerializer writes as an
 * anonymous XML type. The XmlElement Order values fix the element sequence from 0 through 21, and
 * VersionNumber and NewDocument are XmlIgnore, so they never reach the XML. Only ReceivedOn and
 * FirstReceivedOn send their setters through the BaseClass change hooks; the other properties are
 * plain field wrappers. SetTaxOfficeAndTaxOfficeBranchAndCommunity fills the office, branch and
 * community codes from a tax subject, and it does so only in the back-end application type.
 */
using System;
using System.Xml.Serialization;

using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
	/// <summary>
	/// Metapodatki, ki so potrebni za vodenje in procesiranje zavezancev. 
	/// To področje ni obvezno izpolnjevati, če so vse potrebne informacije.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public class MetaData: BaseClass
    {

		#region fields
		/// <summary>
		/// Backing fields for the properties below; the nullable DateTime and int fields let those
		/// values be absent instead of holding a default.
		/// </summary>
		private string _quatazaID;
		private string _docID;
		private string _docChangedID;
		private string _taxOfficeCode;
		private string _taxOfficeBranchCode;
		private string _rowGuid;		
		private DateTime? _receivedOn;
		private DateTime? _firstReceivedOn;
		private string _createdBy;
		private DateTime? _createdOn;
		private DateTime? _sentOn;
		private string _modifiedBy;
		private DateTime _modifiedOn;
		private OrginEnum _creationOrgin;
		private EDavkiOrginEnum _eDavkiOrgin;
		private OrginEnum _modificationOrgin;
		private DocStatusEnum _docStatus;
		private int _versionNumber;
		private ProcessingTypeEnum _processingType;
		private int? _errorType;
		private string _errorString;
		private int? _archiveNo;
		private bool _newDocument;
		private string _communityCode;
		#endregion

        #region properties

        [XmlElement(Order=0)]
	    [Caption("Enolični identifikator podatkov poslanih v DP. Ob vsaki spremembi podatkov, ki so bili že preneseni se določi nov.", Doc = true, ShortDoc=true)]
		public string QuatazaID
		{
			get { return _quatazaID; }
			set { _quatazaID = value; }
		}

		[XmlElement(Order=1)]
        [Caption("ID dokumenta iz sistema eDavki. Le pri dokumentih prenesenih iz eDavkov.", Doc = true, ShortDoc = true)]
		public string DocID
		{
			get { return _docID; }
			set { _docID = value; }
		}

		[XmlElement(Order=2)]
        [Caption("ID dokumenta, ki ga ta dokument popravlja. Le pri dokumentih prenesenih iz eDavkov.", Doc = true, ShortDoc = true)]
		public string DocChangedID
		{
			get { return _docChangedID; }
			set { _docChangedID = value; }
		}

		[XmlElement(Order=3)]
        [Caption("Šifra davčnega urada, ki je pristojen za zavezanca.", Doc = true, ShortDoc = true)]
		public string TaxOfficeCode
		{
			get { return _taxOfficeCode; }
			set { _taxOfficeCode = value; }
		}

		[XmlElement(Order = 4)]
        [Caption("Šifra davčne izpostave, ki je pristojna za zavezanca.", Doc = true, ShortDoc = true)]
		[Caption("Šifra davčne izpostave, ki je pristojna za zavezanca:", 1)]
		public string TaxOfficeBranchCode
		{
			get { return _taxOfficeBranchCode; }
			set { _taxOfficeBranchCode = value; }
		}
		
		[XmlElement(Order = 5)]
        [Caption("Unikatna oznaka podatka v sistemu eDavki. Aktualno le pri dokumentih prenesenih iz eDavkov.", Doc = true, ShortDoc = true)]
		public string RowGuid
		{
			get { return _rowGuid; }
			set { _rowGuid = value; }
		}

		[XmlElement (Order = 6)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		[Caption("Datum dostave obračuna na ELNETEC (osebno ali preko eDavkov)", Doc = true, ShortDoc = true)]
		public DateTime? ReceivedOn
		{
			get {return _receivedOn;}
			set
			{
				// The new value is stored only when OnPropertyChanging returns true, but
				// OnPropertyChanged is raised either way, so listeners are notified even when the
				// hook refused the change.
				if (OnPropertyChanging("ReceivedOn", _receivedOn, value))
					_receivedOn = value;
				OnPropertyChanged("ReceivedOn");
			}
		}

		[XmlElement (Order = 7)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		[Caption("Datum prve dostave obračuna na ELNETEC (osebno ali preko eDavkov)", Doc = true, ShortDoc = true)]
		public DateTime? FirstReceivedOn
		{
			get {return _firstReceivedOn;}
			set
			{
				// Same pattern as ReceivedOn: the changing hook can stop the assignment, and the
				// changed notification is raised in both cases.
				if (OnPropertyChanging("FirstReceivedOn", _firstReceivedOn, value))
					_firstReceivedOn = value;
				OnPropertyChanged("FirstReceivedOn");
			}
		}

		[XmlElement(Order = 8)]
        [Caption("Oznaka uporabnika, ki je kreiral zapis. Pri popravkih ostaja nespremenjen. Spremeni se, ko se spremeni QuatazaID.", Doc = true, ShortDoc = true)]
		public string CreatedBy
		{
			get { return _createdBy; }
			set { _createdBy = value; }
		}

		[XmlElement(Order = 9)]
		[Caption("Datum nastanka zapisa. Pri popravkih ostaja nespremenjen. Spremeni se, ko se spremeni QuatazaID.", Doc = true, ShortDoc = true)]
		public DateTime? CreatedOn
		{
			get { return _createdOn; }
			set { _createdOn = value; }
		}

		[XmlElement(Order = 10)]
        [Caption("Datum, ko so bili podatki poslani v DP oz. eDavke oz. disketo (Draft -> Sent).", Doc = true, ShortDoc = true)]
		public DateTime? SentOn
		{
			get { return _sentOn; }
			set { _sentOn = value; }
		}

		[XmlElement(Order = 11)]
        [Caption("Oznaka uporabnika, ki je spremenil zapis.", Doc = true, ShortDoc = true)]
		public string ModifiedBy
		{
			get { return _modifiedBy; }
			set { _modifiedBy = value; }
		}

		/// <summary>
		/// Unlike the other dates this one is a non-nullable DateTime, so it is always written to
		/// the XML, as DateTime.MinValue when it was never set.
		/// </summary>
		[XmlElement(Order = 12)]
        [Caption("Datum spremembe podatkov.", Doc = true, ShortDoc = true)]
		public DateTime ModifiedOn
		{
			get { return _modifiedOn; }
			set { _modifiedOn = value; }
		}

		[XmlElement(Order = 13)]
		public OrginEnum CreationOrgin
		{
			get { return _creationOrgin; }
			set { _creationOrgin = value; }
		}

		[XmlElement(Order = 14)]
        [Caption("Določa način po katerem so podatki prišli v sistem (odprti portal/privatni portal).", Doc = true, ShortDoc = true)]
		public EDavkiOrginEnum EDavkiOrgin
		{
			get { return _eDavkiOrgin; }
			set { _eDavkiOrgin = value; }
		}

		[XmlElement(Order = 15)]
        [Caption("Določa način po katerem so podatki prišli v sistem (odprti portal/privatni portal/ročni vnos...). ", Doc = true, ShortDoc = true)]
		public OrginEnum ModificationOrgin
		{
			get { return _modificationOrgin; }
			set { _modificationOrgin = value; }
		}

		[XmlElement(Order = 16)]
        [Caption("Draft / Sent / Arcieved.", Doc = true, ShortDoc = true)]
		public DocStatusEnum DocStatus
		{
			get { return _docStatus; }
			set { _docStatus = value; }
		}

		[XmlIgnore]
        [Caption("Verzija obrazca. Teoretično verzijo določa shema.", Doc = true, ShortDoc = true)]
		public int VersionNumber
		{
			get { return 1; }
			set { _versionNumber = value; }
		}

		[XmlElement(Order = 17)]
        [Caption("O(riginal / S(torno) / P(opravek)", Doc = true, ShortDoc = true)]
		public ProcessingTypeEnum ProcessingType
		{
			get { return _processingType; }
			set { _processingType = value; }
		}

		[XmlElement(Order = 18)]
		public int? ErrorType
		{
			get { return _errorType; }
			set { _errorType = value; }
		}

		[XmlElement(Order = 19)]
		public string ErrorString
		{
			get { return _errorString; }
			set { _errorString = value; }
		}

		[XmlElement(Order = 20)]
		public int? ArchiveNo
		{
			get { return _archiveNo; }
			set { _archiveNo = value; }
		}

		/// <summary>
		/// XmlIgnore keeps this flag in memory only, so after an XML round trip it comes back as
		/// false.
		/// </summary>
		[XmlIgnore]
		public bool NewDocument
		{
			get { return _newDocument; }
			set { _newDocument = value; }
		}

		/// <summary>
		/// Every serialized member carries an Order, and XmlSerializer rejects a type where only
		/// some members do, so a new serialized property needs one too, for example 22.
		/// </summary>
		[XmlElement(Order = 21)]
		[Caption("Občina", Doc = true, ShortDoc=true)]
		[Caption("Občina:", 1)]
		public string CommunityCode
		{
			get { return _communityCode; }
			set { _communityCode = value; }
		}
        #endregion

		/// <summary>
		/// Sets the office and branch codes as given and takes the community from the subject type.
		/// A corporate subject gives its Community directly, and a natural subject gives the
		/// Community of the activity history for the given period. For any other subject type,
		/// including null, CommunityCode keeps its previous value.
		/// </summary>
		public void SetTaxOfficeAndTaxOfficeBranchAndCommunity(string taxOfficeCode, string taxOfficeBranchCode, TaxSubjectBaseClass taxSubject, Period period)
		{
			// Outside the back-end application type the method returns before touching any field,
			// so none of the three codes change.
			if (Config.AppType != AppTypeEnum.BackEnd)
				return;

			this.TaxOfficeCode = taxOfficeCode;
			this.TaxOfficeBranchCode = taxOfficeBranchCode;

			if (taxSubject is CorporateTaxSubject)
			{
				this.CommunityCode = ((CorporateTaxSubject) taxSubject).Community;
			}
			else if (taxSubject is NaturalTaxSubject)
			{
				NaturalTaxSubject natTaxSubject = (NaturalTaxSubject) taxSubject;
				NaturalTaxSubjectActivityHistory naTaxSubjectActivityHistory;
				NaturalTaxSubjectActivity naTaxSubjectActivity;
				// GetActivityAndHistory returns the activity and its history entry for the period
				// through out parameters, and only the history entry is used here.
				natTaxSubject.GetActivityAndHistory(period, out naTaxSubjectActivity, out naTaxSubjectActivityHistory);
				// Community stays empty if GetActivityAndHistory finds no history for the
				// period.
				this.CommunityCode = naTaxSubjectActivityHistory != null ? naTaxSubjectActivityHistory.Community : null;
			}
		}
	}
}
