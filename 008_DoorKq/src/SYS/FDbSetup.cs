/*
 * Dialog that edits the DAL and ConnectionString entries in the executable's appSettings. On load
 * it selects the stored DAL and, for SQL Server, pulls the server and user back out of the stored
 * string. It may also disable Confirm according to the current user's add right. The radio
 * handlers show the SQL panel and enable the login fields. SaveAddNew validates the input, builds
 * the strings, tests the connection or installs the database, and saves both settings only if
 * every step succeeds.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using CommonLib;
using DevExpress.XtraEditors.Controls;

using DoorKq.Common;
using DoorKq.Config;
using DoorKq.Lang;
using DbOper = BLL.DbOper;


namespace DoorKq.SYS
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public partial class FDbSetup : FBaseDialog
    {
        /// <summary>
        /// When true, FormOnLoad enables Confirm only if the user's function power for this form
        /// grants add; a caller may set it false before the form loads to skip the check.
        /// </summary>
        public bool isCheckPower = true;
         public FDbSetup()
        {
            InitializeComponent();

        }

        protected override void FormOnLoad()
        {
            // The DAL setting must exist, because its value is compared through ToString on the
            // next line.
            rgDbType.EditValue = ConfigurationManager.AppSettings["DAL"];
            
            if(rgDbType.EditValue.ToString() == "SQLServerDAL")
            {
                string sqlConn = ConfigurationManager.AppSettings["ConnectionString"];
                // Only the server and user are restored from the stored string. The password is
                // never loaded back, so it must be typed again before saving. Example: "User
                // Id=sa;Password=x;Database=WfsKqData;Server=db01" fills in server db01 and
                // user sa.
                string[] pars = sqlConn.Split(';');
                // The login type stays "sql" unless one segment is exactly "Integrated
                // Security=SSPI", the form SaveAddNew writes; case and spacing must match.
                string loginType = "sql";
                foreach (string k in pars)
                {
                    if (k == "Integrated Security=SSPI")
                    {
                        loginType = "win";

                    }
                    else
                    {
                        // Only segments that split into exactly two parts are read, so a value
                        // that itself contains '=' is ignored.
                        string[] tt = k.Split('=');
                        if (tt.Length == 2)
                        {
                            // "Data Source" is the key in the Windows-login string and "Server"
                            // the key in the SQL-login string, both as written by SaveAddNew.
                            if (tt[0] == "Data Source" || tt[0] == "Server")
                            {
                                txtServerIp.Text = tt[1];
                            }
                            else if (tt[0] == "User Id")
                            {
                                txtUserID.Text = tt[1];
                            }
                        }
                    }
                }

                this.rgSql.EditValue = loginType;
            }
            
            if (isCheckPower)
            {
                // Rights are looked up by the full type name of this form class.
                FuncPowerItem funcItem = User.GetCurFuncPower(MethodInfo.GetCurrentMethod().DeclaringType.FullName);
                btnConfirm.Enabled = funcItem.isAdd;
            }
        }

        private void rgDbType_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // rgIsNew is wired to this handler too; the SQL panel is shown only for
            // "SQLServerDAL", and a null value hides it.
            string rgDbType = string.Empty;
            if (null != this.rgDbType.EditValue)
            {
                rgDbType = (string)this.rgDbType.EditValue;
            }
            this.pnlSql.Visible = rgDbType == "SQLServerDAL";
        }

        private void rgSql_Properties_EditValueChanged(object sender, EventArgs e)
        {
            string rgSql = string.Empty;
            if (null != this.rgDbType.EditValue)
            {
                rgSql = (string)this.rgSql.EditValue;
            }

            // The user and password fields are enabled only for "sql"; "win" or any other value
            // disables them.
            this.lblUserID.Enabled = rgSql == "sql";
            this.lblPwd.Enabled = rgSql == "sql";
            this.txtUserID.Enabled = rgSql == "sql";
            this.txtPwd.Enabled = rgSql == "sql";
        }

         protected override bool SaveAddNew()
         {
             // Changes stay in memory until config.Save at the end, so every early return false
             // leaves the file unchanged, including the DAL value set next.
             Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
             config.AppSettings.Settings["DAL"].Value = this.rgDbType.EditValue.ToString();

             string connectText = string.Empty;
             string installText = string.Empty;
             // Access uses a fixed Jet string for data.mdb, with no connection test.
             if (this.rgDbType.EditValue.ToString() == "AccessDAL")
             {
                 connectText = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data.mdb;Persist Security Info=False";
             }
             else
             {
                 // Checks run in order: server, then user, then password; each failure shows a
                 // message, focuses that field and returns false.
                 if (string.IsNullOrEmpty(txtServerIp.Text.Trim()))
                 {
                     UIHelper.MsgOk(LangConsts.PleaseInputServerIp);
                     UIHelper.SetFocus(txtServerIp);
                     return false;
                 }
                 if (this.rgSql.EditValue.ToString() == "win")
                 {
                     // Example: server db01 stores "Integrated Security=SSPI;Data
                     // Source=db01;Initial Catalog=WfsKqData".
                     connectText = "Integrated Security=SSPI;Data Source={0};Initial Catalog={1}";
                     // The install step and the new-database test connect to master. The stored
                     // string always names WfsKqData.
                     installText = string.Format(connectText, txtServerIp.Text.Trim(), "master");
                     connectText = string.Format(connectText, txtServerIp.Text.Trim(),"WfsKqData");
                 }
                 else
                 {
                     if (string.IsNullOrEmpty(txtUserID.Text.Trim()))
                     {
                         UIHelper.MsgOk(LangConsts.InputLoginUserName);
                         UIHelper.SetFocus(txtUserID);
                         return false;
                     }

                     if (string.IsNullOrEmpty(txtPwd.Text.Trim()))
                     {
                         UIHelper.MsgOk(LangConsts.PleaseInputPassword);
                         UIHelper.SetFocus(txtPwd);
                         return false;
                     }

                     connectText = "User Id={0};Password={1};Database={2};Server={3}";
                     // Example: user sa, password p and server db01 store "User
                     // Id=sa;Password=p;Database=WfsKqData;Server=db01". All three values are
                     // trimmed, so edge spaces in the password are lost.
                     installText = string.Format(connectText, txtUserID.Text.Trim(), txtPwd.Text.Trim(), "master", txtServerIp.Text.Trim());
                     connectText = string.Format(connectText, txtUserID.Text.Trim(), txtPwd.Text.Trim(), "WfsKqData", txtServerIp.Text.Trim());
                 }

                 // For a new database, the master connection is tested and then InstallDb runs on
                 // it; otherwise the WfsKqData string is tested. A false from either ends the save
                 // without writing anything.
                 if (Encode.ConvertBoolean(rgIsNew.EditValue))
                 {
                     if (!DbOper.TestConnect(installText, true))
                     {
                         return false;
                     }

                     if (DbOper.InstallDb(installText) == false)
                     {
                         return false;
                     }
                 }
                 else
                 {
                     if (!DbOper.TestConnect(connectText,true))
                     {
                         return false;
                     }
                 }
             }

             // Both keys must already exist in appSettings, because Settings[key] does not create
             // missing entries.
             config.AppSettings.Settings["ConnectionString"].Value = connectText;
             config.Save();

             return true;
         }
    }
}
