/*
 * Named list of TaxSubjectBaseClass, returned by the tax subject searches.
 */
using System.Collections.Generic;

namespace Quataza.Common
{
	public class TaxSubjectsCollection : List<TaxSubjectBaseClass>
	{}
}
