/*
 * Manages attendance groups in kq_group, each with a group_code and group_name, and deletes a
 * group's members from kq_group_emp by pid when groups are removed through DeleteList. Besides
 * add, update, delete and lookup of one row, it lists groups with an optional filter, top count
 * and order. It also checks whether a code or name is already used by another group. GetModel
 * reads its row directly, while DataRowToModel serves rows the caller already holds.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Model;
namespace AccessDAL
{
    /// <summary>
    /// 数据访问类:kq_group
    /// </summary>
    public class kq_group : Ikq_group
    {
        /// <summary>
        /// Always returns 1 and reads nothing from the table.
        /// </summary>
        public int GetMaxId()
        {
            return 1;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from kq_group");
            strSql.Append(" where ");
            strSql.Append(" id = @id  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;

            // Passes the count query to DbHelperOleDb.Exists for the answer.
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.kq_group model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_group(");
            strSql.Append("group_code,group_name");
            strSql.Append(") values (");
            strSql.Append("@group_code,@group_name");
            strSql.Append(") ");
            // OleDb binds by position, so the order here must follow the placeholders in the
            // values list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@group_code", OleDbType.VarChar,32),
					new OleDbParameter("@group_name", OleDbType.VarChar,64)};
            parameters[0].Value = model.group_code;
            parameters[1].Value = model.group_name;

            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 id
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("id", "kq_group") - 1) : null;
            // Only whether the insert affected a row decides the result; the computed id is not
            // used.
            if (obj == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.kq_group model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update kq_group set ");
            strSql.Append(" group_code = @group_code , ");
            strSql.Append(" group_name = @group_name  ");
            strSql.Append(" where id=@id ");
            // @id comes last to match its place in the statement, since OleDb binds by position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@group_code", OleDbType.VarChar,32),
					new OleDbParameter("@group_name", OleDbType.VarChar,64),
					new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = model.group_code;
            parameters[1].Value = model.group_name;
            parameters[2].Value = model.id;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // False when no group has that id.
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
        public bool Delete(int id)
        {
            
            // Removes only the group row and leaves its members in kq_group_emp, unlike
            // DeleteList.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_group ");
            strSql.Append(" where id=@id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            // Null or empty input returns false, and any item that is not an integer returns false
            // before anything is deleted.
            if (string.IsNullOrEmpty(idlist))
            {
                return false;
            }
            string[] ids = idlist.Split(',');
            StringBuilder names = new StringBuilder();
            OleDbParameter[] parameters = new OleDbParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                int value;
                if (!int.TryParse(ids[i].Trim(), out value))
                {
                    return false;
                }
                if (i > 0)
                {
                    names.Append(",");
                }
                // Example: "2,5" becomes "in (@id0,@id1)" with values 2 and 5.
                names.Append("@id" + i);
                parameters[i] = new OleDbParameter("@id" + i, OleDbType.Integer, 4);
                parameters[i].Value = value;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_group ");
            strSql.Append(" where ID in ("+names.ToString() + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // After the groups are removed, their members are removed through
            // kq_group_emp.DeleteListByPid with the same list, and that result is returned, so
            // this is false when the deleted groups had no members. If no group row was deleted,
            // the members are not touched.
            if (rows > 0)
            {
                kq_group_emp bll = new kq_group_emp();
                return bll.DeleteListByPid(idlist);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.kq_group GetModel(int id)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select id, group_code, group_name  ");
            strSql.Append("  from kq_group ");
            strSql.Append(" where id=@id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            Model.kq_group model=new Model.kq_group();
            // Reads through Query and takes the first table; returns null when no group has that
            // id.
            DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
            if(ds.Tables[0].Rows.Count>0)
            {
                if(ds.Tables[0].Rows[0]["id"].ToString()!="")
                {
                    model.id=int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                // DBNull in either text column becomes an empty string.
                model.group_code=ds.Tables[0].Rows[0]["group_code"].ToString();
                model.group_name=ds.Tables[0].Rows[0]["group_name"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.kq_group DataRowToModel(DataRow row)
        {
            Model.kq_group model=new Model.kq_group();
            // A null row gives a default model; the indexer throws if id, group_code or group_name
            // is not a column of the table.
            if (row != null)
            {
                if(row["id"]!=null && row["id"].ToString()!="")
                {
                    model.id=int.Parse(row["id"].ToString());
                }
                if(row["group_code"]!=null)
                {
                    model.group_code=row["group_code"].ToString();
                }
                if(row["group_name"]!=null)
                {
                    model.group_name=row["group_name"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM kq_group ");
            if(strWhere.Trim()!="")
            {
                // A blank strWhere returns all groups; a null one throws at Trim.
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataTable GetList(int Top,string strWhere,string filedOrder)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less returns every matching row; 5 gives "select top 5".
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM kq_group ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // order by is always appended, so filedOrder must name at least one column or the
            // statement is incomplete.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 检查分组编码是否重复
        /// </summary>
        public bool IsRepeatOfGroupCode(int id, string groupcode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from kq_group");
            strSql.Append(" where group_code=@group_code");
            // An id above 0 leaves that group out, so editing a group does not clash with its own
            // code; an id of 0 or less checks every group, as for a new one.
            if (id > 0)
            {
                strSql.Append(string.Format(" and id<>{0}", id));
            }
            OleDbParameter[] parameters = {
					new OleDbParameter("@group_code", OleDbType.VarChar,32)
            };
            parameters[0].Value = groupcode;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查分组名称是否重复
        /// </summary>
        public bool IsRepeatOfGroupName(int id, string groupname)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from kq_group");
            strSql.Append(" where group_name=@group_name");
            // As in the code check, an id above 0 leaves that group out of the name check.
            if (id > 0)
            {
                strSql.Append(string.Format(" and id<>{0}", id));
            }
            OleDbParameter[] parameters = {
					new OleDbParameter("@group_name", OleDbType.VarChar,32)
            };
            parameters[0].Value = groupname;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
    }
}
