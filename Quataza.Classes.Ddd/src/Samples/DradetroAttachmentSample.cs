/*
 * Sample type excluded from generated schemas. It holds an int, a string with a fixed default, a
 * list of decimals and a nullable decimal. Each property reads and writes its backing field
 * directly, with no checks and no change events.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.Samples
{
    [XmlType(IncludeInSchema = false)]
    public class DradetroAttachmentSample
    {
        private int myVar;

        public int MyProperty
        {
            get { return myVar; }
            set { myVar = value; }
        }

        private string myVar1 = "asssss";

        public string MyProperty1
        {
            get { return myVar1; }
            set { myVar1 = value; }
        }

        private TempCollection myVar2 = new TempCollection();

        public TempCollection MyProperty2
        {
            get { return myVar2; }
            set { myVar2 = value; }
        }

        [XmlType(IncludeInSchema = false)]
        public class TempCollection:List<decimal>
        {
            /// <summary>
            /// Every new TempCollection starts with four entries of 2.3, including the one each
            /// sample creates for MyProperty2; new decimal(2.3) converts from a double.
            /// </summary>
            public TempCollection()
            {
                Add(new decimal(2.3));
                Add(new decimal(2.3));
                Add(new decimal(2.3));
                Add(new decimal(2.3));
            }
        }
        
        private decimal? myVar3;

        public decimal? MyProperty3
        {
            get { return myVar3; }
            set { myVar3 = value; }
        }

    }
}
