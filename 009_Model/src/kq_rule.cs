/*
 * Holds one set of settings: an int ruleid, a string rulename, six int limits, seven strings xq1
 * to xq7, a bool isCdzcAsCq, a string nextDateTime and a double minHours. Each value sits in a
 * private field behind a property that stores and returns it unchanged. There are no range checks,
 * so negative limits or hours are kept as given. ruleid is an int like dic_employee.ruleid.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_rule 
    {

            private int _ruleid;
            private string _rulename;
            /// <summary>
            /// The six limits are ints starting at 0, so an instance built with the empty
            /// constructor has every limit at 0 until it is set.
            /// </summary>
            private int _latelimit;
            private int _earlylimit;
            private int _latekglimit;
            private int _earlykglimit;
            private int _repeatlimit;
            private int _otlimit;
            /// <summary>
            /// xq1 through xq7 are seven separate strings with no indexer, so code that picks one
            /// by number must name each property; each is null until set.
            /// </summary>
            private string _xq1;
            private string _xq2;
            private string _xq3;
            private string _xq4;
            private string _xq5;
            private string _xq6;
            private string _xq7;
            /// <summary>
            /// isCdzcAsCq is false until set.
            /// </summary>
            private bool _isCdzcAsCq;
            /// <summary>
            /// nextDateTime is a string and is neither parsed nor checked here.
            /// </summary>
            private string _nextDateTime;
            /// <summary>
            /// minHours is a double, the only fractional value in this class, and is 0.0 until set.
            /// </summary>
            private double _minHours;

           
            /// <summary>
            /// The constructor is empty and public, leaving every field at its default: null for
            /// strings, 0 for numbers and false for the bool.
            /// </summary>
            public kq_rule()
            {
            }
       
            
            public int ruleid
            {
                get { return _ruleid; }
                set {_ruleid =value;}
            }
           
            public string rulename
            {
                get { return _rulename; }
                set {_rulename =value;}
            }
           
            public int latelimit
            {
                get { return _latelimit; }
                set {_latelimit =value;}
            }
           
            public int earlylimit
            {
                get { return _earlylimit; }
                set {_earlylimit =value;}
            }
           
            public int latekglimit
            {
                get { return _latekglimit; }
                set {_latekglimit =value;}
            }
           
            public int earlykglimit
            {
                get { return _earlykglimit; }
                set {_earlykglimit =value;}
            }
           
            public int repeatlimit
            {
               get { return _repeatlimit; }
                set {_repeatlimit =value;}
            }
           
            public int otlimit
            {
                get { return _otlimit; }
                set {_otlimit =value;}
            }
           
            public string xq1
            {
                get { return _xq1; }
                set {_xq1 =value;}
            }
           
            public string xq2
            {
                get { return _xq2; }
                set {_xq2 =value;}
            }
           
            public string xq3
            {
                get { return _xq3; }
                set {_xq3 =value;}
            }
           
            public string xq4
            {
                get { return _xq4; }
                set {_xq4 =value;}
            }
           
            public string xq5
            {
                get { return _xq5; }
                set {_xq5 =value;}
            }
           
            public string xq6
            {
                get { return _xq6; }
                set {_xq6 =value;}
            }
           
            public string xq7
            {
                get { return _xq7; }
                set {_xq7 =value;}
            }

            public bool isCdzcAsCq
            {
                get { return _isCdzcAsCq; }
                set { _isCdzcAsCq = value; }
            }
            public string nextDateTime
            {
                get { return _nextDateTime; }
                set { _nextDateTime = value; }
            }

            public double minHours
            {
                get { return _minHours; }
                set { _minHours = value; }
            } 
    }

}
