/*
 * Holds one process-wide ICalculator in a static slot; it stays null until something assigns it.
 */
namespace Quataza.Common
{
	using Quataza.Common.Interfaces;

	public class CalculatorControler
	{
		private static ICalculator _globalCalculator;

		public static ICalculator GlobalCalculator
		{
			get{return _globalCalculator;}
			set{_globalCalculator = value;}
		}
	}
}
