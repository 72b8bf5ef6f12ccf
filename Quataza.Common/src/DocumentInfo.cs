/*
 * Holds a mutable snapshot of a tax document's identity, period, status, tax office, origin and
 * audit data. There are two ways to fill it: set it property by property after the parameterless
 * constructor, or pass an IRoot, whose MetaData, taxpayer record, period bounds, economic zone and
 * form description supply every field. GetDocumentKey then combines six of those values into a
 * DocumentKey: processing type, status, archive number, tax number, period and economic zone.
 * Those six must be set before the key is requested, and the remaining fields play no part in the
 * key.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using System.Data.OleDb;

namespace Quataza.Common
{
    /// <summary>
    /// Flat copy of a document's metadata, used to build its DocumentKey.
    /// </summary>
    public class DocumentInfo
    {
        /// <summary>
        /// Taxpayer identifier and one of the six key inputs. The IRoot constructor reads it, like
        /// the subject name below, from the taxpayer record's Item rather than from MetaData.
        /// </summary>
        private string _taxNo;
        private string _taxSubjectName;
        /// <summary>
        /// Holds a reference to a Period object rather than two separate dates; the IRoot
        /// constructor creates a fresh one from the root's period start and end.
        /// </summary>
        private Period _period;
        private EconomicZoneEnum _economicZone;
        private ProcessingTypeEnum _processingType;
        private DocStatusEnum _docStatusEnum;
        /// <summary>
        /// Nullable, so a document with no archive number keeps null here, and GetDocumentKey
        /// passes that null unchanged into DocumentKey.
        /// </summary>
        private int? _archiveNo;
        private string _quatazaID;
        private string _docID;
        private string _docChangedID;
        private string _taxOfficeCode;
        private string _taxOfficeBranchCode;
        private string _rowGuid;
        /// <summary>
        /// The timestamps use DateTime? so an unknown moment stays null; _modifiedOn below is the
        /// only non-nullable one.
        /// </summary>
        private DateTime? _receivedOn;
        private DateTime? _firstReceivedOn;
        private string _createdBy;
        private DateTime? _createdOn;
        private DateTime? _sentOn;
        private string _modifiedBy;
        /// <summary>
        /// Not nullable, so if it is never assigned it holds DateTime.MinValue, and a null check
        /// cannot tell that apart from a real value.
        /// </summary>
        private DateTime _modifiedOn;
        private OrginEnum _creationOrgin;
        private EDavkiOrginEnum _eDavkiOrgin;
        private OrginEnum _modificationOrgin;
        private int _versionNumber;

        #region Public Properties

        #region Properties

        /// <summary>
        /// Leaves reference and nullable fields null, enum fields at their zero value and
        /// ModifiedOn at DateTime.MinValue. Callers fill the properties afterwards, at least the
        /// six that GetDocumentKey reads.
        /// </summary>
        public DocumentInfo()
        {
        }

        /// <summary>
        /// Reads everything from root. A null MetaData or taxpayer throws here.
        /// </summary>
        public DocumentInfo(IRoot root)
        {
            // Most assignments copy root.MetaData one to one. EconomicZone, Period, TaxNo,
            // TaxSubjectName and VersionNumber instead come from calls on root or on FormsLoader,
            // so those calls run as part of construction.
            ArchiveNo = root.MetaData.ArchiveNo;
            CreatedBy = root.MetaData.CreatedBy;
            CreatedOn = root.MetaData.CreatedOn;
            CreationOrgin = root.MetaData.CreationOrgin;
            DocChangedID = root.MetaData.DocChangedID;
            DocID = root.MetaData.DocID;
            DocStatus = root.MetaData.DocStatus;
            EconomicZone = root.GetEconomicZone();
            EDavkiOrgin = root.MetaData.EDavkiOrgin;
            ModificationOrgin = root.MetaData.ModificationOrgin;
            ModifiedBy = root.MetaData.ModifiedBy;
            ModifiedOn = root.MetaData.ModifiedOn;
            // Reads both period bounds through root's getters, so each DocumentInfo gets its own
            // new Period object.
            Period = new Period(root.GetPeriodStart(), root.GetPeriodEnd());
            ProcessingType = root.MetaData.ProcessingType;
            ReceivedOn = root.MetaData.ReceivedOn;
            FirstReceivedOn = root.MetaData.FirstReceivedOn;
            RowGuid = root.MetaData.RowGuid;
            SentOn = root.MetaData.SentOn;
            QuatazaID = root.MetaData.QuatazaID;
            // Item supplies the tax number; the same getter is called again below for the subject
            // name.
            TaxNo = root.GetEdpTaxPayer().Item;
            TaxOfficeBranchCode = root.MetaData.TaxOfficeBranchCode;
            TaxOfficeCode = root.MetaData.TaxOfficeCode;
            TaxSubjectName = root.GetEdpTaxPayer().name;
            // Reads VersionNumber from the description that FormsLoader returns for root, so a
            // null description throws a NullReferenceException here and construction stops.
            VersionNumber = FormsLoader.GetFormDescription(root).VersionNumber;
        }

        public string TaxNo
        {
            get
            {
                return this._taxNo;
            }
            set
            {
                this._taxNo = value;
            }
        }

        public string TaxSubjectName
        {
            get
            {
                return this._taxSubjectName;
            }
            set
            {
                this._taxSubjectName = value;
            }
        }

        public Period Period
        {
            get
            {
                return this._period;
            }
            set
            {
                this._period = value;
            }
        }

        public EconomicZoneEnum EconomicZone
        {
            get { return _economicZone; }
            set { _economicZone = value; }
        }

        public ProcessingTypeEnum ProcessingType
        {
            get
            {
                return _processingType;
            }
            set
            {
                _processingType = value;
            }
        }

        public DocStatusEnum DocStatus
        {
            get
            {
                return _docStatusEnum;
            }
            set
            {
                _docStatusEnum = value;
            }
        }

        public int? ArchiveNo
        {
            get
            {
                return _archiveNo;
            }
            set
            {
                _archiveNo = value;
            }
        }

        public string QuatazaID
        {
            get
            {
                return _quatazaID;
            }
            set
            {
                _quatazaID = value;
            }
        }

        public string DocID
        {
            get
            {
                return _docID;
            }
            set
            {
                _docID = value;
            }
        }

        public string DocChangedID
        {
            get
            {
                return _docChangedID;
            }
            set
            {
                _docChangedID = value;
            }
        }

        public string TaxOfficeCode
        {
            get
            {
                return _taxOfficeCode;
            }
            set
            {
                _taxOfficeCode = value;
            }
        }

        public string TaxOfficeBranchCode
        {
            get
            {
                return _taxOfficeBranchCode;
            }
            set
            {
                _taxOfficeBranchCode = value;
            }
        }

        public string RowGuid
        {
            get
            {
                return _rowGuid;
            }
            set
            {
                _rowGuid = value;
            }
        }

        public DateTime? ReceivedOn
        {
            get
            {
                return _receivedOn;
            }
            set
            {
                _receivedOn = value;
            }
        }

        public DateTime? FirstReceivedOn
        {
            get
            {
                return _firstReceivedOn;
            }
            set
            {
                _firstReceivedOn = value;
            }
        }

        public string CreatedBy
        {
            get
            {
                return _createdBy;
            }
            set
            {
                _createdBy = value;
            }
        }

        public DateTime? CreatedOn
        {
            get
            {
                return _createdOn;
            }
            set
            {
                _createdOn = value;
            }
        }

        public DateTime? SentOn
        {
            get
            {
                return _sentOn;
            }
            set
            {
                _sentOn = value;
            }
        }

        public string ModifiedBy
        {
            get
            {
                return _modifiedBy;
            }
            set
            {
                _modifiedBy = value;
            }
        }

        public DateTime ModifiedOn
        {
            get
            {
                return _modifiedOn;
            }
            set
            {
                _modifiedOn = value;
            }
        }

        public OrginEnum CreationOrgin
        {
            get
            {
                return _creationOrgin;
            }
            set
            {
                _creationOrgin = value;
            }
        }

        public EDavkiOrginEnum EDavkiOrgin
        {
            get
            {
                return _eDavkiOrgin;
            }
            set
            {
                _eDavkiOrgin = value;
            }
        }
        
        public OrginEnum ModificationOrgin
        {
            get
            {
                return _modificationOrgin;
            }
            set
            {
                _modificationOrgin = value;
            }
        }

        /// <summary>
        /// The setter stores the value, but the getter always returns 1.
        /// </summary>
        public int VersionNumber
        {
            // Ker iz LP vse shranjuje na XSD 1 pustimo na 1 
            get
            {
                return 1;
            }
            set
            {
                _versionNumber = value;
            }
        }

        #endregion

        /// <summary>
        /// The key is built from the current property values, so changing them later does not
        /// affect keys already built.
        /// </summary>
        public DocumentKey GetDocumentKey()
        {
            // Only these six properties feed the key. For example, two instances that differ only
            // in CreatedBy, RowGuid or SentOn pass identical arguments to DocumentKey, while
            // changing ArchiveNo from null to 5 changes the arguments.
            return new DocumentKey(ProcessingType, DocStatus, ArchiveNo, TaxNo, Period,
                                                               EconomicZone);
        }

        #endregion Public Properties
    }
}
