/*
 * Holds an int id, a nullable int cycle, seven strings shift0 to shift6 and a nullable int pid
 * behind plain properties with no checks. The empty constructor leaves the shifts and the nullable
 * values null and id at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_shift_cycle_week 
    {

            private int _id;
            private Nullable<int> _cycle;
            /// <summary>
            /// The shift properties here are numbered 0 to 6, unlike shift1 to shift31 in
            /// kq_shift_cycle_month, so code that builds a name from a number uses n from 0 to 6
            /// here. For example, n = 0 gives shift0, which has no counterpart in the month class,
            /// and n = 7 names no property.
            /// </summary>
            private string _shift0;
            private string _shift1;
            private string _shift2;
            private string _shift3;
            private string _shift4;
            private string _shift5;
            private string _shift6;
            /// <summary>
            /// pid is Nullable&lt;int&gt;, as in kq_shift_cycle_day and kq_shift_cycle_month.
            /// </summary>
            private Nullable<int> _pid;

           
        public kq_shift_cycle_week()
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
   
            
            public string shift0
            {
                get { return _shift0; }
                set {_shift0 =value;}
            }
            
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
           
            public Nullable<int> pid
            {
                get { return _pid; }
                set {_pid =value;}
            }

    }

}
