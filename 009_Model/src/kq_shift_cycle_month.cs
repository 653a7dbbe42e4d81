/*
 * Holds one row of an int id, a nullable int cycle, thirty-one strings shift1 to shift31 and a
 * nullable int pid, each behind a property that stores and returns its value with no checks. The
 * shift properties are numbered 1 to 31, unlike kq_shift_cycle_week, whose seven are numbered from
 * 0. There is no indexer or array, so reading the value for a given number means naming the
 * property or using reflection. Every shift string is null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_shift_cycle_month 
    {

            /// <summary>
            /// id is a plain int starting at 0, while cycle and pid are nullable and start at null.
            /// </summary>
            private int _id;
            /// <summary>
            /// cycle is Nullable&lt;int&gt; with no range check, so any integer or null is stored.
            /// </summary>
            private Nullable<int> _cycle;
            /// <summary>
            /// Each field backs the property of the same number: _shift1 backs shift1, and so on
            /// through _shift31 backing shift31. A name built as "shift" + n exists only for n from
            /// 1 to 31. For example, n = 15 gives shift15, while
            /// typeof(kq_shift_cycle_month).GetProperty("shift" + n) returns null for n = 0 or n =
            /// 32.
            /// </summary>
            private string _shift1;
            private string _shift2;
            private string _shift3;
            private string _shift4;
            private string _shift5;
            private string _shift6;
            private string _shift7;
            private string _shift8;
            private string _shift9;
            private string _shift10;
            private string _shift11;
            private string _shift12;
            private string _shift13;
            private string _shift14;
            private string _shift15;
            private string _shift16;
            private string _shift17;
            private string _shift18;
            private string _shift19;
            private string _shift20;
            private string _shift21;
            private string _shift22;
            private string _shift23;
            private string _shift24;
            private string _shift25;
            private string _shift26;
            private string _shift27;
            private string _shift28;
            private string _shift29;
            private string _shift30;
            private string _shift31;
            /// <summary>
            /// pid is Nullable&lt;int&gt;, the same type as pid in kq_shift_cycle_day and
            /// kq_shift_cycle_week, so values pass between them without conversion, and an int
            /// converts to it implicitly.
            /// </summary>
            private Nullable<int> _pid;


        /// <summary>
        /// The empty public constructor leaves id at 0, cycle and pid null, and every shift string
        /// null.
        /// </summary>
        public kq_shift_cycle_month()
            {
            }
 
            public int id
            {
                get { return _id; }
                set {_id =value;}
            }
           
            
            public Nullable<int> cycle
            {
                get { return _cycle; }
                set {_cycle =value;}
            }
   
            
            /// <summary>
            /// shift1 is the lowest-numbered property; this class has no shift0.
            /// </summary>
            public string shift1
            {
                get { return _shift1; }
                set {_shift1 =value;}
            }
           
            public string shift2
            {
                get { return _shift2; }
                set {_shift2 =value;}
            }
           
            public string shift3
            {
                get { return _shift3; }
                set {_shift3 =value;}
            }
           
            public string shift4
            {
                get { return _shift4; }
                set {_shift4 =value;}
            }
           
            public string shift5
            {
                get { return _shift5; }
                set {_shift5 =value;}
            }
           
            public string shift6
            {
                get { return _shift6; }
                set {_shift6 =value;}
            }
           
            public string shift7
            {
                get { return _shift7; }
                set {_shift7 =value;}
            }
           
            public string shift8
            {
                get { return _shift8; }
                set {_shift8 =value;}
            }
           
            public string shift9
            {
                get { return _shift9; }
                set {_shift9 =value;}
            }
           
            public string shift10
            {
                get { return _shift10; }
                set {_shift10 =value;}
            }
           
            public string shift11
            {
                get { return _shift11; }
                set {_shift11 =value;}
            }
           
            public string shift12
            {
                get { return _shift12; }
                set {_shift12 =value;}
            }
           
            public string shift13
            {
                get { return _shift13; }
                set {_shift13 =value;}
            }
           
            public string shift14
            {
                get { return _shift14; }
                set {_shift14 =value;}
            }
           
            public string shift15
            {
                get { return _shift15; }
                set {_shift15 =value;}
            }
           
            public string shift16
            {
                get { return _shift16; }
                set {_shift16 =value;}
            }
           
            public string shift17
            {
                get { return _shift17; }
                set {_shift17 =value;}
            }
           
            public string shift18
            {
                get { return _shift18; }
                set {_shift18 =value;}
            }
           
            public string shift19
            {
                get { return _shift19; }
                set {_shift19 =value;}
            }
           
            public string shift20
            {
                get { return _shift20; }
                set {_shift20 =value;}
            }
           
            public string shift21
            {
                get { return _shift21; }
                set {_shift21 =value;}
            }
           
            public string shift22
            {
                get { return _shift22; }
                set {_shift22 =value;}
            }
           
            public string shift23
            {
                get { return _shift23; }
                set {_shift23 =value;}
            }
           
            public string shift24
            {
                get { return _shift24; }
                set {_shift24 =value;}
            }
           
            public string shift25
            {
                get { return _shift25; }
                set {_shift25 =value;}
            }
           
            public string shift26
            {
                get { return _shift26; }
                set {_shift26 =value;}
            }
           
            public string shift27
            {
                get { return _shift27; }
                set {_shift27 =value;}
            }
           
            public string shift28
            {
                get { return _shift28; }
                set {_shift28 =value;}
            }
           
            public string shift29
            {
                get { return _shift29; }
                set {_shift29 =value;}
            }
           
            public string shift30
            {
                get { return _shift30; }
                set {_shift30 =value;}
            }
           
            /// <summary>
            /// shift31 is the last numbered property; a number past it has no property to hold its
            /// value.
            /// </summary>
            public string shift31
            {
                get { return _shift31; }
                set {_shift31 =value;}
            }
           
            public Nullable<int> pid
            {
                get { return _pid; }
                set {_pid =value;}
            }

    }

}
