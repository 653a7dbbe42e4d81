/*
 * Generates source files for one database table by filling text templates from the application's
 * Template folder and writing them under a folder named after the given namespace. DoCreate copies
 * its arguments into instance fields and then runs GenDAL, GenBLL, GenAshx and GenAshxCs in that
 * order. Each generator reads those shared fields, so the fields must be set first. Each generator
 * reads a template, swaps <%=name%> placeholders through string Replace, creates missing folders
 * and returns the write result, or false if anything throws. GenAshxCs also builds code fragments
 * from the comma-separated field lists, with GetDbType resolving each column's type.
 */
using System;
using System.Text;
using System.IO;

namespace CommonLib
{
    /// <summary>
    /// 创建代码
    /// </summary>
    public class CreateCode
    {
        #region 获取代码
        /// <summary>
        /// Shared state set by DoCreate and read by every generator. All fields start empty, so a
        /// Gen method called before DoCreate substitutes empty strings into its template.
        /// </summary>
        private string nameSpace = string.Empty;
        private string tableName = string.Empty;
        private string keyFieldName = string.Empty;
        private string tplFileName = string.Empty;
        /// <summary>
        /// Comma-separated column names whose values become the generated grid row cells, in list
        /// order.
        /// </summary>
        private string listFields = string.Empty;
        private string paramsKeyValue = string.Empty;
        private string nameSpaceHead = string.Empty;
        /// <summary>
        /// Comma-separated name=caption pairs. The part before '=' is a column whose value must not
        /// repeat, and the part after is its caption, which goes into the
        /// &lt;%=sameFieldCaption%&gt; text.
        /// </summary>
        private string notSameFields = string.Empty;
        /// <summary>
        /// Comma-separated column names that scope the uniqueness check. For 'm' tables they are
        /// also read from the request.
        /// </summary>
        private string fixedFields = string.Empty;
        /// <summary>
        /// Comma-separated name=type pairs such as ID=int,Name=varchar. childFieldAndType takes the
        /// place of this list whenever tableTypeID is 'md'.
        /// </summary>
        private string fieldAndType = string.Empty;
        /// <summary>
        /// Selects the variant: 'md' switches to the detail-table templates and the child field
        /// list, and 'm' enables fixed-field binding. The value is also spliced into the ashx.cs
        /// template file name.
        /// </summary>
        private string tableTypeID = string.Empty;
        private string childTableName = string.Empty;
        private string childKeyFieldName = string.Empty;
        private string childFieldAndType = string.Empty;

        /// <summary>
        /// 生成代码
        /// </summary>
        /// <param name="nameSpace"></param>
        /// <param name="tableName"></param>
        /// <param name="keyFieldName"></param>
        /// <returns></returns>
        public bool DoCreate(string nameSpace,string tableName,string keyFieldName,string listFields,string paramsKeyValue,string notSameFields,string fixedFields, string fieldAndType, string tableTypeID, string childTableName, string childKeyFieldName, string childFieldAndType)
        {
            // The caller's namespace is kept raw as nameSpaceHead for folder names and gets a Lib
            // suffix for the code namespace. For example, "Shop" gives folder Shop and namespace
            // ShopLib.
            this.nameSpaceHead = nameSpace;
            this.nameSpace = nameSpace + "Lib";
            this.tableName = tableName;
            this.keyFieldName = keyFieldName;
            this.listFields = listFields;
            this.paramsKeyValue = paramsKeyValue;
            this.notSameFields = notSameFields;
            this.fixedFields = fixedFields;
            this.fieldAndType = fieldAndType;
            this.tableTypeID = tableTypeID;
            this.childTableName = childTableName;
            this.childKeyFieldName = childKeyFieldName;
            this.childFieldAndType = childFieldAndType;
            // &= does not short-circuit, so all four generators run even after one fails, and the
            // result is true only when every one succeeds.
            bool d = this.GenDAL();
            d &= this.GenBLL();
            d &= this.GenAshx();
            d &= this.GenAshxCs();
            return d;
        }

