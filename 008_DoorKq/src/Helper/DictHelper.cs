using System.Collections.Generic;

namespace DoorKq.Helper
{
    public class DictHelper
    {
        /// <summary>
        /// 获取mac卡普通时间段sn 控制的50位系统
        /// </summary>
        /// <returns></returns>
        public static IList<string> GetMacTimeSnList()
        {
            IList<string> list = new List<string>();

            // Returns "1" through "50" as text in ascending order, starting at 1 rather than 0.
            for (int i = 1; i <= 50; i++)
            {
                list.Add(i.ToString());
            }

            return list;
        }

        /// <summary>
        /// 获取mac卡普通时间段group 控制的5位系统
        /// </summary>
        /// <returns></returns>
        public static IList<string> GetMacTimeGroupList()
        {
            IList<string> list = new List<string>();

            // Returns "1" through "5" as text. A new list is built on each call, so callers may
            // change it freely.
            for (int i = 1; i <= 5; i++)
            {
                list.Add(i.ToString());
            }

            return list;
        }

        /// <summary>
        /// 获取用户权限类型列表
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValueObj> GetUserPowerTypeList()
        {
            IList<KeyValueObj> list = new List<KeyValueObj>();

            // Keys "1" to "4" run from most to fewest permissions. Raising the bound without
            // adding a branch adds nothing, since unmatched values fall through.
            for (int i = 1; i <= 4; i++)
            {
                if (i == 1)
                {
                    list.Add(new KeyValueObj(i.ToString(), "超级管理员(所有权限)",string.Empty,string.Empty));
                }
                else if (i == 2)
                {
                    list.Add(new KeyValueObj(i.ToString(), "系统管理员(无打印导入导出权限)", string.Empty, string.Empty));
                }
                else if (i == 3)
                {
                    list.Add(new KeyValueObj(i.ToString(), "业务操作员(查询修改权限)", string.Empty, string.Empty));
                }
                else if (i == 4)
                {
                    list.Add(new KeyValueObj(i.ToString(), "系统浏览员(查询权限)", string.Empty, string.Empty));
                }
            }


            return list;
        }

    }
}
