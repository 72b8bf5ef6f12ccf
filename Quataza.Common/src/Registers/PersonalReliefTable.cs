namespace Quataza.Common.Registers
{
	/// <summary>
	///		Summary description for PersonalReliefTable.
	/// </summary>
	public class PersonalReliefTable
	{
		#region private variables
		/// <summary>
		/// Lower limit of the base for this band; its values are set from outside this class.
		/// </summary>
		private decimal	_baseAbove;
		private decimal _baseUpTo;
		/// <summary>
		/// ReliefAmount, ReliefFactor and ReliefSubtractFrom hold the band's relief values; no code
		/// here combines them.
		/// </summary>
		private decimal _reliefAmount;
		private decimal _reliefFactor;
		private decimal _reliefSubtractFrom;
		#endregion

		/// <summary>
		///		Summary description for Property BaseAbove.
		/// </summary>
		public decimal BaseAbove
		{
			get	{ return _baseAbove;}
			set {_baseAbove = value;}
		}


		/// <summary>
		///		Summary description for Property BaseUpTo.
		/// </summary>
		public decimal BaseUpTo
		{
			get	{ return _baseUpTo;}
			set {_baseUpTo = value;}
		}


		/// <summary>
		///		Summary description for Property ReliefAmount.
		/// </summary>
		public decimal ReliefAmount
		{
			get	{ return _reliefAmount;}
			set {_reliefAmount = value;}
		}


		/// <summary>
		///		Summary description for Property ReliefFactor.
		/// </summary>
		public decimal ReliefFactor
		{
			get	{ return _reliefFactor;}
			set {_reliefFactor = value;}
		}


		/// <summary>
		///		Summary description for Property ReliefSubtractFrom.
		/// </summary>
		public decimal ReliefSubtractFrom
		{
			get	{ return _reliefSubtractFrom;}
			set {_reliefSubtractFrom = value;}
		}
	}
}
