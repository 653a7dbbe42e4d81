/*
 * Holds an int sysid and four strings behind plain properties with no validation. startdate and
 * enddate are strings, so the class accepts any text and does not check that one comes before the
 * other. Code that needs them as dates has to parse them itself.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_holiday 
    {

            private int _sysid;
            private string _name;
            private string _startdate;
            private string _enddate;
            private string _remark;

           
            public int sysid
            {
                get { return _sysid; }
                set {_sysid =value;}
            }
           
            public string name
            {
                get { return _name; }
                set {_name =value;}
            }
           
            public string startdate
            {
                get { return _startdate; }
                set {_startdate =value;}
            }
           
            public string enddate
            {
                get { return _enddate; }
                set {_enddate =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }

    }

}
