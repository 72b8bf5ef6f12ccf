/*
 * Contract with Odpri and Close calls and an insured check by tax number and year.
 */
namespace Quataza.Common.Interfaces
{
	public interface IEeofManager
	{
		void Odpri();
		void Close();
		bool IsInsured(string TaxNo, int Year);
	}


}
