/*
 * Data-access class that reads and writes employee rows in an OLE DB database and returns them as
 * model objects, lists or DataTables. It implements IDAL.Idic_employee, and every query goes
 * through the static DbHelperOleDb helper, so the class holds no state of its own. Add, Update and
 * UpdateEmployeeForBriroVel build parameter arrays whose order follows the placeholders in the SQL
 * text; the OLE DB provider binds text-command parameters by position, not by name. Delete also
 * clears rows keyed by the same emp_no in seven other tables. UpdateEmployeeForBriroVel calls
 * Exists first and then chooses between an update and an insert.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Model;
using DbHelper;

namespace AccessDAL
{
    /// <summary>
    /// 数据访问类:dic_employee
    /// </summary>
    public class dic_employee : IDAL.Idic_employee
    {

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Hands the key column and table name to the helper, which works out the largest
            // emp_no in dic_employee.
            return DbHelper.DbHelperOleDb.GetMaxID("emp_no", "dic_employee");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int emp_no)
        {
            // Counts matching rows instead of fetching them; the helper turns that count into the
            // bool result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from dic_employee");
            strSql.Append(" where ");
            strSql.Append(" emp_no = @emp_no  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
            parameters[0].Value = emp_no;

            return DbHelper.DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.dic_employee model)
        {
         
            // Builds a full-row insert that writes all 28 columns, including emp_no, so the caller
            // supplies the key; GetMaxId can help choose one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into dic_employee(");
            strSql.Append("emp_no,card_no,emp_name,sex,dept_sn,emp_macpower,isfxp,pwd,isusemj,isregcard,isregpwd,remark,mac_no,mjtime,timegroup,shiftid,photopath,isleave,leavedate,telephone,pycode,status,createtime,ruleid,nation,birthday,idcardno,address");
            strSql.Append(") values (");
            strSql.Append("@emp_no,@card_no,@emp_name,@sex,@dept_sn,@emp_macpower,@isfxp,@pwd,@isusemj,@isregcard,@isregpwd,@remark,@mac_no,@mjtime,@timegroup,@shiftid,@photopath,@isleave,@leavedate,@telephone,@pycode,@status,@createtime,@ruleid,@nation,@birthday,@idcardno,@address");
            strSql.Append(") ");

            // Parameters are declared in the same order as the column list above, because OLE DB
            // fills the @ placeholders by position; a new column has to go into the SQL text and
            // this array at the same index.
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@card_no", OleDbType.VarChar,16),
					new OleDbParameter("@emp_name", OleDbType.VarChar,64),
					new OleDbParameter("@sex", OleDbType.VarChar,8),
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32),
					new OleDbParameter("@emp_macpower", OleDbType.Integer,4),
					new OleDbParameter("@isfxp", OleDbType.Boolean,1),
					new OleDbParameter("@pwd", OleDbType.VarChar,16),
					new OleDbParameter("@isusemj", OleDbType.Boolean,1),
					new OleDbParameter("@isregcard", OleDbType.Boolean,1),
					new OleDbParameter("@isregpwd", OleDbType.Boolean,1),
					new OleDbParameter("@remark", OleDbType.VarChar,100),
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@mjtime", OleDbType.VarChar,255),
					new OleDbParameter("@timegroup", OleDbType.VarChar,255),
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@photopath", OleDbType.VarChar,255),
					new OleDbParameter("@isleave", OleDbType.Boolean,1),
					new OleDbParameter("@leavedate", OleDbType.VarChar,16),
					new OleDbParameter("@telephone", OleDbType.VarChar,32),
					new OleDbParameter("@pycode", OleDbType.VarChar,25),
					new OleDbParameter("@status", OleDbType.VarChar,2),
					new OleDbParameter("@createtime", OleDbType.VarChar,16),
					new OleDbParameter("@ruleid", OleDbType.Integer,4),
					new OleDbParameter("@nation", OleDbType.VarChar,64),
					new OleDbParameter("@birthday", OleDbType.VarChar,16),
					new OleDbParameter("@idcardno", OleDbType.VarChar,32),
					new OleDbParameter("@address", OleDbType.VarChar,128)};
            // Each value comes straight from the model with no conversion; index n here matches
            // the nth declared parameter and the nth column.
            parameters[0].Value = model.emp_no;
            parameters[1].Value = model.card_no;
            parameters[2].Value = model.emp_name;
            parameters[3].Value = model.sex;
            parameters[4].Value = model.dept_sn;
            parameters[5].Value = model.emp_macpower;
            parameters[6].Value = model.isfxp;
            parameters[7].Value = model.pwd;
            parameters[8].Value = model.isusemj;
            parameters[9].Value = model.isregcard;
            parameters[10].Value = model.isregpwd;
            parameters[11].Value = model.remark;
            parameters[12].Value = model.mac_no;
            parameters[13].Value = model.mjtime;
            parameters[14].Value = model.timegroup;
            parameters[15].Value = model.shiftid;
            parameters[16].Value = model.photopath;
            parameters[17].Value = model.isleave;
            parameters[18].Value = model.leavedate;
            parameters[19].Value = model.telephone;
            parameters[20].Value = model.pycode;
            parameters[21].Value = model.status;
            parameters[22].Value = model.createtime;
            parameters[23].Value = model.ruleid;
            parameters[24].Value = model.nation;
            parameters[25].Value = model.birthday;
            parameters[26].Value = model.idcardno;
            parameters[27].Value = model.address;

            DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.dic_employee model)
        {
            // Rewrites every column of the row whose emp_no matches and leaves untouched columns
            // such as card_status, custcode and emp_ver, which only the BriroVel methods below
            // write.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update dic_employee set ");
            strSql.Append(" emp_no = @emp_no , ");
            strSql.Append(" card_no = @card_no , ");
            strSql.Append(" emp_name = @emp_name , ");
            strSql.Append(" sex = @sex , ");
            strSql.Append(" dept_sn = @dept_sn , ");
            strSql.Append(" emp_macpower = @emp_macpower , ");
            strSql.Append(" isfxp = @isfxp , ");
            strSql.Append(" pwd = @pwd , ");
            strSql.Append(" isusemj = @isusemj , ");
            strSql.Append(" isregcard = @isregcard , ");
            strSql.Append(" isregpwd = @isregpwd , ");
            strSql.Append(" remark = @remark , ");
            strSql.Append(" mac_no = @mac_no , ");
            strSql.Append(" mjtime = @mjtime , ");
            strSql.Append(" timegroup = @timegroup , ");
            strSql.Append(" shiftid = @shiftid , ");
            strSql.Append(" photopath = @photopath , ");
            strSql.Append(" isleave = @isleave , ");
            strSql.Append(" leavedate = @leavedate , ");
            strSql.Append(" telephone = @telephone , ");
            strSql.Append(" pycode = @pycode , ");
            strSql.Append(" status = @status , ");
            strSql.Append(" createtime = @createtime,  ");
            strSql.Append(" ruleid = @ruleid,  ");
            strSql.Append(" nation = @nation,  ");
            strSql.Append(" birthday = @birthday,  ");
            strSql.Append(" idcardno = @idcardno,  ");
            strSql.Append(" address = @address  ");
            strSql.Append(" where emp_no=@emp_no  ");
            // Same types and sizes as in Add, so text is declared with the same lengths for both
            // operations.
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@card_no", OleDbType.VarChar,16),
					new OleDbParameter("@emp_name", OleDbType.VarChar,64),
					new OleDbParameter("@sex", OleDbType.VarChar,8),
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32),
					new OleDbParameter("@emp_macpower", OleDbType.Integer,4),
					new OleDbParameter("@isfxp", OleDbType.Boolean,1),
					new OleDbParameter("@pwd", OleDbType.VarChar,16),
					new OleDbParameter("@isusemj", OleDbType.Boolean,1),
					new OleDbParameter("@isregcard", OleDbType.Boolean,1),
					new OleDbParameter("@isregpwd", OleDbType.Boolean,1),
					new OleDbParameter("@remark", OleDbType.VarChar,100),
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@mjtime", OleDbType.VarChar,255),
					new OleDbParameter("@timegroup", OleDbType.VarChar,255),
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@photopath", OleDbType.VarChar,255),
					new OleDbParameter("@isleave", OleDbType.Boolean,1),
					new OleDbParameter("@leavedate", OleDbType.VarChar,16),
					new OleDbParameter("@telephone", OleDbType.VarChar,32),
					new OleDbParameter("@pycode", OleDbType.VarChar,25),
					new OleDbParameter("@status", OleDbType.VarChar,2),
					new OleDbParameter("@createtime", OleDbType.VarChar,16),
					new OleDbParameter("@ruleid", OleDbType.Integer,4),
					new OleDbParameter("@nation", OleDbType.VarChar,64),
					new OleDbParameter("@birthday", OleDbType.VarChar,16),
					new OleDbParameter("@idcardno", OleDbType.VarChar,32),
					new OleDbParameter("@address", OleDbType.VarChar,128)};
            parameters[0].Value = model.emp_no;
            parameters[1].Value = model.card_no;
            parameters[2].Value = model.emp_name;
            parameters[3].Value = model.sex;
            parameters[4].Value = model.dept_sn;
            parameters[5].Value = model.emp_macpower;
            parameters[6].Value = model.isfxp;
            parameters[7].Value = model.pwd;
            parameters[8].Value = model.isusemj;
            parameters[9].Value = model.isregcard;
            parameters[10].Value = model.isregpwd;
            parameters[11].Value = model.remark;
            parameters[12].Value = model.mac_no;
            parameters[13].Value = model.mjtime;
            parameters[14].Value = model.timegroup;
            parameters[15].Value = model.shiftid;
            parameters[16].Value = model.photopath;
            parameters[17].Value = model.isleave;
            parameters[18].Value = model.leavedate;
            parameters[19].Value = model.telephone;
            parameters[20].Value = model.pycode;
            parameters[21].Value = model.status;
            parameters[22].Value = model.createtime;
            parameters[23].Value = model.ruleid;
            parameters[24].Value = model.nation;
            parameters[25].Value = model.birthday;
            parameters[26].Value = model.idcardno;
            parameters[27].Value = model.address;

            // The helper's affected-row count decides the result, so a missing emp_no yields false
            // instead of an exception.
            int rows = DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int emp_no)
        {
            // Removes the employee row first and keeps its affected-row count, which alone decides
            // the return value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dic_employee ");
            strSql.Append(" where emp_no=@emp_no ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
            parameters[0].Value = emp_no;

            // The dependent deletes below run whether or not the employee row existed, so calling
            // this for an unknown emp_no still clears any orphaned rows in those tables.
            int rows = DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // emp_no is an int, so string.Format writes a bare number; for emp_no 42 the first
            // statement becomes "delete from kq_emp_shift where emp_no=42".
            string str = "delete from {0} where emp_no={1}";
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "kq_emp_shift", emp_no));
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "kq_dailyreport", emp_no));
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "mj_swipetime", emp_no));
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "kq_leave", emp_no));
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "mj_fpdata", emp_no));
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "mj_emp_power", emp_no));
            DbHelper.DbHelperOleDb.ExecuteSql(string.Format(str, "dic_employee_extend", emp_no));
            // Only the main delete counts here; zero rows in the related tables do not affect the
            // result.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.dic_employee GetModel(int emp_no)
        {
            // Reads one row by key and copies it field by field into a new model; the model is
            // returned only when a row is found.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select emp_no, card_no, emp_name, sex, dept_sn, emp_macpower, isfxp, pwd, isusemj, isregcard, isregpwd, remark, mac_no, mjtime, timegroup, shiftid, photopath, isleave, leavedate, telephone, pycode, status, createtime,ruleid,nation,birthday,idcardno,address  ");
            strSql.Append("  from dic_employee ");
            strSql.Append(" where emp_no=@emp_no ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
            parameters[0].Value = emp_no;

            // The model is created before the query but is discarded on the no-row path, which
            // returns null instead.
            Model.dic_employee model = new Model.dic_employee();
            DataTable ds = DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString(), parameters);
            // Only the first row is read, since emp_no is the lookup key.
            if (ds.Rows.Count > 0)
            {
                // emp_no is parsed without an empty check, because the where clause guarantees the
                // column matches the given number.
                model.emp_no = int.Parse(ds.Rows[0]["emp_no"].ToString());
                model.card_no = ds.Rows[0]["card_no"].ToString();
                model.emp_name = ds.Rows[0]["emp_name"].ToString();
                model.sex = ds.Rows[0]["sex"].ToString();
                model.dept_sn = ds.Rows[0]["dept_sn"].ToString();
                // A NULL column gives DBNull, whose ToString is an empty string, so numeric fields
                // skip parsing and keep the model's default value.
                if (ds.Rows[0]["emp_macpower"].ToString() != "")
                {
                    model.emp_macpower = int.Parse(ds.Rows[0]["emp_macpower"].ToString());
                }
                if (ds.Rows[0]["isfxp"].ToString() != "")
                {
                    // Booleans are accepted as "1" or as "true" in any case, covering both numeric
                    // and Yes/No storage; for example "True" lowers to "true" and gives true,
                    // while "0" or "False" gives false.
                    if ((ds.Rows[0]["isfxp"].ToString() == "1") || (ds.Rows[0]["isfxp"].ToString().ToLower() == "true"))
                    {
                        model.isfxp = true;
                    }
                    else
                    {
                        model.isfxp = false;
                    }
                }
                // Text columns are copied with ToString, so a NULL becomes an empty string rather
                // than null.
                model.pwd = ds.Rows[0]["pwd"].ToString();
                if (ds.Rows[0]["isusemj"].ToString() != "")
                {
                    if ((ds.Rows[0]["isusemj"].ToString() == "1") || (ds.Rows[0]["isusemj"].ToString().ToLower() == "true"))
                    {
                        model.isusemj = true;
                    }
                    else
                    {
                        model.isusemj = false;
                    }
                }
                // Same "1"/"true" rule as isfxp; an empty value leaves the model's default
                // untouched.
                if (ds.Rows[0]["isregcard"].ToString() != "")
                {
                    if ((ds.Rows[0]["isregcard"].ToString() == "1") || (ds.Rows[0]["isregcard"].ToString().ToLower() == "true"))
                    {
                        model.isregcard = true;
                    }
                    else
                    {
                        model.isregcard = false;
                    }
                }
                if (ds.Rows[0]["isregpwd"].ToString() != "")
                {
                    if ((ds.Rows[0]["isregpwd"].ToString() == "1") || (ds.Rows[0]["isregpwd"].ToString().ToLower() == "true"))
                    {
                        model.isregpwd = true;
                    }
                    else
                    {
                        model.isregpwd = false;
                    }
                }
                model.remark = ds.Rows[0]["remark"].ToString();
                // mac_no follows the same empty-means-default rule as emp_macpower.
                if (ds.Rows[0]["mac_no"].ToString() != "")
                {
                    model.mac_no = int.Parse(ds.Rows[0]["mac_no"].ToString());
                }
                model.mjtime = ds.Rows[0]["mjtime"].ToString();
                model.timegroup = ds.Rows[0]["timegroup"].ToString();
                model.shiftid = ds.Rows[0]["shiftid"].ToString();
                model.photopath = ds.Rows[0]["photopath"].ToString();
                // isleave is decoded with the same two accepted forms as the other flags.
                if (ds.Rows[0]["isleave"].ToString() != "")
                {
                    if ((ds.Rows[0]["isleave"].ToString() == "1") || (ds.Rows[0]["isleave"].ToString().ToLower() == "true"))
                    {
                        model.isleave = true;
                    }
                    else
                    {
                        model.isleave = false;
                    }
                }
                model.leavedate = ds.Rows[0]["leavedate"].ToString();
                model.telephone = ds.Rows[0]["telephone"].ToString();
                model.pycode = ds.Rows[0]["pycode"].ToString();
                model.status = ds.Rows[0]["status"].ToString();
                model.createtime = ds.Rows[0]["createtime"].ToString();
                model.nation = ds.Rows[0]["nation"].ToString();
                model.birthday = ds.Rows[0]["birthday"].ToString();
                model.idcardno = ds.Rows[0]["idcardno"].ToString();
                model.address = ds.Rows[0]["address"].ToString();
                // ruleid is parsed last and only when present; a NULL keeps the model's default.
                if (ds.Rows[0]["ruleid"].ToString() != "")
                {
                    model.ruleid = int.Parse(ds.Rows[0]["ruleid"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            // strWhere is appended as raw SQL text after "where", so the caller writes the full
            // condition; it must not be null because Trim is called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM dic_employee ");
            // An empty or all-blank condition drops the where clause and returns the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            // Builds "select [top n] * from dic_employee [where ...] order by ...", for example
            // Top 10 with order "emp_no" gives "select  top 10  *  FROM dic_employee  order by
            // emp_no".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Zero or a negative Top leaves out the top clause, so every matching row is returned.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM dic_employee ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The order clause is always appended, so filedOrder must hold at least one column
            // name or the statement is not valid SQL.
            strSql.Append(" order by " + filedOrder);
            return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得员工基本信息
        /// </summary>
        public IList<Model.view_employee_base> GetBaseList()
        {
            // Starts with an empty list so callers get an empty collection, not null, when there
            // is nothing to return.
            IList<view_employee_base> modelList = new List<view_employee_base>();
            StringBuilder strSql = new StringBuilder();
            // The comma join with a where condition is an inner join, so employees whose dept_sn
            // has no match in dic_dept are left out.
            strSql.Append(" select a.emp_no,a.emp_name,b.name as dept_name ");
            strSql.Append(" FROM dic_employee a , dic_dept b ");
            strSql.Append(" where a.dept_sn = b.dept_sn");
            strSql.Append(" order by a.emp_no");
            DataTable dt = DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    view_employee_base model = new view_employee_base();
                    // emp_no is parsed without an empty check, since it is the employee key and
                    // the join only yields real employee rows.
                    model.emp_no = int.Parse(dr["emp_no"].ToString());
                    model.emp_name = dr["emp_name"].ToString();
                    model.dept_name = dr["dept_name"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// Returns employees with their department name and credential counts from
        /// dic_employee_extend. The inner query adds dept_name through an inner join, and the left
        /// join then keeps employees with no extend row, whose count columns come back as NULL.
        /// strWhere is raw SQL added after that join, so its conditions can refer to alias a for
        /// employee and department fields or to c for the counts; results are sorted by emp_no.
        /// </summary>
        public DataTable GetCustomList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select a.*,c.fpcount,c.pwdcount,c.cardcount,c.facecount,c.palmcount,c.vfacecount  from (select a.*,b.name as dept_name ");
            strSql.Append(" FROM dic_employee a , dic_dept b ");
            strSql.Append(" where a.dept_sn = b.dept_sn) a");
            strSql.Append(" left join dic_employee_extend c ");
            strSql.Append(" on a.emp_no=c.emp_no");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where  " + strWhere);
            }
            strSql.Append(" order by a.emp_no");
            return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        public void UpdateEmployeeForBriroVel(EmpBriroVel model)
        {
            string sql = string.Empty;

            // isregcard is derived from the status: true only when card_status equals
            // BriroVel_CARD_STATUS.YES, false for every other value.
            bool regcard = false;
            if (model.card_status == (int)BriroVel_CARD_STATUS.YES)
            {
                regcard = true;
            }

            // Chooses update or insert by first checking whether the key exists; this takes two
            // round trips, and nothing here holds a lock between them.
            if (Exists(model.emp_no))
            {
                // This update touches only the fields carried by EmpBriroVel; other columns such
                // as photopath or mac_no keep their values.
                sql = @" update dic_employee 
                            set    card_no=@card_no,emp_name=@emp_name,dept_sn=@dept_sn,isregcard=@isregcard,
                                   telephone=@telephone,status=@status,idcardno=@idcardno,card_status=@card_status,custcode=@custcode,emp_ver=@emp_ver
                            where  emp_no=@emp_no";
            }
            else
            {
                // emp_no is placed last in the insert column list so that it lines up with its
                // position in the update's where clause, which lets one parameter array serve both
                // statements.
                sql = @" insert into dic_employee(card_no,emp_name,dept_sn,isregcard,telephone,
                                                     status,idcardno,card_status,custcode,emp_ver,emp_no)
                            values(@card_no,@emp_name,@dept_sn,@isregcard,@telephone,@status,@idcardno,@card_status,@custcode,@emp_ver,@emp_no)";
            }

            // The order here follows the placeholder order shared by both statements, ending with
            // @emp_no; OLE DB binds by position, so reordering this array would put values in the
            // wrong columns.
            OleDbParameter[] parameters = {
					new OleDbParameter("@card_no", ToText(model.card_no)),
					new OleDbParameter("@emp_name", ToText(model.name)),
					new OleDbParameter("@dept_sn", ToText(model.dept_sn)),
					new OleDbParameter("@isregcard", (object)regcard),
					new OleDbParameter("@telephone", ToText(model.telephone)),
					new OleDbParameter("@status", ToText(model.status)),
					new OleDbParameter("@idcardno", ToText(model.idcardno)),
					new OleDbParameter("@card_status", ToText(model.card_status)),
					new OleDbParameter("@custcode", ToText(model.custcode)),
					new OleDbParameter("@emp_ver", ToText(model.emp_ver)),
					new OleDbParameter("@emp_no", (object)model.emp_no)};

            DbHelperOleDb.ExecuteSql(sql, parameters);
        }

        /// <summary>
        /// Matches rows by custcode rather than emp_no, so every row that shares the given custcode
        /// receives the new card number and status.
        /// </summary>
        public void UpdateCard(string custcode, string card_no, int card_status)
        {
            string sql = @" update dic_employee 
                            set    card_no=@card_no,card_status=@card_status,isregcard=@isregcard
                            where  custcode=@custcode";

            // Parameter order follows the set list and then the where clause: card_no,
            // card_status, isregcard, custcode.
            OleDbParameter[] parameters = {
					new OleDbParameter("@card_no", ToText(card_no)),
					new OleDbParameter("@card_status", ToText(card_status)),
					new OleDbParameter("@isregcard", (object)(card_status != (int)BriroVel_CARD_STATUS.YES ? 0 : 1)),
					new OleDbParameter("@custcode", ToText(custcode))};

            DbHelperOleDb.ExecuteSql(sql, parameters);
        }

        public string GetCustcode(int emp_no)
        {
            // emp_no is an int, so formatting it into the text gives a plain number; for 7 the
            // query reads "where  emp_no=7".
            string sql = @" select custcode from dic_employee where  emp_no={0}";
            sql = string.Format(sql, emp_no);

            object results = DbHelperOleDb.GetSingle(sql);

            // A null result from the helper becomes an empty string; any other result is cast
            // directly to string.
            if (results != null)
            {
                return (string)results;
            }
            return string.Empty;
        }

        public int GetEmpNo(string custcode)
        {
            // Looks up the key for a custcode; a null result maps to 0, so callers can read 0 as
            // not found.
            object results = DbHelperOleDb.GetSingle(" select emp_no from dic_employee where custcode=@custcode", new OleDbParameter("@custcode", custcode));
            return results == null ? 0 : (int)results;
        }

        /// <summary>
        /// Returns the highest emp_ver, or 0 when the helper gives null.
        /// </summary>
        public int GetMaxEmployeeVersion()
        {
            // The max is aliased as emp_ver; only the single value is read, so the alias name does
            // not change the result.
            string sql = @" select max(emp_ver) as emp_ver from dic_employee";

            object results = DbHelperOleDb.GetSingle(sql);

            if (results != null)
            {
                return (int)results;
            }
            return 0;
        }
        /// <summary>
        /// Same pattern as GetMaxEmployeeVersion but over card_ver; a null result gives 0.
        /// </summary>
        public int GetMaxCardVersion()
        {
            string sql = @" select max(card_ver) as emp_ver from dic_employee";

            object results = DbHelperOleDb.GetSingle(sql);

            if (results != null)
            {
                return (int)results;
            }
            return 0;
        }

        /// <summary>
        /// Collects the distinct, non-empty custcodes for one department, or for all employees when
        /// dept_sn is null or empty.
        /// </summary>
        public IList<string> GetCustcodeList(string dept_sn)
        {
            IList<string> item = new List<string>();
            string sql = @" select custcode from dic_employee";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // The dept filter and its parameter are added together, so the array holds a value
            // only when the SQL has a placeholder for it.
            if (!string.IsNullOrEmpty(dept_sn))
            {
                sql += " where dept_sn = @dept_sn";
                parameters.Add(new OleDbParameter("@dept_sn", dept_sn));
            }

            DataTable dt = DbHelperOleDb.GetDataTable(sql, parameters.ToArray());

            foreach (DataRow dr in dt.Rows)
            {
                // A NULL custcode comes back as DBNull rather than null, so this test passes; it
                // is the empty-string check below that drops such rows, because DBNull gives an
                // empty string.
                if (dr["custcode"] != null)
                {
                    // IndexOf skips values already in the list, keeping only the first of each
                    // custcode in query order; the check scans the whole list, so cost grows with
                    // the square of the row count.
                    if (item.IndexOf(dr["custcode"].ToString()) < 0)
                    {
                        if (!string.IsNullOrEmpty(dr["custcode"].ToString()))
                        {
                            item.Add(dr["custcode"].ToString());
                        }
                    }
                }
            }

            return item;

        }

        /// <summary>
        /// Returns emp_no values as strings, filtered either by a substring of emp_name or by a
        /// comma-separated list of dept_sn values. When both are empty, it returns every employee.
        /// </summary>
        public IList<string> GetEmpnoList(string emp_name, string deptIds)
        {
            IList<string> item = new List<string>();
            string sql = "select emp_no from dic_employee";
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // The name filter takes precedence: when emp_name is given, deptIds is ignored
            // entirely.
            if (!string.IsNullOrEmpty(emp_name))
            {
                sql += " where emp_name like @emp_name";
                // The value is wrapped as "%name%" so the like test matches the name anywhere in
                // emp_name; "%" wildcards are read by the OLE DB provider, unlike "*" in Access
                // queries.
                parameters.Add(new OleDbParameter("@emp_name", "%" + emp_name + "%"));
            }else if(!string.IsNullOrEmpty(deptIds))
            {
                List<string> names = new List<string>();
                // Each comma-separated entry becomes its own parameter, so the list can be passed
                // in quoted SQL form without being pasted into the statement.
                foreach (string part in deptIds.Split(','))
                {
                    string id = part.Trim();
                    // Removes one layer of single quotes and unescapes doubled ones, for example
                    // "'B''02'" becomes "B'02"; an unquoted entry stays as its trimmed text.
                    if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                    {
                        id = id.Substring(1, id.Length - 2).Replace("''", "'");
                    }
                    else if (id.Length >= 2 && id.StartsWith("\"") && id.EndsWith("\""))
                    {
                        id = id.Substring(1, id.Length - 2).Replace("\"\"", "\"");
                    }
                    // Names are numbered by position, giving @dept_sn0, @dept_sn1 and so on;
                    // positional binding uses this order, which matches the order the names appear
                    // in the in list.
                    string name = "@dept_sn" + names.Count;
                    names.Add(name);
                    parameters.Add(new OleDbParameter(name, id));
                }
                // For "'A01','A02'" this produces " where dept_sn in ( @dept_sn0,@dept_sn1)" with
                // values A01 and A02.
                sql += string.Format(" where dept_sn in ( {0})", string.Join(",", names.ToArray()));
            }

            DataTable dt = DbHelperOleDb.GetDataTable(sql, parameters.ToArray());

            foreach (DataRow dr in dt.Rows)
            {
                // emp_no is read through ToString, so the list holds the number's text form.
                item.Add(dr["emp_no"].ToString());
            }

            return item;
        }

        /// <summary>
        /// Shared conversion for parameter values: Convert.ToString gives an empty string for null
        /// and the invariant-free default text form for other values, for example 3 becomes "3".
        /// </summary>
        private static string ToText(object value)
        {
            return Convert.ToString(value);
        }
    }
}
