/*
 * Rebuilds the dic_employee_extend summary table from mj_fpdata, giving one row per emp_no with a
 * count or flag for each enrolment kind, chosen by fpindex range. batchUpdate first empties the
 * table and then refills it with a single insert-select, run as two separate statements.
 */
using System.Data.OleDb;
using IDAL;

namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:dic_employee_extend
	/// </summary>
	public class dic_employee_extend:Idic_employee_extend
	{
		public dic_employee_extend()
		{}
        #region BasicMethod

        /// <summary>
        /// 批量更新人员库人员信息
        /// </summary>
        /// <returns></returns>
        public int batchUpdate()
        {
                // Jet 一次只执行一条语句，且无 truncate：先清空再插入
                DbHelper.DbHelperOleDb.ExecuteSql("delete from dic_employee_extend");
                // Each inner branch yields rows with one nonzero column. UNION drops identical
                // rows, and the outer max per emp_no merges them, so the single-index kinds end up
                // as 0 or 1 while fpcount and palmcount are counts. Example: indexes 0, 3 and 11
                // give fpcount 2, cardcount 1 and all others 0. An employee with no row in any
                // listed range gets no row at all.
                string strsql = @" insert into dic_employee_extend(emp_no,fpcount,pwdcount,cardcount,facecount,palmcount,vfacecount)
                                SELECT 
                                emp_no,max(fp) as fpcount,max(pwd) as pwdcount,max(card) as cardcount,max(face) as facecount,max(palm) as palmcount,max(vface) as vfacecount
                                FROM (
                                SELECT emp_no, Count(*) AS fp,0 as pwd,0 as card,0 as face,0 as palm,0 as vface
                                FROM mj_fpdata
                                WHERE fpindex between 0 and 9
                                GROUP BY emp_no
                                UNION 
                                SELECT emp_no, 0 AS fp,1 as pwd,0 as card,0 as face,0 as palm,0 as vface
                                FROM mj_fpdata 
                                WHERE fpindex = 10
                                UNION 
                                SELECT emp_no, 0 as fp,0 as pwd,1 as card,0 as face,0 as palm,0 as vface
                                FROM mj_fpdata 
                                WHERE fpindex = 11
                                UNION 
                                SELECT emp_no, 0 AS fp,0 as pwd,0 as card,1 as face,0 as palm,0 as vface
                                FROM mj_fpdata 
                                WHERE fpindex = 12
                                union 
                                SELECT emp_no, 0 AS fp,0 as pwd,0 as card,0 as face,Count(*) as palm,0 as vface
                                FROM mj_fpdata
                                WHERE fpindex between 13 and 16
                                GROUP BY emp_no
                                UNION 
                                SELECT emp_no, 0 as fp,0 as pwd,0 as card,0 as face,0 as palm,1 as vface
                                FROM mj_fpdata 
                                WHERE fpindex = 30) a
                                GROUP BY emp_no";

                DbHelper.DbHelperOleDb.ExecuteSql(strsql);
                // Always returns 0; the affected row count is not passed back.
                return 0;         
        }


        #endregion  BasicMethod
	}
}
