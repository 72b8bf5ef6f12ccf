/*
 * Models a personal income tax return as an XML-serializable root object: an Envelope holding a
 * header taxpayer and a body DDD_DDD main document with a fixed set of attachments, plus
 * processing MetaData. Callers set the period and taxpayer, either directly or through
 * ReadTaxSubject, before reading them back, because the period getters, GetDocumentKey and
 * GetImportantData read PeriodStart and PeriodEnd through Value. The enclosed flags on DDD_DDD are
 * the shared state behind every attachment method; they are set, read, cleared and reset by type
 * lookups that all walk the same attachment list. GetImportantData and GetPreviousPeriodsData
 * flatten the body into common summary objects.
 */
namespace Quataza.Classes.Ddd.V005
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Root : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IRoot, Quataza.Common.Interfaces.IDataObject
    {
        /// <summary>
        /// Created eagerly so MetaData is never null on a fresh object; ReadTaxSubject writes
        /// CommunityCode into it, and GetDocumentKey and GetImportantData read from it.
        /// </summary>
        private Quataza.Common.MetaData _metaData = new Quataza.Common.MetaData();

        /// <summary>
        /// Created eagerly so Envelope is not null on a fresh object; every other member reaches
        /// the header and body through it, so assigning null through the setter or SetEnvelope
        /// makes them throw NullReferenceException.
        /// </summary>
        private Envelope _envelope = new Envelope();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/DDD_DDD_5.xsd", Order=0)]
        public Envelope Envelope
        {
            get
            {
                return this._envelope;
            }
            set
            {
                this._envelope = value;
            }
        }

        /// <remarks/>
        public Quataza.Common.MainDocumentBaseClass GetDocument()
        {
			// Returns the same DDD_DDD instance that every setter in this class writes to, so
			// changes made through it are seen by this root as well.
			return this.Envelope.Body.DDD_DDD;
        }

        /// <remarks/>
        public System.DateTime GetPeriodStart()
        {
            // PeriodStart is nullable; Value throws InvalidOperationException while it is unset,
            // so SetPeriodStart or SetDocumentKey has to run first. GetPeriodEnd has the same rule
            // for PeriodEnd.
            return this.Envelope.Body.DDD_DDD.PeriodStart.Value;
        }

        /// <remarks/>
        public System.DateTime GetPeriodEnd()
        {
            return this.Envelope.Body.DDD_DDD.PeriodEnd.Value;
        }

        /// <remarks/>
        public Quataza.Classes.Common.Enumerators.EconomicZoneEnum GetEconomicZone()
        {
            // Fixed at Default, which matches SetEconomicZone rejecting every other zone, so the
            // key from GetDocumentKey always carries Default.
            return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
        }

        /// <remarks/>
        public Quataza.Common.taxPayerType GetEdpTaxPayer()
        {
            // Header taxpayer whose Item GetDocumentKey uses as the taxpayer identifier.
            return this.Envelope.Header.taxpayer;
        }

        /// <remarks/>
        public void SetDocumentKey(Quataza.Common.taxPayerType taxSubject, System.DateTime periodStart, System.DateTime periodEnd, Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone)
        {
            // Replaces the whole header taxpayer object, so fields filled earlier by
            // ReadTaxSubject are lost, and copies its activityCode into the body so header and
            // body agree. The economicZone argument is not read here.
            this.Envelope.Header.taxpayer = taxSubject;
            this.Envelope.Body.DDD_DDD.PeriodStart = periodStart;
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
            this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = taxSubject.activityCode;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Quataza.Common.MetaData MetaData
        {
            get
            {
                return this._metaData;
            }
            set
            {
                this._metaData = value;
            }
        }

        /// <remarks/>
        public object[] GetAllDocuments()
        {
            // Main document first, then every attachment in the same fixed order used by the
            // enclosed-flag lookups below. Attachments are listed whether or not their enclosed
            // flag is set, so callers must check IsAttachmentEnclosed themselves when they need
            // only the enclosed ones.
            return new object[] {
                    this.Envelope.Body.DDD_DDD,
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
                    this.Envelope.Body.DDD_DDD.Att14,
                    this.Envelope.Body.DDD_DDD.AttZDavP4
                };
        }

        /// <remarks/>
        public void DeleteAttachment(System.Type attachmentType)
        {
            // Matches on the runtime type of the attachment instance currently held in DDD_DDD and
            // swaps in a fresh empty instance, which drops all entered data. Matching is exact
            // type equality, so a subclass of an attachment type falls through to the exception.
            if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType())
            { 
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
            else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType())
            { 
                this.Envelope.Body.DDD_DDD.Att14 = new Att14(); 
            }
            else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType())
            { 
                this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4(); 
            }
            else { throw new System.ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString())); }
            
            // Reached only after one branch has reset the attachment, so an unknown type throws
            // before any flag changes. The flag is cleared by a second lookup through
            // SetAttachmentEnclosedProp, which must keep the same type list as the chain above.
            this.SetAttachmentEnclosedProp(attachmentType, false);
        }
        
        /// <summary>
		/// Set the attachment enclosed property to True or False
		/// </summary>
		/// <param name="attachmentType">Attachment type</param>
		/// <param name="isEnclosed">Value</param>
		public void SetAttachmentEnclosedProp(System.Type attachmentType, bool isEnclosed) {
			// Changes only the EnclosedXxx flag; the attachment data is left as it is, unlike
			// SetAttachmentEnclosed, which also resets the data when the flag is set to false.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt03 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt04 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt05 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt06 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt07 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt07a = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b1 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt09 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt10 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt11 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt12 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt13 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt13a = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAtt14 = isEnclosed;
			} else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType()) {
				this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = isEnclosed;
			} else { 
                // Any type outside the eighteen attachments ends here, so adding an attachment
                // means extending this chain, DeleteAttachment, GetAttachmentEnclosedProp,
                // IsAttachmentEnclosed, SetAttachmentEnclosed and GetAllDocuments together.
                throw new System.ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString())); 
            }
        }

		/// <summary>
		/// Get the attachment enclosed property - True or False
		/// </summary>
		/// <param name="attachmentType">Attachment type</param>
		/// <returns>Value</returns>
		public bool GetAttachmentEnclosedProp(System.Type attachmentType) {
			// Type-based counterpart of IsAttachmentEnclosed. It compares against the types of the
			// instances held in DDD_DDD instead of typeof, with the same result as long as those
			// fields hold exactly the declared types.
			if (attachmentType == this.Envelope.Body.DDD_DDD.Att03.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt03; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att04.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt04; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att05.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt05; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att06.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt06; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att07a.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt07a; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08a1.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att08b1.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt08b1; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att09.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt09; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att10.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt10; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att11.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt11; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att12.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt12; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att13a.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt13a; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.Att14.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAtt14; 
			}
			else if (attachmentType == this.Envelope.Body.DDD_DDD.AttZDavP4.GetType()) { 
				return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4; 
			}
			else { 
				throw new System.ApplicationException(string.Format("Neznan tip priloge: '{0}'.", attachmentType.ToString())); 
			}
		}
        
        /// <remarks/>
        public void SetEnvelope(Quataza.Common.Interfaces.IEnvelope envelope)
        {
            // An explicit cast, so an IEnvelope that is not this Envelope type throws
            // InvalidCastException; a null argument is accepted and leaves the root with no
            // envelope.
            this.Envelope = (Envelope)envelope;
        }
			
        /// <remarks/>
        public Quataza.Common.Interfaces.IEnvelope GetEnvelope()
        {
            return this.Envelope;
        }

        /// <remarks/>
        public void SetPeriodStart(System.DateTime perodStart)
        {
            // Writes only the start date; nothing here checks it against PeriodEnd.
            this.Envelope.Body.DDD_DDD.PeriodStart = perodStart;
        }
        
        /// <remarks/>
        public void SetPeriodEnd(System.DateTime periodEnd)
        {
            this.Envelope.Body.DDD_DDD.PeriodEnd = periodEnd;
        }
        
        /// <remarks/>
        public void SetTaxPayerTypeType()
        {
            // Forces the header taxpayer type to FO, the same value ReadTaxSubject sets; the
            // header taxpayer must already exist.
            this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
        }
        
        /// <remarks/>
        public void SetEconomicZone(Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZone)
        {
            // Only Default is accepted and nothing is stored, since GetEconomicZone always returns
            // Default anyway.
            if (economicZone != Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone) 
            {
                throw new System.ApplicationException("Ekonomske cone niso podprte."); 
            }
        }
        
        /// <remarks/>
        public void ReadTaxSubject(Quataza.Common.TaxSubjectBaseClass taxSubject, Quataza.Common.Period period) 
        {
            // Loaded up front because its VersionNumber and ApplicationType are needed later by
            // the country-code validity check.
            Quataza.Common.FormDescription formDesc = Quataza.Common.FormsLoader.GetFormDescription(this);
			// Only natural-person subjects are supported; any other subclass goes to the exception
			// in the final else.
			if (taxSubject is Quataza.Common.NaturalTaxSubject) {
				Quataza.Common.NaturalTaxSubject nts = (Quataza.Common.NaturalTaxSubject)taxSubject;
				// Decided before Item is overwritten below: body-level fields (RegistrationNumber,
				// TypeOfDocument, Resident) are filled only when the header had no taxpayer
				// identifier yet, so a second call keeps values already present in the body.
				bool updateDDD = false;
				// Taxpayer ne obstaja
				if (this.Envelope.Header.taxpayer.Item == null || this.Envelope.Header.taxpayer.Item == "") {
					updateDDD = true;
				}
				// Header fields are refreshed on every call, whatever updateDDD is.
				this.Envelope.Header.taxpayer.name = nts.Name;
				this.Envelope.Header.taxpayer.Item = nts.TaxNumber;
				this.Envelope.Header.taxpayer.address1 = nts.Address;
				Quataza.Common.NaturalTaxSubjectActivityHistory naturalTaxSubjectActivityHistory;
				Quataza.Common.NaturalTaxSubjectActivity naturalTaxSubjectActivity;
				// Both out values are dereferenced right away, so GetActivityAndHistory must
				// return an activity and a history entry for the given period.
				nts.GetActivityAndHistory(period, out naturalTaxSubjectActivity, out naturalTaxSubjectActivityHistory);
				this.Envelope.Header.taxpayer.address2 = naturalTaxSubjectActivityHistory.Address;
				this.Envelope.Header.taxpayer.maticnaStevilka = naturalTaxSubjectActivity.ImmatriculationNumber;
				// Taxpayer ne obstaja
				if (updateDDD) {
					// RegistrationNumber is forced to exactly seven characters. Null or empty
					// gives seven zeros.
					if (naturalTaxSubjectActivity.ImmatriculationNumber == null || naturalTaxSubjectActivity.ImmatriculationNumber.Length == 0) {
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = "0000000";
					} else if (naturalTaxSubjectActivity.ImmatriculationNumber.Length < 7) {
						// Shorter values are right-padded with "0" one character at a time; for
						// example "12345" goes through "123450" and ends as "1234500".
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = naturalTaxSubjectActivity.ImmatriculationNumber;
						while (this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber.Length < 7) {
							this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber + "0";
						}
					} else {
						// Values of seven or more characters are cut to their first seven, so
						// "123456789" becomes "1234567".
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.RegistrationNumber = naturalTaxSubjectActivity.ImmatriculationNumber.Substring(0, 7);
					}
					// Set to a single space only on this first fill, so a TypeOfDocument set later
					// elsewhere is not overwritten by later calls.
					this.Envelope.Body.DDD_DDD.TypeOfDocument = " ";
				}
				// Chooses the activity code source by the year of PeriodEnd: periods ending before
				// 2008 use ActivityCodeOld, later ones ActivityCode. PeriodEnd must be set before
				// this call, or Value throws.
				if (this.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2008) {
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalTaxSubjectActivityHistory.ActivityCodeOld;
				} else {
					this.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = naturalTaxSubjectActivityHistory.ActivityCode;
				}
				this.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
				// The taxpayer counts as resident when the history country code is one of three
				// fixed codes, is three spaces, or fails the register check for this form's
				// version and application type; any other code that passes the check marks the
				// taxpayer non-resident.
				if (naturalTaxSubjectActivityHistory.CountryCode == "000" ||
					naturalTaxSubjectActivityHistory.CountryCode == "999" ||
					naturalTaxSubjectActivityHistory.CountryCode == "705" ||
					(naturalTaxSubjectActivityHistory.CountryCode == "   ") ||
					!Quataza.Common.Registers.Registers.IsCountryCodeValid(naturalTaxSubjectActivityHistory.CountryCode, formDesc.VersionNumber, formDesc.ApplicationType)) {
					this.Envelope.Header.taxpayer.resident = true;
					// Residents carry no countryID, so a code set on an earlier call is cleared;
					// the body Resident flag follows only when updateDDD is true.
					this.Envelope.Header.taxpayer.countryID = null;
					// Taxpayer ne obstaja
					if (updateDDD)
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = true;
				} else {
					this.Envelope.Header.taxpayer.resident = false;
					// Non-residents keep the history country code as countryID, and the body
					// Resident flag is set false only on first fill.
					this.Envelope.Header.taxpayer.countryID = naturalTaxSubjectActivityHistory.CountryCode;
					// Taxpayer ne obstaja
					if (updateDDD) 
						this.Envelope.Body.DDD_DDD.TaxSubjectExt.Resident = false;
				}
				// Written on every call, outside the updateDDD rule.
				this.MetaData.CommunityCode = naturalTaxSubjectActivityHistory.Community;
			} else {
				// Thrown for any subject that is not a NaturalTaxSubject; the message names the
				// actual runtime type.
				throw new System.ApplicationException(string.Format("Nepravilen tip davčnega zavezanca '{0}'. Pravilen tip je 'NaturalTaxSubject'.", taxSubject.GetType()));
			}
        }
        
        /// <remarks/>
        public decimal ReturnOfAdvancedPaymentAmount() 
        {
			// Returns E850 only when it has a value above zero; null, zero or negative amounts all
			// give 0, so E850 = -5 returns 0.
			if (this.Envelope.Body.DDD_DDD.E850 != null && this.Envelope.Body.DDD_DDD.E850 > 0 && this.Envelope.Body.DDD_DDD.E850 != null) {
				return this.Envelope.Body.DDD_DDD.E850.Value;
			} else {
				return 0;
			}
        }
        
        /// <remarks/>
        public decimal PaymentAmmount() 
        {
			// Same rule for E840: a positive value is returned as it is, anything else gives 0.
			if (this.Envelope.Body.DDD_DDD.E840 != null && this.Envelope.Body.DDD_DDD.E840 > 0 && this.Envelope.Body.DDD_DDD.E840 != null) {
				return this.Envelope.Body.DDD_DDD.E840.Value;
			} else {
				return 0;
			}
        }
        
        /// <remarks/>
        public string GetAssessmentOfTaxDescription()
        {
            // Always returns null for this form.
            string description = null;
			return description;
        }

        /// <remarks/>
        public Quataza.Common.DocumentKey GetDocumentKey()
        {
            // Builds the key from MetaData processing fields, the header taxpayer Item, the period
            // and the fixed Default zone. It needs both period dates set, since GetPeriodStart and
            // GetPeriodEnd read them through Value.
            return new Quataza.Common.DocumentKey(this.MetaData.ProcessingType, this.MetaData.DocStatus, this.MetaData.ArchiveNo, this.GetEdpTaxPayer().Item, new Quataza.Common.Period(this.GetPeriodStart(), this.GetPeriodEnd()), this.GetEconomicZone());
        }
        
        /// <remarks/>
		public bool IsAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment) {
			// Matches on the exact runtime type against typeof, so only instances of the listed
			// attachment classes themselves are recognized; anything else, including a subclass,
			// throws.
			System.Type attType = attachment.GetType();
			if (typeof(Att03) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt03; }
			else if (typeof(Att04) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt04; }
			else if (typeof(Att05) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt05; }
			else if (typeof(Att06) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt06; }
			else if (typeof(Att07) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt07; }
			else if (typeof(Att07a) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt07a; }
			else if (typeof(Att08a) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt08a; }
			else if (typeof(Att08a1) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt08a1; }
			else if (typeof(Att08b) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt08b; }
			else if (typeof(Att08b1) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt08b1; }
			else if (typeof(Att09) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt09; }
			else if (typeof(Att10) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt10; }
			else if (typeof(Att11) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt11; }
			else if (typeof(Att12) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt12; }
			else if (typeof(Att13) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt13; }
			else if (typeof(Att13a) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt13a; }
			else if (typeof(Att14) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAtt14; }
			else if (typeof(AttZDavP4) == attType) { return this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4; }
			else { throw new System.ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString())); }
		}

		/// <summary>
		/// Sets the attachment enclosed property
		/// </summary>
		/// <param name="attachment">Attachment</param>
		/// <param name="enclosed">Value</param>
		public void SetAttachmentEnclosed(Quataza.Common.AttachmentBaseClass attachment, bool enclosed) {
			// Setting true only raises the flag and keeps existing data; setting false also swaps
			// in a fresh empty attachment, so un-enclosing an attachment throws away its entered
			// values, the same as DeleteAttachment.
			System.Type attType = attachment.GetType();
			// priloge, ko se izkljucijo tudi empty vrednosti
			if (typeof(Att03) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt03 = enclosed;
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att03 = new Att03(); }
			} else if (typeof(Att04) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt04 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att04 = new Att04(); }
			} else if (typeof(Att05) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt05 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att05 = new Att05(); }
			} else if (typeof(Att06) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt06 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att06 = new Att06(); }
			} else if (typeof(Att07) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt07 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att07 = new Att07(); }
			} else if (typeof(Att07a) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt07a = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att07a = new Att07a(); }
			} else if (typeof(Att08a) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att08a = new Att08a(); }
			} else if (typeof(Att08a1) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt08a1 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att08a1 = new Att08a1(); }
			} else if (typeof(Att08b) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att08b = new Att08b(); }
			} else if (typeof(Att08b1) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt08b1 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att08b1 = new Att08b1(); }
			} else if (typeof(Att09) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt09 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att09 = new Att09(); }
			} else if (typeof(Att10) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt10 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att10 = new Att10(); }
			} else if (typeof(Att11) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt11 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att11 = new Att11(); }
			} else if (typeof(Att12) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt12 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att12 = new Att12(); }
			} else if (typeof(Att13) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt13 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att13 = new Att13(); }
			} else if (typeof(Att13a) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt13a = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att13a = new Att13a(); }
			} else if (typeof(Att14) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAtt14 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.Att14 = new Att14(); }
			} else if (typeof(AttZDavP4) == attType) { 
				this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 = enclosed; 
				if (!enclosed) { this.Envelope.Body.DDD_DDD.AttZDavP4 = new AttZDavP4(); }
			} else { throw new System.ApplicationException(string.Format("Neveljavna priloga '{0}'.", attachment.GetType().ToString())); }
		}
			
        /// <remarks/>
        public void SetEdpTaxPayer(Quataza.Common.taxPayerType edptaxPayer)
        {
            // Replaces the whole header taxpayer object, as SetDocumentKey does, but leaves the
            // body ActivityCode unchanged.
            this.Envelope.Header.taxpayer = edptaxPayer;
        }
        
        /// <remarks/>
        public Quataza.Common.ImportantData GetImportantData()
        {
            // Collects a summary from the main document: selected amounts, the attachment flags,
            // children rows from Att13 and derived deadline dates. The amount fields are copied as
            // they are, including nulls.
            Quataza.Common.ImportantData importantData = new Quataza.Common.ImportantData();
			DDD_DDD dddDDD = this.Envelope.Body.DDD_DDD;
			// Podatki o davčnem obračunu
			importantData.Prihodki = dddDDD.E10;
			importantData.DavcnoPriznaniPrihodki = dddDDD.E130;
			importantData.Odhodki = dddDDD.E140;
			importantData.DavcnoPriznaniOdhodki = dddDDD.E500;
			importantData.DavcnaOsnova = dddDDD.E630;
			importantData.DavcnaIzguba = dddDDD.E640;
			importantData.OsnovaZaDavek = dddDDD.E770;
			importantData.Davek = dddDDD.E780;
			importantData.DavcnaObveznost = dddDDD.E810;
			// E840 and E850 are copied here without the positive-only filter that PaymentAmmount
			// and ReturnOfAdvancedPaymentAmount apply.
			importantData.Doplacilo = dddDDD.E840;
			importantData.Vracilo = dddDDD.E850;
			importantData.OsnovaZaAkontacijo = dddDDD.E860;
			importantData.Akontacija = dddDDD.E870;
			importantData.MesecniObrok = dddDDD.E880;
			importantData.TrimesecniObrok = dddDDD.E890;

			// Copied as stored, which may be the single space written by ReadTaxSubject on first
			// fill.
			importantData.TypeOfDocument = dddDDD.TypeOfDocument;

			// A snapshot of the enclosed flags at call time, plus IsDradetro taken from
			// StatementSendToDradetro; later flag changes do not update it.
			importantData.AllMyAttachements = new Quataza.Common.ImportantData.AllAttachements();
			importantData.AllMyAttachements.IsAtt03 = this.Envelope.Body.DDD_DDD.EnclosedAtt03;
			importantData.AllMyAttachements.IsAtt04 = this.Envelope.Body.DDD_DDD.EnclosedAtt04;
			importantData.AllMyAttachements.IsAtt05 = this.Envelope.Body.DDD_DDD.EnclosedAtt05;
			importantData.AllMyAttachements.IsAtt06 = this.Envelope.Body.DDD_DDD.EnclosedAtt06;
			importantData.AllMyAttachements.IsAtt07 = this.Envelope.Body.DDD_DDD.EnclosedAtt07;
			importantData.AllMyAttachements.IsAtt07a = this.Envelope.Body.DDD_DDD.EnclosedAtt07a;
			importantData.AllMyAttachements.IsAtt08a = this.Envelope.Body.DDD_DDD.EnclosedAtt08a;
			importantData.AllMyAttachements.IsAtt08a1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08a1;
			importantData.AllMyAttachements.IsAtt08b = this.Envelope.Body.DDD_DDD.EnclosedAtt08b;
			importantData.AllMyAttachements.IsAtt08b1 = this.Envelope.Body.DDD_DDD.EnclosedAtt08b1;
			importantData.AllMyAttachements.IsAtt09 = this.Envelope.Body.DDD_DDD.EnclosedAtt09;
			importantData.AllMyAttachements.IsAtt10 = this.Envelope.Body.DDD_DDD.EnclosedAtt10;
			importantData.AllMyAttachements.IsAtt11 = this.Envelope.Body.DDD_DDD.EnclosedAtt11;
			importantData.AllMyAttachements.IsAtt12 = this.Envelope.Body.DDD_DDD.EnclosedAtt12;
			importantData.AllMyAttachements.IsAtt13 = this.Envelope.Body.DDD_DDD.EnclosedAtt13;
			importantData.AllMyAttachements.IsAtt13a = this.Envelope.Body.DDD_DDD.EnclosedAtt13a;
			importantData.AllMyAttachements.IsAtt14 = this.Envelope.Body.DDD_DDD.EnclosedAtt14;
			importantData.AllMyAttachements.IsAttZDavP4 = this.Envelope.Body.DDD_DDD.EnclosedAttZDavP4;
			importantData.AllMyAttachements.IsDradetro = this.Envelope.Body.DDD_DDD.StatementSendToDradetro;

			// Always created, so the table is empty rather than null when Att13 is not enclosed.
			importantData.ChildrenTable = new System.Collections.Generic.List<Quataza.Common.ImportantData.ChildrenData>();
			if (this.Envelope.Body.DDD_DDD.EnclosedAtt13) {
				Quataza.Classes.Ddd.V005.Att13 att13 = this.Envelope.Body.DDD_DDD.Att13;
				// One ChildrenData per Att13 row, in table order; Att13.Table must not be null
				// when Att13 is enclosed, or the foreach throws.
				foreach (Quataza.Classes.Ddd.V005.Att13.RowData row13 in att13.Table) {
					Quataza.Common.ImportantData.ChildrenData cData = new Quataza.Common.ImportantData.ChildrenData();
					cData.TaxNo = row13.TaxNo;
					cData.YearOfBirth = row13.YearOfBirth;
					// The relationship is stored as its string form, so the summary does not
					// depend on the attachment's own relationship type.
					cData.FamilyRelationship = row13.FamilyRelationship.ToString();
					importantData.ChildrenTable.Add(cData);
				}
			}

			// Ostali podatki
			importantData.RokOddaje = dddDDD.PeriodEnd.Value.AddMonths(3);
			// RokOddaje is PeriodEnd moved three calendar months later, with AddMonths clamping to
			// the last valid day of the month. Valuta is FirstReceivedOn plus 30 days when the
			// return was first received before that deadline or when E850 is positive; a null
			// FirstReceivedOn always takes the else branch.
			if (this.MetaData.FirstReceivedOn != null && (importantData.RokOddaje > this.MetaData.FirstReceivedOn || (importantData.Vracilo != null && importantData.Vracilo > 0))) { 
				importantData.Valuta = this.MetaData.FirstReceivedOn.Value.AddDays(30);
			}
			else {
				// Not yet received, or received on or after the deadline with no positive E850:
				// Valuta is the deadline plus 30 days, so a late return never gets a Valuta earlier
				// than that.
				importantData.Valuta = importantData.RokOddaje.Value.AddDays(30);
			}

			// Filled with fixed zeros and an empty K9 for this form; nothing is read from the
			// return.
			importantData.VrstaObracuna = new Quataza.Common.ImportantData.VrstaObracunaData();
			importantData.VrstaObracuna.K1 = 0;
			importantData.VrstaObracuna.K2 = 0;
			importantData.VrstaObracuna.K3 = 0;
			importantData.VrstaObracuna.K4 = 0;
			importantData.VrstaObracuna.K9 = "";

            return importantData;
		}
		
		/// <summary>
		/// Collects period/value pairs for prior periods from Att06, Att07, Att07a, Att08a, Att08b
		/// and Att10 table B. Each attachment's N rows are put into an array, cast to the
		/// attachment's own row type, and only rows with both dates are kept.
		/// </summary>
		public Quataza.Common.PreviousPeriodsData GetPreviousPeriodsData() {

			Quataza.Common.PreviousPeriodsData previousPeriodsData = new Quataza.Common.PreviousPeriodsData();

			DDD_DDD dddDDD = this.Envelope.Body.DDD_DDD;
			Att06 mainHeaderAtt06 = dddDDD.Att06;
			// Make dynamic array list
			Quataza.Common.Interfaces.INPeriodRow[] per06 = new Quataza.Common.Interfaces.INPeriodRow[10];
			// Filled from N9 down to N, so the resulting Att06 values keep that order; for
			// example, if only N1 and N have both dates, the array holds two entries, N1 first and
			// N second.
			per06[0] = mainHeaderAtt06.N9;
			per06[1] = mainHeaderAtt06.N8;
			per06[2] = mainHeaderAtt06.N7;
			per06[3] = mainHeaderAtt06.N6;
			per06[4] = mainHeaderAtt06.N5;
			per06[5] = mainHeaderAtt06.N4;
			per06[6] = mainHeaderAtt06.N3;
			per06[7] = mainHeaderAtt06.N2;
			per06[8] = mainHeaderAtt06.N1;
			per06[9] = mainHeaderAtt06.N;
			System.Collections.ArrayList per06Values = new System.Collections.ArrayList();
            int i;
			Quataza.Classes.Ddd.V005.Att06.PeriodAtt006Data perQ;
			Quataza.Common.ValueInPeriod valOdReg;
			for (i = 0; i < per06.Length; i++) {
				// The cast assumes each N row is the concrete Att06 row type, and a null row would
				// throw when its dates are read. Rows missing either PeriodStart or PeriodEnd are
				// skipped, so the result may be shorter than ten or empty.
				perQ = (Quataza.Classes.Ddd.V005.Att06.PeriodAtt006Data)per06[i];
				if (perQ.PeriodStart != null && perQ.PeriodEnd != null) {
					valOdReg = new Quataza.Common.ValueInPeriod();
					valOdReg.PeriodStart = perQ.PeriodStart;
					valOdReg.PeriodEnd = perQ.PeriodEnd;
					valOdReg.PerValue = perQ.E50;
					per06Values.Add(valOdReg);
				}
			}
			// ToArray with an explicit element type yields a typed ValueInPeriod array, so the
			// cast cannot fail; an empty list gives an empty array, not null.
			previousPeriodsData.PeriodsOfAtt06Values = (Quataza.Common.ValueInPeriod[])per06Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Same pattern for Att07 over six rows, N5 down to N, taking E80 as the value.
			Att07 mainHeaderAtt07 = dddDDD.Att07;
			// Make dynamic array list
			Quataza.Common.Interfaces.INPeriodRow[] per07 = new Quataza.Common.Interfaces.INPeriodRow[6];
			per07[0] = mainHeaderAtt07.N5;
			per07[1] = mainHeaderAtt07.N4;
			per07[2] = mainHeaderAtt07.N3;
			per07[3] = mainHeaderAtt07.N2;
			per07[4] = mainHeaderAtt07.N1;
			per07[5] = mainHeaderAtt07.N;
			System.Collections.ArrayList per07Values = new System.Collections.ArrayList();
			Quataza.Classes.Ddd.V005.Att07.PeriodAtt007Data perS;
			Quataza.Common.ValueInPeriod valOMP;
			for (i = 0; i < per07.Length; i++) {
				perS = (Quataza.Classes.Ddd.V005.Att07.PeriodAtt007Data)per07[i];
				if (perS.PeriodStart != null && perS.PeriodEnd != null) {
					valOMP = new Quataza.Common.ValueInPeriod();
					valOMP.PeriodStart = perS.PeriodStart;
					valOMP.PeriodEnd = perS.PeriodEnd;
					valOMP.PerValue = perS.E80;
					per07Values.Add(valOMP);
				}
			}
			previousPeriodsData.PeriodsOfAtt07Values = (Quataza.Common.ValueInPeriod[])per07Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att07a follows the same six-row pattern with E100 as the value.
			Att07a mainHeaderAtt07a = dddDDD.Att07a;
			// Make dynamic array list
			Quataza.Common.Interfaces.INPeriodRow[] per07a = new Quataza.Common.Interfaces.INPeriodRow[6];
			per07a[0] = mainHeaderAtt07a.N5;
			per07a[1] = mainHeaderAtt07a.N4;
			per07a[2] = mainHeaderAtt07a.N3;
			per07a[3] = mainHeaderAtt07a.N2;
			per07a[4] = mainHeaderAtt07a.N1;
			per07a[5] = mainHeaderAtt07a.N;
			System.Collections.ArrayList per07aValues = new System.Collections.ArrayList();
			Quataza.Classes.Ddd.V005.Att07a.PeriodAtt07aData per7a;
			Quataza.Common.ValueInPeriod valOdiD;
			for (i = 0; i < per07a.Length; i++) {
				per7a = (Quataza.Classes.Ddd.V005.Att07a.PeriodAtt07aData)per07a[i];
				if (per7a.PeriodStart != null && per7a.PeriodEnd != null) {
					valOdiD = new Quataza.Common.ValueInPeriod();
					valOdiD.PeriodStart = per7a.PeriodStart;
					valOdiD.PeriodEnd = per7a.PeriodEnd;
					valOdiD.PerValue = per7a.E100;
					per07aValues.Add(valOdiD);
				}
			}
			previousPeriodsData.PeriodsOfAtt07aValues = (Quataza.Common.ValueInPeriod[])per07aValues.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att08a uses six rows and E70; Att08a1 and Att08b1 are not read here.
			Att08a mainHeaderAtt08a = dddDDD.Att08a;
			// Make dynamic array list
			Quataza.Common.Interfaces.INPeriodRow[] per08a = new Quataza.Common.Interfaces.INPeriodRow[6];
			per08a[0] = mainHeaderAtt08a.N5;
			per08a[1] = mainHeaderAtt08a.N4;
			per08a[2] = mainHeaderAtt08a.N3;
			per08a[3] = mainHeaderAtt08a.N2;
			per08a[4] = mainHeaderAtt08a.N1;
			per08a[5] = mainHeaderAtt08a.N;
			System.Collections.ArrayList per08aValues = new System.Collections.ArrayList();
			Quataza.Classes.Ddd.V005.Att08a.PeriodAtt008aData per8a;
			Quataza.Common.ValueInPeriod valPN;
			for (i = 0; i < per08a.Length; i++) {
				per8a = (Quataza.Classes.Ddd.V005.Att08a.PeriodAtt008aData)per08a[i];
				if (per8a.PeriodStart != null && per8a.PeriodEnd != null) {
					valPN = new Quataza.Common.ValueInPeriod();
					valPN.PeriodStart = per8a.PeriodStart;
					valPN.PeriodEnd = per8a.PeriodEnd;
					valPN.PerValue = per8a.E70;
					per08aValues.Add(valPN);
				}
			}
			previousPeriodsData.PeriodsOfAtt08aValues = (Quataza.Common.ValueInPeriod[])per08aValues.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Att08b uses six rows and also takes E70.
			Att08b mainHeaderAtt08b = dddDDD.Att08b;
			// Make dynamic array list
			Quataza.Common.Interfaces.INPeriodRow[] per08b = new Quataza.Common.Interfaces.INPeriodRow[6];
			per08b[0] = mainHeaderAtt08b.N5;
			per08b[1] = mainHeaderAtt08b.N4;
			per08b[2] = mainHeaderAtt08b.N3;
			per08b[3] = mainHeaderAtt08b.N2;
			per08b[4] = mainHeaderAtt08b.N1;
			per08b[5] = mainHeaderAtt08b.N;
			System.Collections.ArrayList per08bValues = new System.Collections.ArrayList();
			Quataza.Classes.Ddd.V005.Att08b.PeriodAtt008bData per8b;
			Quataza.Common.ValueInPeriod valZD;
			for (i = 0; i < per08b.Length; i++) {
				per8b = (Quataza.Classes.Ddd.V005.Att08b.PeriodAtt008bData)per08b[i];
				if (per8b.PeriodStart != null && per8b.PeriodEnd != null) {
					valZD = new Quataza.Common.ValueInPeriod();
					valZD.PeriodStart = per8b.PeriodStart;
					valZD.PeriodEnd = per8b.PeriodEnd;
					valZD.PerValue = per8b.E70;
					per08bValues.Add(valZD);
				}
			}
			previousPeriodsData.PeriodsOfAtt08bValues = (Quataza.Common.ValueInPeriod[])per08bValues.ToArray(typeof(Quataza.Common.ValueInPeriod));
			// Att10 reads only table B, with four rows from N3 down to N, and takes E60 as the
			// value.
			Quataza.Classes.Ddd.V005.Att10.TableBData att10TableB = dddDDD.Att10.TableB;
			// Make dynamic array list
			Quataza.Common.Interfaces.INPeriodRow[] per10 = new Quataza.Common.Interfaces.INPeriodRow[4];
			per10[0] = att10TableB.N3;
			per10[1] = att10TableB.N2;
			per10[2] = att10TableB.N1;
			per10[3] = att10TableB.N;
			System.Collections.ArrayList per10Values = new System.Collections.ArrayList();
			Quataza.Classes.Ddd.V005.Att10.TableBData.PeriodAtt10Data per10a;
			Quataza.Common.ValueInPeriod valOtr;
			for (i = 0; i < per10.Length; i++) {
				per10a = (Quataza.Classes.Ddd.V005.Att10.TableBData.PeriodAtt10Data)per10[i];
				if (per10a.PeriodStart != null && per10a.PeriodEnd != null) {
					valOtr = new Quataza.Common.ValueInPeriod();
					valOtr.PeriodStart = per10a.PeriodStart;
					valOtr.PeriodEnd = per10a.PeriodEnd;
					valOtr.PerValue = per10a.E60;
					per10Values.Add(valOtr);
				}
			}
			previousPeriodsData.PeriodsOfAtt10Values = (Quataza.Common.ValueInPeriod[])per10Values.ToArray(typeof(Quataza.Common.ValueInPeriod));

			// Every list built above is always assigned, so each PeriodsOf array is non-null even
			// when none of its rows had both dates set.
			return previousPeriodsData;
		}
    }
}