        /// <summary>
        /// 生成DAL
        /// </summary>
        /// <returns></returns>
        public bool GenDAL()
        {
            // Templates are read from the Template folder under Utils.GetAppPath().
            string tplFileName = Utils.GetAppPath() + "\\Template\\DALTpl.cs";
            try
            {
                string strCode = Utils.FileStreamReader(tplFileName);
                // Only these three placeholders are substituted into the DAL template; any other
                // placeholder text is written out unchanged.
                strCode = strCode.Replace("<%=nameSpace%>",this.nameSpace).Replace("<%=tableName%>",this.tableName).Replace("<%=keyFieldName%>",this.keyFieldName);
                string serverPath=Utils.GetAppPath()+"\\"+this.nameSpaceHead;
                if (!Directory.Exists(serverPath))
                {
                    Directory.CreateDirectory(serverPath);
                }
                string appPath = Utils.GetAppPath() + "\\" + this.nameSpaceHead+ "\\DAL";
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                // Output goes to <app>\<nameSpaceHead>\DAL\<tableName>.cs, and the boolean
                // returned by Utils.FileStreamWrite becomes the method's result.
                string newFileName=appPath+"\\"+this.tableName+".cs";
                bool result=Utils.FileStreamWrite(newFileName,strCode);
                return result;
            }
            catch
            {
                // Any exception, such as a missing template or a folder that cannot be created, is
                // turned into false instead of being passed up.
                return false;
            }

        }
        
        /// <summary>
        /// 生成BLL
        /// </summary>
        /// <returns></returns>
        public bool GenBLL()
        {
            // Detail tables ('md') use BLLTplmd.cs; every other type, including an empty one, uses
            // BLLTpl.cs.
            string bllFileTpl = "\\BLLTpl" + (this.tableTypeID == "md" ? "md" : string.Empty) + ".cs";
            string tplFileName = Utils.GetAppPath() + "\\Template" + bllFileTpl;
            try
            {
                string strCode = Utils.FileStreamReader(tplFileName);
                strCode = strCode.Replace("<%=nameSpace%>", this.nameSpace).Replace("<%=tableName%>", this.tableName).Replace("<%=childTableName%>", this.childTableName);
                string serverPath = Utils.GetAppPath() + "\\" + this.nameSpaceHead;
                if (!Directory.Exists(serverPath))
                {
                    Directory.CreateDirectory(serverPath);
                }
                string appPath = Utils.GetAppPath() + "\\" + this.nameSpaceHead + "\\BLL" ;
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                // The BLL file mirrors the DAL layout: <app>\<nameSpaceHead>\BLL\<tableName>.cs.
                string newFileName = appPath + "\\" + this.tableName + ".cs";
                bool result = Utils.FileStreamWrite(newFileName, strCode);
                return result;
            }
            catch
            {
                return false;
            }

        }

