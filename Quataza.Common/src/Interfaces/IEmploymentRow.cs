/*
 * Read-only employment row with a name, a tax number and an optional date; unlike IAtt08Row it has
 * no error storage.
 */
using System;

namespace Quataza.Common.Interfaces
{
	public interface IEmploymentRow
	{
		string NameSurname{get;}
		string TaxNo{get;}
		DateTime? EmploymentDate{get;}
	}
}
