/*
 * Marks a property with the LookupTypeEnum value given to the constructor. At most one is allowed
 * per property, and overriding properties inherit it.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Enumerators;
using System.Xml.Schema;
using Quataza.Common.Helpers;

namespace Quataza.Common
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class LookupAttribute : Attribute
	{
		LookupTypeEnum _lookupType;

		public LookupAttribute(LookupTypeEnum lookupType)
		{
			_lookupType = lookupType;
		}

		public LookupTypeEnum LookupType
		{
			get { return _lookupType; }
			set { _lookupType = value; }
		}
	}
}
