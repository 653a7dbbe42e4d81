/*
 * Holds an int id, a nullable int dayindex, a string shiftid and a nullable int pid behind plain
 * properties. Because dayindex and pid are Nullable<int>, they start as null rather than 0 and can
 * carry a missing value distinctly. shiftid is a string as in dic_dept and dic_employee.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_shift_cycle_day 
    {

            private int _id;
            private Nullable<int> _dayindex;
            private string _shiftid;
            private Nullable<int> _pid;


        public kq_shift_cycle_day()
            {
            }
            public int id
            {
                get { return _id; }
                set {_id =value;}
            }
           
            public Nullable<int> dayindex
            {
                get { return _dayindex; }
                set {_dayindex =value;}
            }
           
            public string shiftid
            {
                get { return _shiftid; }
                set {_shiftid =value;}
            }
           
            public Nullable<int> pid
            {
                get { return _pid; }
                set {_pid =value;}
            }

    }

}
