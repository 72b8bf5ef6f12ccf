/*
 * Turns enum members into display text from their Caption attributes, and builds a text and value
 * pair for every member of an enum type.
 */
using System;
using System.Reflection;
using System.Collections;

namespace Quataza.Common.Util
{
	public class EnumUtil
	{
		const string _enumNotExists = "Vrednost '{0}' za enumerator '{1}' ne obstaja."; 



		public static EnumValue[] GetList(Type enumType)
		{
			ArrayList a = new ArrayList();
			EnumValue ev;
			// Enum.GetValues sorts by the unsigned magnitude of the values, so
			// DocStatusEnum.Importing at -1 comes after the positive members.
			foreach(Enum value in  Enum.GetValues(enumType))
			{
				ev = new EnumValue();
				ev.Value = Convert.ChangeType(value,enumType);
				ev.Text = GetDescription((Enum)value);
				a.Add(ev);

			}			
			return (EnumValue[])a.ToArray(typeof(EnumValue));

		}

		public static string GetDescription(Enum value)
		{
			// Returns null for a value that matches no member, such as an undefined number cast to
			// the enum, and that leads to the exception.
			FieldInfo fi = value.GetType().GetField(value.ToString());
			if (fi == null)
			{ 
				throw new ApplicationException(String.Format(_enumNotExists ,value.ToString(),
					value.GetType().ToString()));
			}

			CaptionAttribute[] attributes = (CaptionAttribute[])fi.GetCustomAttributes(typeof(
				CaptionAttribute), false);

			string shortCut = null;
            string documentText = null;

			foreach (CaptionAttribute caption in attributes)
			{
   				if (shortCut == null && caption.ShortCut)
    			{
					shortCut = caption.Caption;
   				}
   				if (documentText == null && caption.Doc) //we care only for doc attritubte
   				{
					documentText = caption.Caption;
   				}
			}
		
			// With a ShortCut caption the result is the shortcut, a spaced dash, then the Doc
			// text, so A and B give "A - B". Without one the result is the Doc text alone, or null
			// if no caption is marked Doc.
			if (shortCut != null)
			{
				return shortCut + " - " + documentText;
			}
			else
			{
				return documentText;
			}
		}
	
		
	}
}
