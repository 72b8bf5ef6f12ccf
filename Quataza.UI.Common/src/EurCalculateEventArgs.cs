/*
 * Carries back the euro amount an EurCalculate handler computes; null clears SilTableProperty's
 * euro box.
 */
using System;

namespace Quataza.UI.Common
{
	public class EurCalculateEventArgs : EventArgs
	{
		public EurCalculateEventArgs()
		{			
		}

		private decimal? _eur;

		public decimal? Eur
		{
			get { return _eur; }
			set { _eur = value; }
		}
	}
}
