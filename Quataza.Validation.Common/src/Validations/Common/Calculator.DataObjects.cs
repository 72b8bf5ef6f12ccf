using System.Collections;
using System.Reflection;
using Quataza.Common.Interfaces;

namespace Quataza.Validations.Common
{
	public abstract partial class Calculator
	{
		/// <summary>
		/// Adds dataObject and every data object reachable from it through public properties and
		/// list items to objects, each once.
		/// </summary>
		internal static void GetDataObjectsForCalculator(object dataObject, ArrayList objects)
		{
			if (!(dataObject is IDataObject) || objects.Contains(dataObject)) return;
			objects.Add(dataObject);

			if (dataObject is IList)
			{
				foreach (object item in (IList)dataObject)
				{
					GetDataObjectsForCalculator(item, objects);
				}
				return;
			}

			foreach (PropertyInfo property in dataObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.CanRead || property.GetIndexParameters().Length != 0) continue;
				if (!Validator.IsDataObjectType(property.PropertyType)) continue;
				GetDataObjectsForCalculator(property.GetValue(dataObject, null), objects);
			}
		}
	}
}
