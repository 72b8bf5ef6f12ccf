/*
 * Attribute that attaches a caption, an order and several display flags to any code element. It
 * can be applied more than once and is inherited.
 */
using System;


namespace Quataza.Common
{
	[AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = true)]
	public class CaptionAttribute : Attribute
	{
		private string _caption;
		private bool _shortCut;
		private bool _fullDoc;
		private int _index;
        private bool _shortDoc;

		public bool Doc
		{
			get { return _fullDoc; }
			set { _fullDoc = value; }
		}

        public bool ShortDoc
        {
            get { return _shortDoc; }
            set { _shortDoc = value; }
        }

        /// <summary>
        /// Read-only view of the field that Name sets, so Name and Caption always match.
        /// </summary>
        public string Caption
        {
            get 
            {
                return _caption; 
            }
		}

		public string Name
		{
			get { return _caption; }
			set { _caption = value; }
		}

		/// <summary>
		/// Kept in an auto-property, unlike the other members, and no constructor sets it.
		/// </summary>
		public string Id { get; set; }

		public bool ShortCut
		{
			get { return _shortCut; }
			set { _shortCut = value; }
		}
	
		public int Order
		{
			get { return _index; }
			set { _index = value; }
		}

		/// <summary>
		/// The index is exposed as Order.
		/// </summary>
		public CaptionAttribute(string caption, int order)
		{
			_caption = caption;
			_index = order;
		}

		public CaptionAttribute(string caption) : this(caption, 0)
		{
		}

		/// <summary>
		/// Leaves the caption null.
		/// </summary>
		public CaptionAttribute(int order) : this(null, order)
		{
		}
	}
}
