using System;
using System.Collections;
using System.Linq.Expressions;
using System.Reflection;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validations.Common
{
	public abstract partial class Validator
	{
		/// <summary>
		/// Clears the errors of the given object and of every data object reachable from it.
		/// </summary>
		public void ClearErrors(IDataObject dataObject)
		{
			ArrayList objects = new ArrayList();
			Calculator.GetDataObjectsForCalculator(dataObject, objects);
			foreach (IDataObject obj in objects)
			{
				obj.ClearErrors();
			}
		}

		/// <summary>
		/// Walks the object tree from obj and copies each object and property error into the
		/// document errors, its message led by the captions of where it stands (place: the
		/// captions of the properties, or else of the classes, leading to obj); every error is
		/// also given to the document (root or attachment) that holds it.
		/// </summary>
		private void GetErrorsAndWarnings(object obj, ArrayList visited, string place, DocumentBaseClass document)
		{
			if (obj == null || visited.Contains(obj)) return;
			visited.Add(obj);

			if (obj is DocumentBaseClass) document = (DocumentBaseClass)obj;

			if (obj is IDataObject)
			{
				IDataObject dataObject = (IDataObject)obj;
				foreach (DocumentErrorsError error in dataObject.GetObjectErrors())
				{
					AddError(error, place, document);
				}
				foreach (string property in new ArrayList(dataObject.GetPropertyErrors().Keys))
				{
					foreach (DocumentErrorsError error in dataObject.GetPropertyErrors(property))
					{
						AddError(error, JoinPlace(place, GetPropertyShortDoc(property, obj)), document);
					}
				}
			}

			if (obj is IList)
			{
				foreach (object item in (IList)obj)
				{
					GetErrorsAndWarnings(item, visited, place, document);
				}
				return;
			}

			foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.CanRead || property.GetIndexParameters().Length != 0) continue;
				if (!IsDataObjectType(property.PropertyType)) continue;
				object value = property.GetValue(obj, null);
				if (value is IDataObject)
				{
					string caption = GetObjectShortDoc(property);
					GetErrorsAndWarnings(value, visited, JoinPlace(place, caption != null ? caption : GetObjectShortDoc((IDataObject)value)), document);
				}
			}
		}

		private void AddError(DocumentErrorsError error, string place, DocumentBaseClass document)
		{
			if (_addedErrors.Contains(error)) return;
			_addedErrors.Add(error);

			DocumentErrorsError documentErrorsError = new DocumentErrorsError();
			documentErrorsError.Type = error.Type;
			documentErrorsError.Code = error.Code;
			documentErrorsError.Message = place == null ? error.Message : place + ": " + error.Message;
			documentErrorsError.CobolId = document.CobolId;
			documentErrorsError.Source = error;
			AddErrorToDocumentErrors(documentErrorsError, document);
		}

		private static string JoinPlace(string place, string caption)
		{
			if (caption == null || caption == place) return place;
			if (place == null) return caption;
			return place + " - " + caption;
		}

		/// <summary>
		/// Name of the property that the expression reads, e.g. NameOf(() => row.TaxNo) gives
		/// "TaxNo".
		/// </summary>
		protected static string NameOf<T>(Expression<Func<T>> property)
		{
			return ((MemberExpression)property.Body).Member.Name;
		}

		internal static bool IsDataObjectType(System.Type type)
		{
			return typeof(IDataObject).IsAssignableFrom(type) || type == typeof(object);
		}
	}
}
