using System;
using System.Xml;
using Quataza.Classes.Common.Enumerators;
using System.Xml.Serialization;

namespace Quataza.Common.Registers
{
	/// <summary>
	///		Summary description for NormRate.
	/// </summary>
	public class NormRate
	{
		private FormTypeEnum _formType;
		/// <summary>
		/// Start of the line's validity; the loader picks the latest start that is not after the
		/// period start.
		/// </summary>
		private DateTime? _validFrom;
		private decimal _rate;
        private decimal _maxNormAmount1;
        private decimal _maxNormAmount2;
        private DateTime? _submissionFrom;
		private DateTime? _submissionTo;


		/// <summary>
		///		Summary description for Property FormType.
		/// </summary>
		public FormTypeEnum FormType
		{
			get	{ return _formType;}
			set {_formType = value;}
		}


		/// <summary>
		///		Summary description for Property ValidFrom.
		/// </summary>
		public DateTime? ValidFrom
		{
			get	{ return _validFrom;}
			set {_validFrom = value;}
		}


		/// <summary>
		///		Summary description for Property Rate.
		/// </summary>
		public decimal Rate
		{
			get	{ return _rate;}
			set {_rate = value;}
		}

        /// <summary>
        ///		Summary description for Property MaxNormAmount1.
        /// </summary>
        public decimal MaxNormAmount1
        {
            get { return _maxNormAmount1; }
            set { _maxNormAmount1 = value; }
        }

        /// <summary>
        ///		Summary description for Property MaxNormAmount2.
        /// </summary>
        public decimal MaxNormAmount2
        {
            get { return _maxNormAmount2; }
            set { _maxNormAmount2 = value; }
        }

        /// <summary>
		///		Summary description for Property SubmissionFrom.
		/// </summary>
		[XmlElement(IsNullable=true)]
		public DateTime? SubmissionFrom
		{
			get	{ return _submissionFrom;}
			set {_submissionFrom = value;}
		}


		/// <summary>
		///		Summary description for Property SubmissionTo.
		/// </summary>
		[XmlElement(IsNullable=true)]
		public DateTime? SubmissionTo
		{
			get	{ return _submissionTo;}
			set {_submissionTo = value;}
		}
	}
}
