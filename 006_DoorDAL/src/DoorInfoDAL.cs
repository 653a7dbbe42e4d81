/*
 * Reads door records for the door-access data layer, either through the inherited dbContext with
 * LINQ or by passing raw SQL to the inherited GetSqlList. Doors can be filtered by machine, floor
 * or door key, returned with their floor name joined on, or merged with floors into one flat list
 * for building a tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using DoorEF;


namespace DoorDAL
{
    public class DoorInfoDAL:DALCommon<mj_doorinfo,DoorEntities>
    {
        /// <summary>
        /// Find looks the door up by its key, door_sn.
        /// </summary>
        public mj_doorinfo GetEntity(string door_sn)
        {
            return dbContext.mj_doorinfo.Find(door_sn);
        }
        public IList<mj_doorinfo> GetList()
        {
            var list = from t in dbContext.mj_doorinfo
                       select t;
            return list.ToList();
        }
        public IList<mj_doorinfo> GetList(string mac_sn)
        {
            var list = from t in dbContext.mj_doorinfo
                       where t.mac_sn == mac_sn
                       select t;
            return list.ToList();
        }
        public IList<mj_doorinfo> GetList(string floor_sn,string door_sn)
        {
            IList<mj_doorinfo> list = null;
            // Only an exact empty string switches a filter off; a null argument is not
            // string.Empty, so it is compared in the query as a value. When both arguments are
            // empty the method falls through to the unfiltered GetList.
            if (floor_sn!=string.Empty&&door_sn!=string.Empty)
            {
                var q = from t in dbContext.mj_doorinfo
                    where t.floor_sn == floor_sn && t.door_sn == door_sn
                    select t;
                list = q.ToList();
            }
                else if (floor_sn!=string.Empty)
                {
                    var q = from t in dbContext.mj_doorinfo
                            where t.floor_sn == floor_sn 
                            select t;
                    list = q.ToList();
                }
                else if (door_sn != string.Empty)
            {
                var q = from t in dbContext.mj_doorinfo
                        where t.door_sn == door_sn
                        select t;
                list = q.ToList();
            }
            else
            {
                list = GetList();
            }
            return list;
        }
        public IList<mj_doorinfo_view> GetSqlList(string mac_sn)
        {
            string strSql = string.Empty;
            string strWhere = string.Empty;
            // The left join keeps doors whose floor_sn has no matching dic_floor row; for those
            // doors floor_name is null.
            strSql = @"Select a.*,b.name as floor_name
                       from mj_doorinfo a
                       left join dic_floor b
                             on a.floor_sn=b.floor_sn
                       where a.mac_sn='{0}'";
            // Each single quote is doubled so mac_sn stays inside the SQL string literal, e.g.
            // O'Neil becomes O''Neil. A null mac_sn is matched as an empty string.
            strSql = string.Format(strSql, (mac_sn ?? string.Empty).Replace("'", "''"));
            return GetSqlList<mj_doorinfo_view>(strSql);
        }
        public IList<mj_floordoorinfo_view> GetFloorDoorTreeList()
        {
            string strSql = string.Empty;
            string strWhere = string.Empty;
            // Both halves return an id, a name, a parent id and a 'y'/'n' door flag, so a door's
            // parent is its floor and a floor's parent is p_floor_sn. The union also drops
            // duplicate rows.
            strSql = @"Select door_sn,name,floor_sn,'y' as isDoor from mj_doorinfo
                       union
                       Select floor_sn,name,p_floor_sn,'n' as isDoor from dic_floor";
              return GetSqlList<mj_floordoorinfo_view>(strSql);

        }
    }
}
