/*
 * Produces readable serial IDs of the form head-yyMMdd-NNNN from a per-name counter row that
 * restarts each day. GetID creates the row on first use and resets maxid when the stored date is
 * not today. It then rereads today's row, increments maxid and saves it.
 */
using System;
using System.Linq;

using System.Data.Entity;
using HREF;
using CommonLib;

namespace HRDAL
{
    /// <summary>
    /// sys_id_generator 目前只是使用 GetID方法
    /// </summary>
    public class SysIdGenDAL : DALCommon<sys_id_generator, HREntities>
    {
        /// <summary>
        /// 获取ID 标识
        /// </summary>
        /// <returns></returns>
        public string GetID(string defname)
        {
            string headName = defname;

            flag = true;
            errorMessage = string.Empty;

            // Worked example: defname "EMP" with a stored headname "E" has its maxid reset to 0 on
            // the first call of a day and returns "E-yyMMdd-0001". The next call that day gives
            // "-0002", and PadLeft only pads, so 10000 shows as five digits.
            string curDate = DateTime.Now.ToString("yyMMdd");
            sys_id_generator entity = this.dbContext.sys_id_generator.Find(defname);
            
            if (entity == null)
            {
                entity       = new sys_id_generator();
                entity.defname = defname;
                // A brand-new row uses defname itself as the head.
                entity.headname = defname;
                entity.maxid    = 0;
                entity.curdate = curDate;

                InsertEntity(entity);
            }
            else
            {
                headName = entity.headname;
                if (entity.curdate == null || entity.curdate.Equals(curDate) == false)
                {
                    entity.curdate = curDate;
                    entity.maxid = 0;
                    UpdateEntity(entity);
                }
            }

            sys_id_generator entityNew = (from o in dbContext.sys_id_generator
                                          where o.defname == defname &&
                                                o.curdate == curDate
                                          select o).FirstOrDefault();
            int idValue = 0;
            // If no row matches today's date, idValue stays 0 and the suffix is 0000.
            if (entityNew != null)
            {
                idValue = Encode.ConvertInt(entityNew.maxid) + 1;
                entityNew.maxid = idValue;
                UpdateEntity(entityNew);
            }

            return headName + "-" + curDate + "-" + idValue.ToString().PadLeft(4, '0');
        }
    }
}
