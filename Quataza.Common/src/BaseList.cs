/*
 * Binding list for data objects that keeps its own per-property and object errors and wires nested
 * lists so their changes reach the item that owns them. When an item is added, each of its
 * properties that holds an IDataList gets a handler. That handler turns the nested list's
 * ListChanged into PropertyChanged on the item, under the property's name. Every list change then
 * goes to the global calculator when one is set.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using Quataza.Common.Interfaces;
using System.Collections.Generic;

namespace Quataza.Common
{
    [XmlType(IncludeInSchema = false)]
    public class BaseList<T> : BindingList<T>, IDataList
        where T : BaseClass
	{
		/// <summary>
		/// No field holds it; the subscription to the nested list's ListChanged keeps it alive as
		/// long as that list lives.
		/// </summary>
		private class ListChangedHandler
		{
			string _propertyName;
			BaseClass _parentClass;

			public ListChangedHandler( IDataList list, BaseClass parentClass, string propertyName)
			{
				_propertyName = propertyName;
				_parentClass = parentClass;
				list.ListChanged += new ListChangedEventHandler( ListChanged );
			}

			private void ListChanged(object sender, ListChangedEventArgs e)
			{
				_parentClass.OnPropertyChanged( _propertyName );
			}
		}

		public BaseList()
		{
			RaiseListChangedEvents = true;
		}

		#region implementation of errors handling
		System.Collections.Specialized.ListDictionary _propertyErrors;
		private System.Collections.Specialized.ListDictionary PropertyErrors
		{
			get
			{
				if( _propertyErrors == null )
				{
					_propertyErrors = new System.Collections.Specialized.ListDictionary();
				}
				return _propertyErrors;
			}
		}

		System.Collections.ArrayList _objectErrors;
		private System.Collections.ArrayList ObjectErrors
		{
			get
			{
				if( _objectErrors == null )
				{
					_objectErrors = new System.Collections.ArrayList();
				}
				return _objectErrors;
			}
		}

		protected override void OnListChanged(ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				// A null item returns early, so no nested lists are wired, ListChanged is not
				// raised and the calculator is not told for that event.
				if (this[e.NewIndex] == null)
				{
					return;
				}
				BaseClass newValue = this[e.NewIndex];
				// Calls every public non-indexed property getter, so getters that create lists on
				// first access create them here. Adding the same item again attaches another
				// handler to each nested list.
				System.Reflection.PropertyInfo[] propreties = newValue.GetType().GetProperties();
				foreach (System.Reflection.PropertyInfo prop in propreties)
				{
					if (prop.GetIndexParameters().Length != 0)
					{
						continue;
					}
					object value = prop.GetValue(newValue, new object[] { });
					if (value != null)
					{
						if (value is IDataList)
						{
							new ListChangedHandler((IDataList)value, newValue, prop.Name);
						}
					}
				}
			}

			// Subscribers receive ListChanged before the calculator sees the change.
			base.OnListChanged(e);
			if(CalculatorControler.GlobalCalculator != null)
			{
				CalculatorControler.GlobalCalculator.ListChangedForUICalculation( this, e);
			}
		}

		#endregion

		public void AddObjectError(string errorMessage, ErrorType errorType = ErrorType.Critical)
		{
			DocumentErrorsError error = new DocumentErrorsError();
			error.Message = errorMessage;
			error.Type = errorType;

			ObjectErrors.Add(error);
		}

		public DocumentErrorsError[] GetObjectErrors()
		{
			return (DocumentErrorsError[])ObjectErrors.ToArray(typeof(DocumentErrorsError));
		}

		public void AddPropertyError(string property, string errorMessage, ErrorType errorType = ErrorType.Critical)
		{
			DocumentErrorsError error = new DocumentErrorsError();
			error.Message = errorMessage;
			error.Type = errorType;

			System.Collections.ArrayList errors;
			if (PropertyErrors.Contains(property))
			{
				errors = (System.Collections.ArrayList)PropertyErrors[property];
			}
			else
			{
				errors = new System.Collections.ArrayList();
				PropertyErrors.Add(property, errors);
			}
			errors.Add(error);
			// OnPropertyChanged in this class has an empty body, so property errors and
			// ClearErrors here raise no notifications.
			OnPropertyChanged(property);
		}

		public void ClearErrors()
		{
			foreach (System.Collections.DictionaryEntry error in PropertyErrors)
			{
				((System.Collections.ArrayList)error.Value).Clear();
				OnPropertyChanged((string)error.Key);
			}
			ObjectErrors.Clear();

		}

		public DocumentErrorsError[] GetPropertyErrors(string property)
		{
			if (PropertyErrors.Contains(property))
			{
				return (DocumentErrorsError[])((System.Collections.ArrayList)PropertyErrors[property]).ToArray(typeof(DocumentErrorsError));
			}
			return null;
		}

		public System.Collections.IDictionary GetPropertyErrors()
		{
			return PropertyErrors;
		}

		/// <summary>
		/// Always allows the change; it does no equality check, no event and no calculator call,
		/// unlike the item base class.
		/// </summary>
		protected bool OnPropertyChanging(string propertyName, object oldValue, object newValue)
		{
			return true;
		}

		public void OnPropertyChanged(string propertyName)
		{
		}

	}
}
