/*
 * Reads rows of dic_machine_type into a DataTable, optionally filtered by a where clause the
 * caller supplies.
 */
namespace AccessDAL
{
    using System;
    using System.Data;
    using System.Text;

    public class dic_machine_type : IDAL.Idic_machine_type
    {
        public DataTable GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select * ");
            builder.Append(" FROM dic_machine_type ");
            // A blank filter returns every row; a null filter throws at Trim.
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.DbHelperOleDb.GetDataTable(builder.ToString());
        }
    }
}
