/*
 * Sample data holder with four read/write properties, each backed by a plain field with no change
 * notification. The string starts with a preset value, the nullable decimal starts null, and the
 * collection property starts with a new TempCollection.
 */
using System.Collections.Generic;

namespace Quataza.Classes.Ddpo.Samples
{
    public class Attachment3Sample
    {
        int myVar;
        public int MyProperty
        {
            get { return myVar; }
            set { myVar = value; }
        }

        string myVar1 = "asssss";
        public string MyProperty1
        {
            get { return myVar1; }
            set { myVar1 = value; }
        }

        TempCollection myVar2 = new TempCollection();
        public TempCollection MyProperty2
        {
            get { return myVar2; }
            set { myVar2 = value; }
        }

        decimal? myVar3;
        public decimal? MyProperty3
        {
            get { return myVar3; }
            set { myVar3 = value; }
        }

        public class TempCollection : List<decimal>
        {
            public TempCollection()
            {
                // The constructor adds the same 2.3 value four times, so every new TempCollection
                // starts with Count 4 before any caller changes it.
                Add((decimal)2.3);
                Add((decimal)2.3);
                Add((decimal)2.3);
                Add((decimal)2.3);
            }
        }
    }
}
