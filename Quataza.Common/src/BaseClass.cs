/*
 * Base for data objects that collects validation errors per property and for the whole object,
 * shows them to data binding through IDataErrorInfo, and raises property change notices. Each
 * notice and each changing check also goes to CalculatorControler.GlobalCalculator when one is
 * set, which can cancel an edit or recalculate; RoundUp also defers to it. Adding a property error
 * raises PropertyChanged so bound controls read the error text again through the indexer, which
 * builds it with GetMessageFromErrors.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Common
{
	[XmlType(IncludeInSchema = false)]
	public abstract class BaseClass : IDataObject, System.ComponentModel.IDataErrorInfo, IPropertyChangeNotification
	{
		/// <summary>
		/// Returns the value unchanged when no global calculator is set; otherwise the calculator
		/// rounds it for this object and property.
		/// </summary>
		protected Decimal? RoundUp( Decimal? value, string propertyName )
		{
			if( CalculatorControler.GlobalCalculator != null )
			{
				value = CalculatorControler.GlobalCalculator.RoundUp( this, value, propertyName );
			}
			return value;
		}

		#region implementation of errors handling
		/// <summary>
		/// Maps each property name to an ArrayList of DocumentErrorsError and is created on first
		/// use. ClearErrors empties the lists but keeps the keys.
		/// </summary>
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

		/// <summary>
		/// Object errors raise no change notice, unlike property errors.
		/// </summary>
		public void AddObjectError( string errorMessage, ErrorType errorType = ErrorType.Critical )
		{
			DocumentErrorsError error = new DocumentErrorsError();
			error.Message = errorMessage;
			error.Type = errorType;

			ObjectErrors.Add( error );
		}

		public DocumentErrorsError[] GetObjectErrors()
		{
			return (DocumentErrorsError[])ObjectErrors.ToArray( typeof( DocumentErrorsError ) );
		}

		public void AddPropertyError( string property, string errorMessage, ErrorType errorType = ErrorType.Critical )
		{
			DocumentErrorsError error = new DocumentErrorsError();
			error.Message = errorMessage;
			error.Type = errorType;

			System.Collections.ArrayList errors;
			if( PropertyErrors.Contains( property ) )
			{
				errors = (System.Collections.ArrayList)PropertyErrors[ property ];
			}
			else
			{
				errors = new System.Collections.ArrayList();
				PropertyErrors.Add( property, errors );
			}
			errors.Add( error );
			// Raising the change makes bound controls query the IDataErrorInfo indexer again and
			// show the new error.
			OnPropertyChanged( property );
		}

		/// <summary>
		/// Raises PropertyChanged for every property that ever had an error, even if its list was
		/// already empty; object errors are cleared without notice.
		/// </summary>
		public virtual void ClearErrors()
		{
			foreach( System.Collections.DictionaryEntry error in PropertyErrors )
			{
				((System.Collections.ArrayList)error.Value).Clear();
				OnPropertyChanged( (string)error.Key );
			}
			ObjectErrors.Clear();
		}

		/// <summary>
		/// Any critical error wins. One critical and two non-critical errors give Critical, only
		/// non-critical errors give NonCritical, and an unknown or cleared property gives None.
		/// </summary>
		public Enumerators.ErrorIconEnum GetErrorIconForProperty( string property )
		{
			if( !PropertyErrors.Contains( property ) )
			{
				return Enumerators.ErrorIconEnum.None;
			}

			System.Collections.ArrayList errors = (System.Collections.ArrayList)PropertyErrors[ property ];

			if( errors.Count == 0 )
			{
				return Enumerators.ErrorIconEnum.None;
			}

			foreach( DocumentErrorsError error in errors )
			{
				if( error.Type == ErrorType.Critical )
				{
					return Enumerators.ErrorIconEnum.Critical;
				}
			}
			return Enumerators.ErrorIconEnum.NonCritical;
		}

		/// <summary>
		/// Returns null for a property that never had an error, but an empty array for one whose
		/// errors were cleared.
		/// </summary>
		public DocumentErrorsError[] GetPropertyErrors( string property )
		{
			if( PropertyErrors.Contains( property ) )
			{
				return (DocumentErrorsError[])((System.Collections.ArrayList)PropertyErrors[ property ]).ToArray( typeof( DocumentErrorsError ) );
			}
			return null;
		}

		/// <summary>
		/// Returns the live dictionary, so changes made through it alter this object's errors.
		/// </summary>
		public System.Collections.IDictionary GetPropertyErrors()
		{
			return PropertyErrors;
		}

		/// <summary>
		/// True when this object holds any object or property error, of any type.
		/// </summary>
		public bool ContainsErrors
		{
			get
			{
				if( ObjectErrors.Count > 0 )
				{
					return true;
				}
				foreach( System.Collections.DictionaryEntry error in PropertyErrors )
				{
					if( ((System.Collections.ArrayList)error.Value).Count > 0 )
					{
						return true;
					}
				}
				return false;
			}
		}
		#endregion

		/// <summary>
		/// Returns false when the change must not be applied. With a global calculator set, equal
		/// values (both null, or Equals true) return false before any event is raised; without one
		/// the event fires even for equal values. Handlers and then the calculator get the same
		/// event args, so either can set Cancel.
		/// </summary>
		protected bool OnPropertyChanging(string propertyName, object oldValue, object newValue)
		{
			if (CalculatorControler.GlobalCalculator != null)
			{
				if (newValue != null && newValue.Equals(oldValue) || (newValue == null && oldValue == null))
				{
					return false;
				}
			}
		
			PropertyChangingEventArgs eventArgs = new PropertyChangingEventArgs(propertyName, oldValue, newValue);

			if (PropertyChanging != null)
			{
				PropertyChanging(this, eventArgs);
			}

			if(CalculatorControler.GlobalCalculator != null)
			{
				CalculatorControler.GlobalCalculator.PropertyChangingForCancelingChangesWhenReadOnly(this, eventArgs);
			}

			if (eventArgs.Cancel)
			{
				return false;
			}
			else
			{
				return true;
			}

		}

		#region PropertyChanged notification
		public void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(propertyName);

			if (PropertyChanged != null)
			{
				PropertyChanged(this, eventArgs);
			}
			if(CalculatorControler.GlobalCalculator != null)
			{
				CalculatorControler.GlobalCalculator.PropertyChangedForUICalculation(this, eventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		public event PropertyChangingEventHandler PropertyChanging;

		#endregion


		#region IDataErrorInfo



		/// <summary>
		/// Only per-property messages reach the binding; object-level errors are not reported here.
		/// </summary>
		string System.ComponentModel.IDataErrorInfo.Error
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Groups Critical and NonCritical messages under two separate headings. Each message ends
		/// with CRLF, and a blank line separates the groups; other error types are skipped. For
		/// critical A and B and non-critical C the result is the critical heading, A, B, a blank
		/// line, the non-critical heading, then C. Null or empty input gives null.
		/// </summary>
		protected string GetMessageFromErrors( DocumentErrorsError[] documentErrorsError )
		{
			string result = null;
			if( documentErrorsError != null && documentErrorsError.Length > 0 )
			{
				
				string criticalErrors = null;
				string nonCriticalErrors = null;

				foreach( DocumentErrorsError error in documentErrorsError )
				{
					if( error.Type == ErrorType.Critical )
					{
						criticalErrors += error.Message + "\r\n";
					}
					else if( error.Type == ErrorType.NonCritical )
					{
						nonCriticalErrors += error.Message + "\r\n";

					}
				}
				if( criticalErrors != null )
				{
					result += "NAPAKE:" + "\r\n" + criticalErrors;
				}
				if( nonCriticalErrors != null )
				{
					if( result != null )
					{
						result += "\r\n";
					}
					result += "OPOZORILA:" + "\r\n" + nonCriticalErrors;
				}
			}
			return result; 
		}

		string System.ComponentModel.IDataErrorInfo.this[string columnName]
		{
			get 
			{
				DocumentErrorsError[] errors = GetPropertyErrors( columnName );
				string result = GetMessageFromErrors( errors );
				
				return result;
			}	
		}

		#endregion
	}
}
