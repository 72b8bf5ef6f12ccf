/*
 * Models the balance-sheet attachment as a tree: Att03 holds two groups, and each group holds one
 * YearsData object per printed row, with 16 asset rows in Group1Data and 10 liability rows in
 * Group2Data. Every setter passes its property name, old value and new value to
 * OnPropertyChanging, stores the value only when that call returns true, and then calls
 * OnPropertyChanged on the object that owns the property. Caption attributes carry the printed
 * texts, row numbers and short labels. XmlElement Order fixes the element sequence when
 * XmlSerializer reads or writes the attachment.
 */
using Quataza.Common;
using Quataza.Classes.Common;
using System.Xml;
using System.Xml.Serialization;

namespace   Quataza.Classes.Ddd.V002
{
  /// <summary>
  /// The second argument numbers each caption, and here the list runs 0, 6, 1, 2, 3, 4, 5.
  /// Reflection does not guarantee attribute order, so this number, not the position in source,
  /// records each caption's place. Only index 1 carries the Doc and ShortDoc flags.
  /// </summary>
  [   Caption("PODATKI IZ BILANCE STANJA", 0)   ]
  [   Caption("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)   ]
  [   Caption("Priloga 3", 1, Doc = true, ShortDoc = true)   ]
  [   Caption("Znesek na dan", 2)   ]
  [   Caption("Tekočega leta", 3)   ]
  [   Caption("Preteklega leta", 4)   ]
  [   Caption("I. SREDSTVA", 5)   ]
  public  class   Att03 : AttachmentBaseClass
  {
    /// <summary>
    /// XmlIgnore keeps this constant identifier out of the serialized document. Without it, the
    /// property would also need an XmlElement Order, because once one member of a type sets Order,
    /// XmlSerializer requires every serialized member to set it. It has no setter and always
    /// returns the same string.
    /// </summary>
    [   XmlIgnore   ]
    public  override  string   CobolId  { get  { return  @"311"; } }

    /// <summary>
    /// The group has a single caption at index 0, carrying both Doc and ShortDoc. Each row below
    /// spreads its labels over three indices instead: 0 for the short number, 1 for the full text
    /// and 2 for the "vrstica" label.
    /// </summary>
    [   Caption("I. Sredstva", 0, Doc = true, ShortDoc = true)   ]
    [   XmlElement( Order = 0 )   ]
    public  Group1Data   Group1
    {
      get 
      { 
        return   _group1; 
      }
      set 
      { 
        // The new value is stored only if OnPropertyChanging returns true. On false the old group
        // object stays and no change notification follows. The setter does no null check of its
        // own, so an accepted null would replace the default group.
        if ( OnPropertyChanging( "Group1", _group1, value ) )
        {
          _group1 = value;
          // This runs after the field is written, so a handler that reads Group1 sees the new
          // object. Swapping the two lines would report the change while the getter still returned
          // the old group.
          OnPropertyChanged( "Group1" );
        }
      }
    }
    /// <summary>
    /// Created with the object, so a new attachment already has every row object in place. An
    /// attachment deserialized from XML that lacks this element also keeps it, so callers can write
    /// into the rows without creating the group first.
    /// </summary>
    Group1Data _group1  =  new   Group1Data();

    /// <summary>
    /// AnonymousType makes XmlSerializer treat the nested class as an unnamed type local to its
    /// element. A generated schema then shows no separate named type, and the element name comes
    /// from the property alone.
    /// </summary>
    [   XmlType( AnonymousType = true )   ]
    public  class   Group1Data : BaseClass
    {
      /// <summary>
      /// In Group1Data the digits of a property name are ten times its row number: E10 is row 1,
      /// E90 is row 9 and E160 is row 16. Order counts from 0, so here it equals the row number
      /// minus one; for example, E50 is row 5 with Order 4.
      /// </summary>
      [   Caption("1", 0, ShortCut = true)   ]
      [   Caption("Neopredmetena sredstva", 1, Doc = true)   ]
      [   Caption("vrstica 1", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 0 )   ]
      public  YearsData   E10
      {
        get 
        { 
          return   _e10; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E10", _e10, value ) )
          {
            _e10 = value;
            OnPropertyChanged( "E10" );
          }
        }
      }
      /// <summary>
      /// Each row's YearsData is created eagerly, like the group fields, so reading any row of a
      /// fresh Group1Data never yields null.
      /// </summary>
      YearsData _e10  =  new   YearsData();

      [   Caption("2", 0, ShortCut = true)   ]
      [   Caption("Dolgoročne aktivne časovne razmejitve", 1, Doc = true)   ]
      [   Caption("vrstica 2", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 1 )   ]
      public  YearsData   E20
      {
        get 
        { 
          return   _e20; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E20", _e20, value ) )
          {
            _e20 = value;
            OnPropertyChanged( "E20" );
          }
        }
      }
      YearsData _e20  =  new   YearsData();

      [   Caption("3", 0, ShortCut = true)   ]
      [   Caption("Opredmetena osnovna sredstva", 1, Doc = true)   ]
      [   Caption("vrstica 3", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 2 )   ]
      public  YearsData   E30
      {
        get 
        { 
          return   _e30; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E30", _e30, value ) )
          {
            _e30 = value;
            OnPropertyChanged( "E30" );
          }
        }
      }
      YearsData _e30  =  new   YearsData();

      [   Caption("4", 0, ShortCut = true)   ]
      [   Caption("Naložbene nepremičnine", 1, Doc = true)   ]
      [   Caption("vrstica 4", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 3 )   ]
      public  YearsData   E40
      {
        get 
        { 
          return   _e40; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E40", _e40, value ) )
          {
            _e40 = value;
            OnPropertyChanged( "E40" );
          }
        }
      }
      YearsData _e40  =  new   YearsData();

      [   Caption("5", 0, ShortCut = true)   ]
      [   Caption("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true)   ]
      [   Caption("vrstica 5", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 4 )   ]
      public  YearsData   E50
      {
        get 
        { 
          return   _e50; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E50", _e50, value ) )
          {
            _e50 = value;
            OnPropertyChanged( "E50" );
          }
        }
      }
      YearsData _e50  =  new   YearsData();

      [   Caption("6", 0, ShortCut = true)   ]
      [   Caption("Dolgoročna posojila ", 1, Doc = true)   ]
      [   Caption("vrstica 6", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 5 )   ]
      public  YearsData   E60
      {
        get 
        { 
          return   _e60; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E60", _e60, value ) )
          {
            _e60 = value;
            OnPropertyChanged( "E60" );
          }
        }
      }
      YearsData _e60  =  new   YearsData();

      [   Caption("7", 0, ShortCut = true)   ]
      [   Caption("Dolgoročne poslovne terjatve", 1, Doc = true)   ]
      [   Caption("vrstica 7", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 6 )   ]
      public  YearsData   E70
      {
        get 
        { 
          return   _e70; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E70", _e70, value ) )
          {
            _e70 = value;
            OnPropertyChanged( "E70" );
          }
        }
      }
      YearsData _e70  =  new   YearsData();

      [   Caption("8", 0, ShortCut = true)   ]
      [   Caption("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true)   ]
      [   Caption("vrstica 8", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 7 )   ]
      public  YearsData   E80
      {
        get 
        { 
          return   _e80; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E80", _e80, value ) )
          {
            _e80 = value;
            OnPropertyChanged( "E80" );
          }
        }
      }
      YearsData _e80  =  new   YearsData();

      [   Caption("9", 0, ShortCut = true)   ]
      [   Caption("Zaloge", 1, Doc = true)   ]
      [   Caption("vrstica 9", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 8 )   ]
      public  YearsData   E90
      {
        get 
        { 
          return   _e90; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E90", _e90, value ) )
          {
            _e90 = value;
            OnPropertyChanged( "E90" );
          }
        }
      }
      YearsData _e90  =  new   YearsData();

      [   Caption("10.", 0, ShortCut = true)   ]
      [   Caption("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true)   ]
      [   Caption("vrstica 10", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 9 )   ]
      public  YearsData   E100
      {
        get 
        { 
          return   _e100; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E100", _e100, value ) )
          {
            _e100 = value;
            OnPropertyChanged( "E100" );
          }
        }
      }
      YearsData _e100  =  new   YearsData();

      [   Caption("11", 0, ShortCut = true)   ]
      [   Caption("Kratkoročna posojila", 1, Doc = true)   ]
      [   Caption("vrstica 11", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 10 )   ]
      public  YearsData   E110
      {
        get 
        { 
          return   _e110; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E110", _e110, value ) )
          {
            _e110 = value;
            OnPropertyChanged( "E110" );
          }
        }
      }
      YearsData _e110  =  new   YearsData();

      [   Caption("12", 0, ShortCut = true)   ]
      [   Caption("Kratkoročne poslovne terjatve", 1, Doc = true)   ]
      [   Caption("vrstica 12", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 11 )   ]
      public  YearsData   E120
      {
        get 
        { 
          return   _e120; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E120", _e120, value ) )
          {
            _e120 = value;
            OnPropertyChanged( "E120" );
          }
        }
      }
      YearsData _e120  =  new   YearsData();

      [   Caption("13", 0, ShortCut = true)   ]
      [   Caption("Denarna sredstva", 1, Doc = true)   ]
      [   Caption("vrstica 13", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 12 )   ]
      public  YearsData   E130
      {
        get 
        { 
          return   _e130; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E130", _e130, value ) )
          {
            _e130 = value;
            OnPropertyChanged( "E130" );
          }
        }
      }
      YearsData _e130  =  new   YearsData();

      [   Caption("14", 0, ShortCut = true)   ]
      [   Caption("Kratkoročne aktivne časovne razmejitve", 1, Doc = true)   ]
      [   Caption("vrstica 14", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 13 )   ]
      public  YearsData   E140
      {
        get 
        { 
          return   _e140; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E140", _e140, value ) )
          {
            _e140 = value;
            OnPropertyChanged( "E140" );
          }
        }
      }
      YearsData _e140  =  new   YearsData();

      [   Caption("15", 0, ShortCut = true)   ]
      [   Caption("Terjatve do podjetnika", 1, Doc = true)   ]
      [   Caption("vrstica 15", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 14 )   ]
      public  YearsData   E150
      {
        get 
        { 
          return   _e150; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E150", _e150, value ) )
          {
            _e150 = value;
            OnPropertyChanged( "E150" );
          }
        }
      }
      YearsData _e150  =  new   YearsData();

      /// <summary>
      /// This total row is stored like any other. Nothing in this class adds E10 through E150 into
      /// it, so it holds only what a caller assigns.
      /// </summary>
      [   Caption("16", 0, ShortCut = true)   ]
      [   Caption(" SKUPAJ SREDSTVA", 1, Doc = true)   ]
      [   Caption("vrstica 16", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 15 )   ]
      public  YearsData   E160
      {
        get 
        { 
          return   _e160; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E160", _e160, value ) )
          {
            _e160 = value;
            OnPropertyChanged( "E160" );
          }
        }
      }
      YearsData _e160  =  new   YearsData();
    }

    /// <summary>
    /// Group2 follows Group1 in the XML because its Order is 1. Both groups use the row names E10
    /// to E100, which serialize apart because each set sits under its own group element.
    /// </summary>
    [   Caption("II. Obveznosti do virov sredstev", 0, Doc = true)   ]
    [   XmlElement( Order = 1 )   ]
    public  Group2Data   Group2
    {
      get 
      { 
        return   _group2; 
      }
      set 
      { 
        // This follows the same guarded pattern as Group1: OnPropertyChanging decides whether
        // _group2 is replaced, and OnPropertyChanged fires only after a replacement.
        if ( OnPropertyChanging( "Group2", _group2, value ) )
        {
          _group2 = value;
          OnPropertyChanged( "Group2" );
        }
      }
    }
    /// <summary>
    /// Created eagerly, so Group2 is not null on a new or freshly deserialized Att03 unless a
    /// setter call stores null.
    /// </summary>
    Group2Data _group2  =  new   Group2Data();


    /// <summary>
    /// This is a separate nested type rather than a reuse of Group1Data, because its ten rows carry
    /// different captions and row numbers even where the property names match.
    /// </summary>
    [   XmlType( AnonymousType = true )   ]
    public  class   Group2Data : BaseClass
    {
      /// <summary>
      /// Row numbers continue from Group1, so here the printed row is 16 plus the name's digits
      /// divided by ten. E10 is row 17, and E40 is 16 + 4 = row 20, while Order restarts at 0
      /// inside this group.
      /// </summary>
      [   Caption("17", 0, ShortCut = true)   ]
      [   Caption("Podjetnikov kapital", 1, Doc = true)   ]
      [   Caption("vrstica 17", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 0 )   ]
      public  YearsData   E10
      {
        get 
        { 
          return   _e10; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E10", _e10, value ) )
          {
            _e10 = value;
            OnPropertyChanged( "E10" );
          }
        }
      }
      YearsData _e10  =  new   YearsData();

      [   Caption("18", 0, ShortCut = true)   ]
      [   Caption("Rezervacije", 1, Doc = true)   ]
      [   Caption("vrstica 18", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 1 )   ]
      public  YearsData   E20
      {
        get 
        { 
          return   _e20; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E20", _e20, value ) )
          {
            _e20 = value;
            OnPropertyChanged( "E20" );
          }
        }
      }
      YearsData _e20  =  new   YearsData();

      [   Caption("19", 0, ShortCut = true)   ]
      [   Caption("Dolgoročne pasivne časovne razmejitve", 1, Doc = true)   ]
      [   Caption("vrstica 19", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 2 )   ]
      public  YearsData   E30
      {
        get 
        { 
          return   _e30; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E30", _e30, value ) )
          {
            _e30 = value;
            OnPropertyChanged( "E30" );
          }
        }
      }
      YearsData _e30  =  new   YearsData();

      [   Caption("20", 0, ShortCut = true)   ]
      [   Caption("Dolgoročne finančne obveznosti", 1, Doc = true)   ]
      [   Caption("vrstica 20", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 3 )   ]
      public  YearsData   E40
      {
        get 
        { 
          return   _e40; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E40", _e40, value ) )
          {
            _e40 = value;
            OnPropertyChanged( "E40" );
          }
        }
      }
      YearsData _e40  =  new   YearsData();

      /// <summary>
      /// The property name becomes the XML element name, so renaming a row such as E50 (row 21,
      /// Order 4) changes the serialized document, and XML written under the old name would no
      /// longer fill it.
      /// </summary>
      [   Caption("21", 0, ShortCut = true)   ]
      [   Caption("Dolgoročne poslovne obveznosti", 1, Doc = true)   ]
      [   Caption("vrstica 21", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 4 )   ]
      public  YearsData   E50
      {
        get 
        { 
          return   _e50; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E50", _e50, value ) )
          {
            _e50 = value;
            OnPropertyChanged( "E50" );
          }
        }
      }
      YearsData _e50  =  new   YearsData();

      [   Caption("22", 0, ShortCut = true)   ]
      [   Caption("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true)   ]
      [   Caption("vrstica 22", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 5 )   ]
      public  YearsData   E60
      {
        get 
        { 
          return   _e60; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E60", _e60, value ) )
          {
            _e60 = value;
            OnPropertyChanged( "E60" );
          }
        }
      }
      YearsData _e60  =  new   YearsData();

      [   Caption("23", 0, ShortCut = true)   ]
      [   Caption("Kratkoročne finančne obveznosti", 1, Doc = true)   ]
      [   Caption("vrstica 23", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 6 )   ]
      public  YearsData   E70
      {
        get 
        { 
          return   _e70; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E70", _e70, value ) )
          {
            _e70 = value;
            OnPropertyChanged( "E70" );
          }
        }
      }
      YearsData _e70  =  new   YearsData();

      [   Caption("24", 0, ShortCut = true)   ]
      [   Caption("Kratkoročne poslovne obveznosti ", 1, Doc = true)   ]
      [   Caption("vrstica 24", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 7 )   ]
      public  YearsData   E80
      {
        get 
        { 
          return   _e80; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E80", _e80, value ) )
          {
            _e80 = value;
            OnPropertyChanged( "E80" );
          }
        }
      }
      YearsData _e80  =  new   YearsData();

      [   Caption("25", 0, ShortCut = true)   ]
      [   Caption("Kratkoročne pasivne časovne razmejitve", 1, Doc = true)   ]
      [   Caption("vrstica 25", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 8 )   ]
      public  YearsData   E90
      {
        get 
        { 
          return   _e90; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E90", _e90, value ) )
          {
            _e90 = value;
            OnPropertyChanged( "E90" );
          }
        }
      }
      YearsData _e90  =  new   YearsData();

      /// <summary>
      /// This is the last row of the attachment, at Order 9. Like the asset total, it is a plain
      /// stored value, and nothing here checks it against rows 17 to 25 or against the Group1
      /// total.
      /// </summary>
      [   Caption("26", 0, ShortCut = true)   ]
      [   Caption("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true)   ]
      [   Caption("vrstica 26", 2, ShortDoc = true)   ]
      [   XmlElement( Order = 9 )   ]
      public  YearsData   E100
      {
        get 
        { 
          return   _e100; 
        }
        set 
        { 
          if ( OnPropertyChanging( "E100", _e100, value ) )
          {
            _e100 = value;
            OnPropertyChanged( "E100" );
          }
        }
      }
      /// <summary>
      /// A new row added to this group must take the next Order, 10, because XmlSerializer rejects
      /// a type in which some serialized members set Order and others do not.
      /// </summary>
      YearsData _e100  =  new   YearsData();
    }

  }
}
