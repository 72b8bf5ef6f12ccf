/*
 * Base for form calculators that either compute a document or check it against its own figures.
 * Calculate and WireEvents store the root, the calculate mode and the validation mode, and build
 * the required-attachment validator from the form description; CalculateInternal, supplied by
 * subclasses, then does the work. In Validate mode, every notifying data object gets a
 * PropertyChanging handler that cancels each write and turns a differing computed value into an
 * error, so the stored data stays as entered. RunCalculator reruns the calculation, marks required
 * attachments and raises DocumentChanged, and the UI change handlers call it.
 */
using System;
using System.Collections;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Validations.Common
{
	public abstract partial class Calculator : ICalculator
	{
		private IRoot _root;
		private IRequiredAttValidator _requiredAttValidator;
		private bool _readOnly;
		/// <summary>
		/// Kept as object so that null means no mode has been set yet; the ValidationMode getter
		/// throws in that case.
		/// </summary>
		private object _validationMode;

		public bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}

		public IRoot Root
		{
			get { return _root; }	            
		}

		protected abstract void CalculateInternal();

		/// <summary>
		/// Root has to be set first, because SetRequiredAttValidator reads the form description
		/// through it. Unlike RunCalculator, this does not mark required attachments or raise
		/// DocumentChanged.
		/// </summary>
		public void Calculate(IRoot rootInt, CalculateModeEnum calculateMode, ValidationMode validationMode)
		{
			_root = rootInt;
			CalculateMode = calculateMode;
			_validationMode = validationMode;
			SetRequiredAttValidator();
			CalculateInternal();
		}

		private void SetRequiredAttValidator()
		{
			_requiredAttValidator = FormsLoader.GetFormDescription(Root).CreateRequiredAttValidator();
		}

        /// <summary>
        /// A plain flag, not a counter: one ResumeCalculation undoes any number of suspends, and
        /// resuming does not run the calculator.
        /// </summary>
        public void SuspendCalculation()
        {
            _suspendedCalculation = true;
        }
        public void ResumeCalculation()
        {
            _suspendedCalculation = false;
        }

        public CalculateModeEnum CalculateMode
        {
            get
            {
                if (_calculateMode == null) { throw new ApplicationException("Način izvajanja kalkulacije no določen."); }
                else return (CalculateModeEnum)_calculateMode;
            }
            set { _calculateMode = value; }
        }

        /// <summary>
        /// The front end validates in FrontEnd mode, the back end in BackEnd mode; any other application type is
        /// rejected before events are wired.
        /// </summary>
        public void WireEvents(IRoot root, CalculateModeEnum calculateMode)
        {
            ValidationMode validationMode;
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                validationMode = ValidationMode.FrontEnd;
            }
            else if (Quataza.Common.Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
            {
                validationMode = ValidationMode.BackEnd;
            }
            else
            {
                throw new ApplicationException(string.Format("Neveljaven tip aplikacije '{0}'.", Quataza.Common.Config.AppType));
            }
            WireEvents(root, calculateMode, validationMode);
        }

        /// <summary>
        /// This must be called with the same root and Validate mode used for wiring, so the same
        /// objects are found and their handlers removed.
        /// </summary>
        public void UnwireEvents(IRoot root, CalculateModeEnum calculateMode, ValidationMode validationMode)
        {
            _root = root;
            CalculateMode = calculateMode;
            ValidationMode = validationMode;

            // In Calculate mode no handlers were added, so there is nothing to remove.
            if (CalculateMode == CalculateModeEnum.Validate)
            {
                ArrayList objects = new ArrayList();
                GetDataObjectsForCalculator(root, objects);
                foreach (IDataObject dataObject in objects)
                {
                    // A freshly created delegate still removes the earlier one, because delegates
                    // to the same method and instance compare equal.
                    if (dataObject is IPropertyChangeNotification)
                        ((IPropertyChangeNotification)dataObject).PropertyChanging -= new PropertyChangingEventHandler(PropertyChangingForValidation);
                }
            }
        }


        /// <summary>
        /// Each call in Validate mode adds one more subscription per object, so every call needs
        /// one matching UnwireEvents; otherwise a single write runs the handler more than once.
        /// </summary>
        public void WireEvents(IRoot root, CalculateModeEnum calculateMode, ValidationMode validationMode)
        {
            _root = root;
            CalculateMode = calculateMode;
            ValidationMode = validationMode;
            // The attachment validator has to exist before Calculate mode calls
            // MarkRequiredAttachments below.
            SetRequiredAttValidator();

            if (CalculateMode == CalculateModeEnum.Validate)
            {
                ArrayList objects = new ArrayList();
                GetDataObjectsForCalculator(root, objects);
                foreach (IDataObject dataObject in objects)
                {
                    if (dataObject is IPropertyChangeNotification)
                        ((IPropertyChangeNotification)dataObject).PropertyChanging += new PropertyChangingEventHandler(PropertyChangingForValidation);
                }
            }



            // Calculate mode marks attachments once here; Validate mode marks them on every
            // RunCalculator run.
            if (calculateMode == CalculateModeEnum.Calculate)
            {
                MarkRequiredAttachments();
            }
        }

        public event SimpleEventHandler DocumentChanged;

        private void OnDocumentChanged()
        {
            // This null check covers a calculator that has no subscribers.
            if (DocumentChanged != null)
            {
                DocumentChanged();

            }
        }

        public CurrencyTypeEnum CurrencyType
        {
            get
            {
                // Read from the form description on first use and then cached in
                // _currencyTypeEnum.
                if (_currencyTypeEnum == null) _currencyTypeEnum = FormsLoader.GetFormDescription(Root).Currency;
                return (CurrencyTypeEnum)_currencyTypeEnum;
            }
        }

        public void PropertyChangingForCancelingChangesWhenReadOnly(object sender, PropertyChangingEventArgs e)
        {
            // The write is cancelled only while the calculator is read-only, and only for
            // properties whose FormatAttribute has ValidateCalculation set; all other edits go
            // through.
            if (!ReadOnly) return;
            FormatAttribute formatAttribute = GetFormatAttribute(sender, e.PropertyName);
            if (formatAttribute != null && formatAttribute.ValidateCalculation == true)
                e.Cancel = true;

        }
        private void PropertyChangingForValidation(object sender, PropertyChangingEventArgs e)
        {
            // Every write is cancelled, so in Validate mode the calculation never changes the
            // document. The handler only compares the computed new value with the stored old one.
            e.Cancel = true;
            Quataza.Common.BaseClass dataObject = (BaseClass)sender;
            object value = e.NewValue;
            bool validateCalculation = true;
            if (value is decimal || value is decimal?)
            {
                // The new value is rounded first, the way the calculation would store it, so
                // rounding noise does not count as a difference. RoundUp also reports whether this
                // property takes part in validation.
                value = RoundUp(sender, (decimal?)value, e.PropertyName, ref validateCalculation);
            }
            else if (value is string)
            {
                // Text values are never compared.
                validateCalculation = false;
            }
            if (validateCalculation)
            {

                // A null new value with a non-null old one counts as a difference. Boxed values
                // compare by value through Equals.
                if (value == null || (!value.Equals(e.OldValue)))
                {
                    if (value == null && e.OldValue == null)
                    {
                        return;
                    }

                    if (value is decimal? && value != null)
                    {
                        decimal? d = (decimal?)value;
                        // A computed zero where nothing was entered is accepted, both for decimals
                        // here and for ints below.
                        if (d == 0 && d.HasValue && !((decimal?)e.OldValue).HasValue) return;

                    }
                    if (value is int? && value != null)
                    {
                        int? d = (int?)value;
                        if (d == 0 && d.HasValue && !((int?)e.OldValue).HasValue) return;

                    }
                    bool diff = false;
                    // With TolerateDifrance on, a gap of up to 2 either way is accepted: an old
                    // value of 100 passes with a new value of 101.5 and is reported with 103.
                    if (TolerateDifrance && value is decimal?)
                    {
                        decimal? v1 = (decimal?)value;
                        if (v1.HasValue)
                        {
                            decimal? v2 = (decimal?)e.OldValue;
                            if (v2.HasValue)
                            {
                                decimal v1b = (decimal)value;
                                decimal v2b = (decimal)e.OldValue;
                                if (v2b >= v1b - 2 && v2b <= v1b + 2)
                                {
                                    diff = true;
                                }
                            }
                        }

                    }
                    string text = "Napačen izračun. Vrednost '{0}' ni pravilna. Pravilna vrednost je '{1}'.";
                    ErrorType errorType = ErrorType.Critical;

                    if (!diff)
                    {
                        // The error text quotes the stored value first and the computed, rounded
                        // value second.
                        text = string.Format(text, e.OldValue, value);
                        dataObject.AddPropertyError(e.PropertyName, text, errorType);
                    }

                }
            }
        }
        private bool _tolerateDifrance;
        public bool TolerateDifrance
        {
            get { return _tolerateDifrance; }
            set { _tolerateDifrance = value; }
        }

        private bool _validateAll;
        [Obsolete("VRŽI VEN!!!")]
        public bool ValidateAll
        {
            get { return _validateAll; }
            set { _validateAll = value; }
        }





        public void PropertyChangedForUICalculation(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Config.DisableAvtomaticCalculation turns off recalculation from UI changes, and both
            // handlers check it.
            if (Config.DisableAvtomaticCalculation == false)
                RunCalculator();
        }

        public void ListChangedForUICalculation(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (Config.DisableAvtomaticCalculation == false)
                RunCalculator();
        }

        /// <summary>
        /// Currency fields are rounded by the form's currency rules; any currency other than SIT or
        /// EUR throws.
        /// </summary>
        private decimal CurrencyRoundUp(decimal value)
        {
            switch (CurrencyType)
            {
                case CurrencyTypeEnum.SIT:
                    value = CurrencyHelper.SITRoundUp(value);
                    break;
                case CurrencyTypeEnum.EUR:
                    value = CurrencyHelper.EURRoundUp(value);
                    break;
                default:
                    throw new System.ApplicationException(string.Format("Nepodprta valuta '{0}'", CurrencyType));
            }
            return value;
        }

        /// <summary>
        /// Public form of RoundUp that discards whether the property takes part in validation.
        /// </summary>
        public decimal? RoundUp(object dataObject, decimal? value, string propertyName)
        {
            bool validateCalculation = true;
            return RoundUp(dataObject, value, propertyName, ref validateCalculation);
        }

        private decimal? RoundUp(object dataObject, decimal? value, string propertyName, ref bool validateCalculation)
        {
            decimal? valueRounded = value;

            // Defaults to true, so null values and properties without a FormatAttribute are
            // validated and returned unchanged.
            validateCalculation = true;

            if (value != null)
            {

                FormatAttribute formatAttribute = GetFormatAttribute(dataObject, propertyName);
                if (formatAttribute != null)
                {
                    validateCalculation = formatAttribute.ValidateCalculation;
                    switch (formatAttribute.FormatType)
                    {
                        case FormatTypeEnum.Int:
                        case FormatTypeEnum.Any:
                        case FormatTypeEnum.PositivePercent:
                        case FormatTypeEnum.DateWithoutTime:
                        case FormatTypeEnum.TaxNo:
                        case FormatTypeEnum.String:
                            break;
                        case FormatTypeEnum.Currency:
                            valueRounded = CurrencyRoundUp(value.Value);
                            break;
                        case FormatTypeEnum.Decimal:
                            if (formatAttribute.FractionDigitsNullable != null)
                            {
                                Quataza.Common.FormDescription formDescription = FormsLoader.GetFormDescription(Root);
                                if (formDescription.VersionNumber == 1)
                                {
                                    // Version 1 forms use Math.Round, which by default rounds
                                    // midpoints to even, so 2.345 with 2 digits becomes 2.34.
                                    // Later versions use CurrencyHelper.RoundUp instead.
                                    valueRounded = Math.Round(value.Value, formatAttribute.FractionDigits);
                                }
                                else
                                {
                                    valueRounded = Quataza.Common.Helpers.CurrencyHelper.RoundUp(value.Value, formatAttribute.FractionDigits);
                                }
                            }
                            else
                            {
                                // Without a digit count, two decimal places are used, with the
                                // same split by form version.
                                Quataza.Common.FormDescription formDescription = FormsLoader.GetFormDescription(Root);
                                if (formDescription.VersionNumber == 1)
								{
									valueRounded = Math.Round(value.Value, 2);
								}
								else
								{ 
									valueRounded = Quataza.Common.Helpers.CurrencyHelper.RoundUp(value.Value, 2);
								}
							}
							break;
						// PositivePercent4 always goes through CurrencyHelper.RoundUp to 4 places,
						// whatever the form version.
						case FormatTypeEnum.PositivePercent4:
							valueRounded = Quataza.Common.Helpers.CurrencyHelper.RoundUp(value.Value, 4);
							break;
						default:
							break;
					}
				}
			}
			return valueRounded;
		}

        private FormatAttribute GetFormatAttribute(object dataObject, string propertyName)
        {
            // A property name the type does not have throws. The inherit flag below lets
            // attributes from base-class declarations count, and only the first FormatAttribute
            // found is used.
            System.Reflection.PropertyInfo propInfo = dataObject.GetType().GetProperty(propertyName);
            if (propInfo == null) throw new System.ApplicationException(string.Format("Razred '{0}' nima propertija '{1}'", dataObject.GetType().ToString(), propertyName));
            object[] fa = propInfo.GetCustomAttributes(typeof(FormatAttribute), true);
            if (fa != null && fa.Length > 0)
            {
                FormatAttribute attibute = (FormatAttribute)fa[0];
                return attibute;
            }
            else
            {
                return null;
            }
        }


        public void RunCalculator()
        {
            // A suspended calculation skips the run entirely. The executing flag stops re-entry,
            // for example when a property set inside CalculateInternal raises PropertyChanged and
            // reaches the UI handlers, and the finally block clears the flag even if a step
            // throws.
            if (this._suspendedCalculation == true) return;
            if (calculatorExecuting == false)
            {
                calculatorExecuting = true;
                try
                {
                    this.CalculateInternal();
                    // This needs the attachment validator created by Calculate or WireEvents;
                    // before either has run, _requiredAttValidator is null.
                    this.MarkRequiredAttachments();
                    OnDocumentChanged();
                }
                finally
                {
                    calculatorExecuting = false;
                }
            }
        }

        public ValidationMode ValidationMode
        {
            get
            {
                if (_validationMode == null) throw new ApplicationException("Kalkulator nima določenega načina validacije.");
                return (ValidationMode)_validationMode;
            }
            // Calculate writes _validationMode directly, while WireEvents and UnwireEvents go
            // through this setter.
            set { _validationMode = value; }
        }

        private void MarkRequiredAttachments()
        {
            _requiredAttValidator.MarkRequiredAttachments(Root, ValidationMode);
        }

        #region Validations
        /// <summary>
        /// Lets subclasses add nullable amounts, with a missing value taken as 0.
        /// </summary>
        protected decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            else
                return dec.Value;
        }

        #endregion



        /// <summary>
        /// Kept as object so that null can mean not set; the CalculateMode getter throws in that
        /// case.
        /// </summary>
        private object _calculateMode;
        private bool _suspendedCalculation;
        private object _currencyTypeEnum;
        private bool calculatorExecuting;
        
    }
}
