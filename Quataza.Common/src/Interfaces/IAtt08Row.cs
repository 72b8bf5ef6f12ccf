/*
 * Read-only row with a name, a tax number and an optional employment date, plus IDataObject error
 * storage.
 */
using System;
namespace Quataza.Common.Interfaces
{
	public interface IAtt08Row : IDataObject
	{
		string NameSurname{get;}
		string TaxNo{get;}
		DateTime? EmploymentDate{get;}
	}
}
