/*
 * Text and value pair that EnumUtil.GetList fills for each enum member; both properties can also
 * be set after construction.
 */
namespace Quataza.Common.Util
{
	public class EnumValue
	{
        public EnumValue()
        {
        }
		
		public EnumValue(string text, object value)
		{
			_text = text;
			_value = value;				
		}

		private string _text;
		private object _value;

		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}
		
		public object Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}




	}
}