        #region 生成扩展功能接口
        /// <summary>
        /// 生成ashx接口文件
        /// </summary>
        /// <returns></returns>
        public bool GenAshx()
        {
             string tplFileName = Utils.GetAppPath() + "\\Template\\StoreTpl.ashx";          
            try
            {
                string strCode = Utils.FileStreamReader(tplFileName);
                // Replacing nameSpaceHead first is not required for correctness, because the text
                // <%=nameSpace%> does not occur inside <%=nameSpaceHead%>.
                strCode = strCode.Replace("<%=nameSpaceHead%>",this.nameSpaceHead).Replace("<%=nameSpace%>", this.nameSpace).Replace("<%=tableName%>", this.tableName);
                string appPath = Utils.GetAppPath() + "\\" + this.nameSpaceHead;
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                // Unlike DAL and BLL, the handler is written directly into the namespace folder as
                // <tableName>Store.ashx.
                string newFileName = appPath + "\\" + this.tableName + "Store.ashx";
                bool result = Utils.FileStreamWrite(newFileName, strCode);
                return result;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the type of the first entry whose name matches exactly, case-sensitively, and
        /// varchar when none matches. The entries come from childFieldAndType for 'md' tables and
        /// from fieldAndType otherwise. With ID=int,Name=varchar, GetDbType("ID") gives int and
        /// GetDbType("Age") gives varchar. An entry without '=' makes IndexOf return -1 and
        /// Substring throw; this includes an empty list, which splits into one empty entry. The
        /// caller's catch then turns the exception into false.
        /// </summary>
        private string GetDbType(string fieldName)
        {
            int i = 0;
            string fn = string.Empty;
            string fv = string.Empty;
            string result = "varchar";
            foreach (string item in (this.tableTypeID == "md" ? childFieldAndType : fieldAndType).Split(','))
            {
                i = item.IndexOf("=");
                fn = item.Substring(0, i);
                fv = item.Substring(i + 1);
                if (fn == fieldName)
                {
                    result = fv;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the handler code-behind: picks a template by table type, derives each code
        /// fragment from the field lists, substitutes them all in one Replace chain, and writes the
        /// result beside the .ashx.
        /// </summary>
        public bool GenAshxCs()
        {
            // For example, 'm' selects StoreTplm.ashx.cs, 'md' selects StoreTplmd.ashx.cs, and an
            // empty type selects StoreTpl.ashx.cs.
            string fileTpl = "\\StoreTpl"+this.tableTypeID+".ashx.cs";
            string tplFileName = Utils.GetAppPath() + "\\Template"+fileTpl;
            try
            {
                string strCode = Utils.FileStreamReader(tplFileName);
                #region 字段列表
                string fieldStr=string.Empty;
                
                string[] fieldArr = this.listFields.Split(',');
                StringBuilder sb = new StringBuilder();
                foreach (string item in fieldArr)
                {
                    // Only the first line is unpadded. For listFields Code,Name the text is
                    // dt.Rows[i]["Code"].ToString(), then a line padded by Utils.Space(11) for
                    // Name, each ending with a comma. An empty listFields still yields one line
                    // with an empty column name.
                    if (sb.ToString() == string.Empty)
                    {
                        sb.AppendLine("dt.Rows[i][" + '"' + item + '"' + "].ToString(),");
                    }
                    else
                    {
                        sb.AppendLine(Utils.Space(11) + "dt.Rows[i][" + '"' + item + '"' + "].ToString()," );
                    }
                }
                #endregion
                string where = string.Empty;
                string whereEdit = string.Empty;
                string sameFields = string.Empty;
                string keyFieldVar = string.Empty;
                string keyValueFunc = string.Empty;
                string dbType=string.Empty;
                // The key column's type chooses both the generated key declaration and the request
                // accessor. For key OrderID of type int, keyFieldVar is "int OrderID=0;" and
                // keyValueFunc is GetInt. Types other than varchar, int, decimal and numeric leave
                // both empty.
                dbType = GetDbType(this.keyFieldName);
                if (dbType == "varchar")
                {
                    keyFieldVar = " string " + this.keyFieldName + "=string.Empty;";
                    keyValueFunc = "GetString";
                }
                else if (dbType == "int")
                {
                    keyFieldVar = dbType  + " " + this.keyFieldName + "=0;";
                    keyValueFunc = "GetInt";
                }
                else if (dbType == "decimal")
                {
                    keyFieldVar = dbType+" " + this.keyFieldName + "=0;";
                    keyValueFunc = "GetDecimal";
                }
                else if (dbType == "numeric")
                {
                    keyFieldVar = dbType+" " + this.keyFieldName + "=0;";
                    keyValueFunc = "GetDecimal";
                }
                #region 固定字段组成的where
                // Each fixed column becomes generated C# text comparing the column to the request
                // value of the same name. varchar values are wrapped in single quotes and numeric
                // ones are not. For CompanyID of type int the piece is
                // CompanyID="+GetString("CompanyID",context)+" And. Fixed columns of any other
                // type add nothing.
                if (this.fixedFields != string.Empty)
                {
                    foreach (string item in fixedFields.Split(','))
                    {
                        dbType = GetDbType(item);
                        if (dbType == "varchar")
                        {
                            where = where + " " + item + "='" + '"' + "+GetString(" + '"' + item + '"' + ",context)+" + '"' + "' And ";
                        }
                        else if (dbType == "int" || dbType == "decimal" || dbType == "numeric")
                        {
                            where = where + " " + item + "=" + '"' + "+GetString(" + '"' + item + '"' + ",context)+" + '"' + " And ";
                        }

                    }
                }

                where = Utils.DeleteLastChar(where, "And");
                #endregion
                #region 解析字段,用于添加不能相同的字符
                string sameField = string.Empty;
                string sameFieldCaption = string.Empty;
                int i = 0;
                string f=string.Empty;
                // Each name=caption pair adds an or-joined comparison and appends its caption
                // joined by 或. For Code=编码,Name=名称 the caption becomes 编码或名称 once the trailing 或
                // is handed to Utils.DeleteLastChar.
                if(this.notSameFields!=string.Empty)
                {
                    foreach (string item in notSameFields.Split(','))
                    {
                        i = item.IndexOf("=");
                        f = item.Substring(0, i);
                        sameField = item.Substring(i + 1);
                        dbType = GetDbType(item);
                        if (dbType == "varchar")
                        {
                            sameFields = sameFields + " " + f + "='"+'"'+"+GetString("+'"'+f+'"'+",context)+"+'"'+"' or ";
                        }
                        else if (dbType == "int" || dbType == "decimal" || dbType == "numeric")
                        {
                            sameFields = sameFields + " " + f + "=" + '"' + "+GetString(" + '"' + f + '"' + ",context)+" + '"' + " or ";
                        }
                        sameFieldCaption = sameFieldCaption + sameField + "或";
                    }
                    sameFieldCaption = Utils.DeleteLastChar(sameFieldCaption, "或");
                    sameFields = Utils.DeleteLastChar(sameFields, "or");
                
                }
                #endregion
                
                #region 主键
                string keyStrWhere = string.Empty;
                // The key comparison uses <>, and it is attached only to the edit condition below,
                // which excludes the current row from the duplicate search. Quoting follows the
                // same varchar-versus-numeric rule as the fixed columns.
                dbType = GetDbType(this.keyFieldName);
                if (dbType == "varchar")
                {

                    keyStrWhere = keyStrWhere + " " + this.keyFieldName + "<>'" + '"' + "+GetString(" + '"' + this.keyFieldName + '"' + ",context)+" + '"' + "' ";
                }
                else if (dbType == "int" || dbType == "decimal" || dbType == "numeric")
                {
                    keyStrWhere = keyStrWhere + " " + this.keyFieldName + "<>" + '"' + "+GetString(" + '"' + this.keyFieldName + '"' + ",context)+" + '"' + " ";
                }
                #endregion


                #region 添加edit
                // Four cases build quoted C# string literals. whereEdit, placed into
                // <%=strWhereAdd%>, holds the fixed conditions AND the unique conditions. where,
                // placed into <%=strWhereEdit%>, adds the key <> condition on top. With no fixed
                // or unique columns, both become the expression string.Empty instead of a quoted
                // literal.
                if (where != string.Empty && sameFields != string.Empty)
                {
                    whereEdit = '"' + where + " And (" + sameFields + ")" + '"';
                    where = '"' + where + " And (" + sameFields + ") And " + keyStrWhere + '"';
                }
                else if (where != string.Empty)
                {
                    whereEdit = '"' + where + '"';
                    where = '"' + where + " And " + keyStrWhere + '"';
                }
                else if (sameFields != string.Empty)
                {
                    whereEdit = '"' + " (" + sameFields + ")" + '"';
                    where = '"' + " (" + sameFields + ") And " + keyStrWhere + '"';
                }
                else
                {
                    whereEdit ="string.Empty";
                    where="string.Empty";
                }
                #endregion
                #region 组成数组
                // One pass over the name=type list builds three fragments together: variable
                // declarations, an if/else chain assigning each posted kv.PName to its variable,
                // and the m.<field>= assignments for updates.
                string[] fieldAndTypeArr = (this.tableTypeID == "md" ? childFieldAndType : fieldAndType).Split(',');
                string k = string.Empty;
                string fv = string.Empty;
                StringBuilder sbField = new StringBuilder();//变量定义
                StringBuilder sbValue = new StringBuilder();//赋值
                StringBuilder sbUpdate = new StringBuilder();//data更新
                string strIf = string.Empty;
                string strElse = string.Empty;
                string strSetValue = string.Empty;
                bool firstItem = true;
                string fieldValueFunc = string.Empty;
                // rowState is declared first because the parse chain below always opens with a
                // RowState branch.
                sbField.AppendLine(" string rowState=string.Empty;");
                foreach (string item in fieldAndTypeArr)
                {
                    i = item.IndexOf("=");
                    k = item.Substring(0, i);
                    fv = item.Substring(i + 1);
                   
                    // Maps the SQL type to a C# declaration and to the conversion applied to
                    // kv.PValue. varchar keeps the raw value, bit becomes bool through
                    // ConvertBoolean, and decimal and numeric both become decimal.
                    if (fv == "varchar")
                    {
                        sbField.AppendLine(Utils.Space(3) + " string " + k + "=string.Empty;");
                        fieldValueFunc = "kv.PValue";
                    }
                    else if (fv == "int")
                    {
                        sbField.AppendLine(Utils.Space(3) + " int " + k + "=0;");
                        fieldValueFunc = "CommonLib.Encode.ConvertInt(kv.PValue)";
                    }
                    else if (fv == "bit")
                    {
                        sbField.AppendLine(Utils.Space(3) + " bool " + k + "=false;");
                        fieldValueFunc="CommonLib.Encode.ConvertBoolean(kv.PValue)";
                    }
                    else if (fv == "decimal" ||fv=="numeric")
                    {
                        sbField.AppendLine(Utils.Space(3) + " decimal " + k + "=0;");
                        fieldValueFunc = "CommonLib.Encode.ConvertDecimal(kv.PValue)";
                    }
                    // strElse holds the RowState branch only for the first field. Across the
                    // appended lines the chain reads if RowState {...} else if Field1 {...} else
                    // if Field2 {...}.
                    if (strElse == string.Empty)
                    {
                        strElse = "if (kv.PName == " + '"' + "RowState" + '"' + ")\r\n"
                                + Utils.Space(5) + " {\r\n"
                                + Utils.Space(6) + "rowState= kv.PValue;\r\n"
                                + Utils.Space(5) + " } else ";
                    }
                    if (k == (this.tableTypeID == "md" ? this.childKeyFieldName : this.keyFieldName))
                    {
                        strIf = strElse
                        +"if (kv.PName == " + '"' + k + '"' + ")\r\n"
                        + Utils.Space(5) + " {\r\n"
                        + Utils.Space(6) + k + "= " + fieldValueFunc + ";\r\n"
                        + Utils.Space(5) + " }";
                    }
                    else
                    {
                        strIf = strElse
                        + "if (kv.PName == " + '"' + k + '"' + ")\r\n"
                        + Utils.Space(5) + " {\r\n"
                        + Utils.Space(6) + k + "= " + fieldValueFunc + ";\r\n"
                        + Utils.Space(5) + " }";
                    }
                    if (firstItem)
                    {
                        sbValue.AppendLine(strIf);
                    }
                    else
                    {
                        sbValue.AppendLine(Utils.Space(5) + strIf);
                    }
                    
                    // The key column is never assigned in the update block. For 'md' tables,
                    // Parent_<keyFieldName> is also left out, compared case-insensitively; with
                    // keyFieldName OrderID, a column named parent_orderid is skipped.
                    if (k != (tableTypeID == "md" ? childKeyFieldName : keyFieldName))
                    {
                        strSetValue = "m." + k + "=" + k + ";";
                        // firstItem tracks the first field of the whole list, not the first update
                        // line written. If the first field is the key, the first line actually
                        // written is still padded with Utils.Space(6).
                        if (firstItem)
                        {
                            if (this.tableTypeID == "md")
                            {//明细表不能由客户端设置项目编号
                                if (k.ToLower() != ("Parent_" + keyFieldName).ToLower())
                                {
                                    sbUpdate.AppendLine(strSetValue);
                                }

                            }
                            else
                            {
                                sbUpdate.AppendLine(strSetValue);
                            }
                            
                        }
                        else
                        {
                            if (this.tableTypeID == "md")
                            {//明细表不能由客户端设置项目编号
                                if (k.ToLower() != ("Parent_" + keyFieldName).ToLower())
                                {
                                    sbUpdate.AppendLine(Utils.Space(6) + strSetValue);
                                }

                            }
                            else
                            {
                                sbUpdate.AppendLine(Utils.Space(6) + strSetValue);
                            }
                            
                        }                       
                    }
                    // From the second field on, the chain continues with else and the fragments
                    // are padded.
                    strElse = " else ";
                    firstItem = false;
                }

                #endregion

                #region 子表获取键值类型
                // Only detail tables resolve the child key type. varchar becomes string and other
                // types such as int pass through as they are; for other tables the placeholder
                // receives an empty string.
                string childKeyStrType = string.Empty;
                if (this.tableTypeID == "md")
                {
                    childKeyStrType = GetDbType(this.childKeyFieldName);                
                    if (childKeyStrType == "varchar")
                    {
                        childKeyStrType = "string";
                    }
                }
                #endregion

                #region 绑定固定字段
                string bindFixedValue = string.Empty;
                string fixedWhere = string.Empty;
                string keyFieldType = string.Empty;
                //生成获取固定字段
                if(this.tableTypeID=="m")
                {
                    // Fixed-field binding and the key type are produced only for 'm' tables; every
                    // other type substitutes empty strings for these three placeholders.
                    if (fixedFields != string.Empty)
                    {
                        string[] fixedFieldArr = this.fixedFields.Split(',');
                       
                        foreach (string item in fixedFieldArr)
                        {
                            // Each fixed column yields a typed request-read statement and a
                            // t.<col>==<col> term. With fixed columns A,B the filter reads t.A==A
                            // && t.B==B once the trailing && is handed to Utils.DeleteLastChar.
                            // Columns of other types, such as bit, get no read statement but still
                            // join the filter.
                            dbType = GetDbType(item);
                            if (dbType == "varchar")
                            {
                                bindFixedValue = bindFixedValue + " " + item + "=GetString(" + '"' + item + '"' + ",context); \r\n";
                            }
                            else if (dbType == "int")
                            {
                                bindFixedValue = bindFixedValue + Utils.Space(5) + " " + item + "=GetInt(" + '"' + item + '"' + ",context); \r\n";
                            }
                            else if (dbType == "decimal" || dbType == "numeric")
                            {
                                bindFixedValue = bindFixedValue + Utils.Space(5) + " " + item + "=GetDecimal(" + '"' + item + '"' + ",context); \r\n";
                            }
                          
                            fixedWhere = fixedWhere + "t." + item + "==" + item + " && ";
                        }
                        fixedWhere = Utils.DeleteLastChar(fixedWhere, "&&");
                    }

                    //生成keyField类型,先做简单处理
                    dbType = GetDbType(this.keyFieldName);
                    // varchar maps to string, and any other type name is used unchanged, so
                    // numeric appears as numeric.
                    if (dbType == "varchar")
                    {
                        keyFieldType = "string";
                    }
                    else
                    {
                        keyFieldType = dbType;
                    }

                }
                #endregion
                // All placeholders are replaced in one chain, and those the chosen template lacks
                // are simply not found. The grid cell list's trailing comma goes to
                // Utils.DeleteLastChar before insertion.
                strCode = strCode.Replace("<%=nameSpaceHead%>", this.nameSpaceHead).Replace("<%=nameSpace%>", this.nameSpace).Replace("<%=tableName%>", this.tableName).Replace("<%=keyFieldName%>", this.keyFieldName).Replace("<%=gridColValues%>", Utils.DeleteLastChar (sb.ToString(),",")).Replace("<%=varDefList%>",sbField.ToString()).Replace("<%=parseFieldValue%>",sbValue.ToString()).Replace("<%=updateFieldValue%>",sbUpdate.ToString()).Replace("<%=strWhereAdd%>",whereEdit).Replace("<%=strWhereEdit%>",where).Replace("<%=sameFieldCaption%>",sameFieldCaption).Replace("<%=strKeyFieldVar%>",keyFieldVar).Replace("<%=keyValueFunc%>",keyValueFunc).Replace("<%=childTableName%>",this.childTableName).Replace("<%=childKeyFieldName%>",this.childKeyFieldName).Replace("<%=childKeyFieldType%>",childKeyStrType).Replace("<%=getFixedFieldValue%>",bindFixedValue).Replace("<%=fixedWhere%>",fixedWhere).Replace("<%=keyFieldType%>",keyFieldType);
                string appPath = Utils.GetAppPath() + "\\" + this.nameSpaceHead;
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                // Written as <app>\<nameSpaceHead>\<tableName>Store.ashx.cs, next to the file
                // GenAshx writes.
                string newFileName = appPath + "\\" + this.tableName + "Store.ashx.cs";
                bool result = Utils.FileStreamWrite(newFileName, strCode);
                return result;
            }
            catch
            {
                // Template, parsing and IO failures, including an entry without '=' in any parsed
                // list, all end here as false.
                return false;
            }

        }
        #endregion
        #endregion
    }
}
