/*
 * Declares formatting and validation metadata for a property: format type, character limits,
 * fraction digits, inclusive value bounds and flags such as required, read-only and calculable.
 * Each numeric setting is kept in a nullable field and exposed twice. An int property sets the
 * value and reads it back, and a Nullable property tells whether it was set at all. FormatType is
 * fixed by whichever constructor is used.
 */
using System;

namespace Quataza.Common
{
    /// <summary>
    /// At most one such attribute per property, and it is inherited by overriding properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class FormatAttribute : Attribute
    {
        /// <summary>
        /// Kopirano iz DocFormatAttribute da ga ni treba mapirat v Quataza3
        /// </summary>
        private FormatTypeEnum _formatType;
        private string _patern;
        /// <summary>
        /// Null means the limit was not given in the declaration.
        /// </summary>
        private Nullable<int> _averageChars;
        private Nullable<int> _minChars;
        private Nullable<int> _maxChars;
        private Nullable<int> _fractionDigits;
        private bool _calculable;
        private bool _required;
        private Nullable<int> _minInclusiveValue;
        private bool _readonly;
        private bool _intAsPlainText;
        private Nullable<int> _maxInclusiveValue;
        /// <summary>
        /// Celo število se izpolnjuje na enak način ne glede na ev. double zapis.
        /// 
        /// Opcije : 
        ///     "105.7" -> "000000105,7", 
        ///     "0" -> "0"
        ///     "" -> "0"
        /// </summary>
        public bool IntAsPlainText
        {
            get { return _intAsPlainText; }
            set { _intAsPlainText = value; }
        }

        public bool Readonly
        {
            get { return _readonly; }
            set { _readonly = value; }
        }

        public Nullable<int> AverageCharsNullable
        {
            get { return _averageChars; }
            set { _averageChars = value; }
        }
        /// <summary>
        /// The int properties exist because C# attribute named arguments cannot be of Nullable
        /// type. Reading one that was never set throws InvalidOperationException, so readers should
        /// check the Nullable twin first.
        /// </summary>
        public int AverageChars
        {
            get { return _averageChars.Value; }
            set { _averageChars = value; }
        }

        public Nullable<int> MinInclusiveValueNullable
        {
            get { return _minInclusiveValue; }
            set { _minInclusiveValue = value; }
        }
        public int MinInclusiveValue
        {
            get { return _minInclusiveValue.Value; }
            set { _minInclusiveValue = value; }
        }
        public Nullable<int> MaxInclusiveValueNullable
        {
            get { return _maxInclusiveValue; }
            set { _maxInclusiveValue = value; }
        }
        public int MaxInclusiveValue
        {
            get { return _maxInclusiveValue.Value; }
            set { _maxInclusiveValue = value; }
        }


        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }
        public bool Calculable
        {
            get { return _calculable; }
            set { _calculable = value; }
        }
        public Nullable<int> MinCharsNullable
        {
            get { return _minChars; }
            set { _minChars = value; }
        }
        public Nullable<int> MaxCharsNullable
        {
            get { return _maxChars; }
            set { _maxChars = value; }
        }
        public Nullable<int> FractionDigitsNullable
        {
            get { return _fractionDigits; }
            set { _fractionDigits = value; }
        }
        public int FractionDigits
        {
            get { return _fractionDigits.Value; }
            set { _fractionDigits = value; }
        }
        public int MinChars
        {
            get { return _minChars.Value; }
            set { _minChars = value; }
        }
        public int MaxChars
        {
            get { return _maxChars.Value; }
            set { _maxChars = value; }
        }
        /// <summary>
        /// Has no setter and is assigned only in the constructors, so the parameterless constructor
        /// leaves it at the enum's default value.
        /// </summary>
        public FormatTypeEnum FormatType
        {
            get { return _formatType; }
        }


        /// <summary>
        /// Starts as true, unlike the other flags, which start as false.
        /// </summary>
        private bool _validateCalculation = true;

        public FormatAttribute()
        {
        }

        public FormatAttribute(FormatTypeEnum formatType)
        {
            this._formatType = formatType;
        }
        /// <summary>
        /// Sets both character limits, so MinChars and MaxChars can be read afterwards without
        /// throwing.
        /// </summary>
        public FormatAttribute(FormatTypeEnum formatType, int minChars, int maxChars)
            : this(formatType)
        {
            this._minChars = minChars;
            this._maxChars = maxChars;
        }

        public bool ValidateCalculation
        {
            get { return _validateCalculation; }
            set { _validateCalculation = value; }
        }
    }
}
