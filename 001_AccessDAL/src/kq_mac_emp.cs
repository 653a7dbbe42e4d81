/*
 * Stores and reads the links between attendance machines and employees in an OleDb database. It
 * can wipe the kq_mac_emp table, bulk-insert rows, or return rows joined with machine, employee
 * and department data. AddList builds one parameterized insert per model and passes them all to
 * DbHelperOleDb.ExecuteDao in one Hashtable. getList appends the caller's filter text to a fixed
 * query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;

namespace AccessDAL
{
    /// <summary>
    /// 数据访问类:考勤机人员
    /// </summary>
    public class kq_mac_emp : Ikq_mac_emp
    {
        public kq_mac_emp()
        { }
        #region

        /// <summary>
        /// 清空所有数据
        /// </summary>
        /// <returns>int</returns>
        public int clear()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from kq_mac_emp");

            // Returns whatever DbHelperOleDb.ExecuteSql reports for the unfiltered delete.
            return DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        /// <summary> 
        /// 批量增加数据  
        /// </summary> 
        public int AddList(IList<Model.kq_mac_emp> modelList)
        {
            Hashtable hashSql = new Hashtable();
            foreach (Model.kq_mac_emp model in modelList)
            {

                // A new StringBuilder per model is required because it is the Hashtable key.
                // StringBuilder keys compare by reference, so identical insert texts do not
                // collide and throw on Add.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into kq_mac_emp(");
                strSql.Append("mac_no,emp_no,ipaddr,card_no,pwd,emp_type,timegroup,mactime,havefinger,haveface,havepalam,havedtface,emp_name");
                strSql.Append(") values (");
                strSql.Append("@mac_no,@emp_no,@ipaddr,@card_no,@pwd,@emp_type,@timegroup,@mactime,@havefinger,@haveface,@havepalam,@havedtface,@emp_name");
                strSql.Append(") ");
                // OleDb binds parameters by position, not name, so this array must follow the
                // column order in the insert text.
                OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@ipaddr", OleDbType.VarChar,20),
					new OleDbParameter("@card_no", OleDbType.VarChar,20),
					new OleDbParameter("@pwd", OleDbType.VarChar,20),
					new OleDbParameter("@emp_type", OleDbType.VarChar,20),
					new OleDbParameter("@timegroup", OleDbType.Integer,4),
					new OleDbParameter("@mactime", OleDbType.VarChar,20),
					new OleDbParameter("@havefinger", OleDbType.Integer,4),
					new OleDbParameter("@haveface", OleDbType.Integer,4),
					new OleDbParameter("@havepalam", OleDbType.Integer,4),
					new OleDbParameter("@havedtface", OleDbType.Integer,4),
					new OleDbParameter("@emp_name", OleDbType.VarChar,20)};
                parameters[0].Value = model.mac_no;
                parameters[1].Value = model.emp_no;
                parameters[2].Value = model.ipaddr;
                parameters[3].Value = model.card_no;
                parameters[4].Value = model.pwd;
                parameters[5].Value = model.emp_type;
                parameters[6].Value = model.timegroup;
                parameters[7].Value = model.mactime;
                parameters[8].Value = model.havefinger;
                parameters[9].Value = model.haveface;
                parameters[10].Value = model.havepalam;
                parameters[11].Value = model.havedtface;
                parameters[12].Value = model.emp_name;

                // Hashtable does not keep insertion order, so rows may be sent in any order.
                hashSql.Add(strSql, parameters);
            }
            DbHelperOleDb.ExecuteDao(hashSql, "kq_mac_emp");

            // Returns 1 whatever the list held, including an empty list.
            return 1;
        }
        #endregion  
        public DataTable getList(string strWhere)
        {
            // The inner join with dic_machine drops rows whose mac_no has no machine entry. The
            // left joins keep rows with no employee or department, leaving dept_name null. WHERE
            // 1=1 lets any filter be appended as " and ...".
            string s = @" SELECT a.*,d.name as dept_name FROM (SELECT a.*,c.dept_sn FROM (SELECT a.*,b.remark FROM kq_mac_emp a,dic_machine b where a.mac_no=b.mac_no)a
                                   LEFT JOIN dic_employee c on a.emp_no=c.emp_no)a
                                   LEFT JOIN dic_dept d on a.dept_sn=d.dept_sn
                                   WHERE 1=1";
            // strWhere must not be null; a blank filter adds nothing. A filter is inserted as raw
            // SQL text and must use alias a for these columns.
            if (strWhere.Trim() != "")
            {
                s = s + strWhere;
            }
            // The sort is appended after the filter, so the filter must not contain its own order
            // by.
            s = s + " order by a.mac_no,a.emp_no";
            return DbHelperOleDb.GetDataTable(s);
        }
    }
}
