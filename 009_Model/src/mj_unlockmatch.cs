/*
 * Holds the ints sysid, mac_no and match_sn, the strings name and remark, and five ints group_sn1
 * to group_sn5, each behind a plain get/set property.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class mj_unlockmatch 
    {

            private int _sysid;
            /// <summary>
            /// mac_no is an int, like the same-named property in mj_mactime and mj_swipetime.
            /// </summary>
            private int _mac_no;
            private int _match_sn;
            private string _name;
            private string _remark;
            /// <summary>
            /// The five group_sn values are separate int fields numbered 1 to 5, with no array or
            /// indexer. Each starts at 0, so an unset slot reads the same as one assigned 0. No
            /// check ties them to any other record or prevents duplicates among them.
            /// </summary>
            private int _group_sn1;
            private int _group_sn2;
            private int _group_sn3;
            private int _group_sn4;
            private int _group_sn5;

           
            public int sysid
            {
                get { return _sysid; }
                set {_sysid =value;}
            }
           
            public int mac_no
            {
                get { return _mac_no; }
                set {_mac_no =value;}
            }
           
            public int match_sn
            {
                get { return _match_sn; }
                set {_match_sn =value;}
            }
           
            public string name
            {
                get { return _name; }
                set {_name =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }
           
            public int group_sn1
            {
                get { return _group_sn1; }
                set {_group_sn1 =value;}
            }
           
            public int group_sn2
            {
                get { return _group_sn2; }
                set {_group_sn2 =value;}
            }
           
            public int group_sn3
            {
                get { return _group_sn3; }
                set {_group_sn3 =value;}
            }
           
            public int group_sn4
            {
                get { return _group_sn4; }
                set {_group_sn4 =value;}
            }
           
            public int group_sn5
            {
                get { return _group_sn5; }
                set {_group_sn5 =value;}
            }

    }

}
