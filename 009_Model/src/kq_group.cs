/*
 * Holds an int id and two strings, group_code and group_name, each a plain get/set property with
 * no checks; id is 0 and both strings are null until set.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_group 
    {

            private int _id;
            private string _group_code;
            private string _group_name;

           
            public int id
            {
                get { return _id; }
                set {_id =value;}
            }
           
            public string group_code
            {
                get { return _group_code; }
                set {_group_code =value;}
            }
           
            public string group_name
            {
                get { return _group_name; }
                set {_group_name =value;}
            }

    }

}
