/*
 * Holds an int id, the strings cyclename, cycletype and cycleTypeName, and a nullable int
 * cyclenum, each behind a property with no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_shift_cycle_head 
    {

            private int _id;
            private string _cyclename;
            private string _cycletype;
            /// <summary>
            /// cyclenum is Nullable&lt;int&gt;, so it is null until set, and no range is enforced
            /// on it.
            /// </summary>
            private Nullable<int> _cyclenum;
            /// <summary>
            /// cycleTypeName is independent of cycletype; setting one leaves the other as it was.
            /// </summary>
            private string _cycleTypeName;

           
            public kq_shift_cycle_head()
            {
            }       
    
            public int id
            {
                get { return _id; }
                set {_id =value;}
            }
           
            public string cyclename
            {
                get { return _cyclename; }
                set {_cyclename =value;}
            }
           
            public string cycletype
            {
                get { return _cycletype; }
                set {_cycletype =value;}
            }
           
            public Nullable<int> cyclenum
            {
                get { return _cyclenum; }
                set {_cyclenum =value;}
            }
   

            public string cycleTypeName
            {
                get { return _cycleTypeName; }
                set { _cycleTypeName = value; }
            }

    }


}
