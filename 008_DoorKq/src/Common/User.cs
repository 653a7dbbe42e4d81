/*
 * Logs a user in and holds that session's account, role and parsed function permissions in static
 * fields, which the later permission checks and the password change read. CheckLogin looks the
 * account up by id, compares the password, loads the role, sets the administrator flag and parses
 * the role's power string into FuncPowerItem entries. GetCurFuncPower and GetCurFuncVisible search
 * that parsed list, so they depend on a prior successful CheckLogin. The instance overloads taking
 * an HREF.sys_users parse a second format, numeric flag values per function, plus comma-separated
 * department and door code lists.
 */
using System;
using System.Collections.Generic;
using DoorKq.Config;
using BLL;
using Model;
using CommonLib;
using DoorKq.Lang;

namespace DoorKq.Common
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class User
    {
        public User() { }
        public User(string userid, string pwd)
        {
            this.userid = userid;
            this.pwd = pwd;
        }

        private string userid;
        private string pwd;
        /// <summary>
        /// Set only by CheckLogin; when true, GetCurFuncPower and GetCurFuncVisible grant
        /// everything regardless of the parsed list.
        /// </summary>
        private static bool isSuperManager = false;

        /// <summary>
        /// One shared business-layer instance used for the lookup in CheckLogin and the writes in
        /// CheckLogin and ModUserPwd.
        /// </summary>
        private static BLL.sys_users bllUser = new BLL.sys_users();
        /// <summary>
        /// 当前登录的用户对象
        /// </summary>
        public static Model.sys_users curLoginUser = null;
        /// <summary>
        /// 当前登录的用户角色
        /// </summary>
        public static Model.sys_role curUserRole = null;
        /// <summary>
        /// 当用登录用户功能权限列表
        /// </summary>
        public static IList<FuncPowerItem> CurLoginUserFuncPowerList=null;
        /// <summary>
        /// 当用登录用户门权限列表
        /// </summary>
        public static IList<string> CurLoginUserDoorPowerList = null;
        /// <summary>
        /// 当用登录用户部门权限列表
        /// </summary>
        public static IList<string> CurLoginUserDeptPowerList = null;

        /// <summary>
        /// 当前登录的用户对象
        /// </summary>
        public static Model.sys_users CurLoginUser
        {
            get { return curLoginUser; }
        }

        public static bool CheckLogin(string userid, string pwd)
        {
            // The instance exists only to reach the instance parser GetCurUserFuncPowerList below.
            User entity = new User(userid, pwd);
            //1.根据登录名查找用户对象
            //3.根据角色查找用户角色权限对象
            curLoginUser = bllUser.GetModel(userid);
            
            if (curLoginUser == null)
                return false;
            if (curLoginUser.pwd != pwd)
                return false;
            BLL.sys_role dalrole = new BLL.sys_role();
            curUserRole = dalrole.GetModel(curLoginUser.roleid);
            if (curUserRole == null)
                return false;
            
            if (curUserRole != null)
            {
                //2.判断用户是否是系统管理员
                isSuperManager = (curUserRole.roleid == "admin");
                //4.解析权限项
                CurLoginUserFuncPowerList = entity.GetCurUserFuncPowerList(curUserRole.powerlist);
                // The login time is stamped and saved; the Update result is not checked, so login
                // still returns true if the save fails.
                curLoginUser.lastlogintime = Encode.GetCurDateTime();
                bllUser.Update(curLoginUser);
                return true;
            }
            return false;
        }

        public static bool ModUserPwd(string oldpwd, string newpwd, ref string errorMsg)
        {
            // Returns false without setting errorMsg when nobody is logged in; errorMsg is only
            // set for a wrong old password.
            if (curLoginUser == null)
                return false;
            if (curLoginUser.pwd != oldpwd)
            {
                errorMsg = LangConsts.OldPasswordIsNotCorrect;
                return false;
            }
            // The cached record is changed before saving, and whatever Update returns is passed
            // back to the caller.
            curLoginUser.pwd = newpwd;
            return bllUser.Update(curLoginUser);
        }

        /// <summary>
        /// Parses "FuncID=XY" pairs where X grants browse/print/export and Y grants everything.
        /// Example "D01=10,D02=01,D03=1": D01 gets browse, print and export only; D02 gets all six;
        /// D03 has a one-character value, so it is still added but with every flag false.
        /// </summary>
        public IList<FuncPowerItem> GetCurUserFuncPowerList(string funcPower)
        {
            IList<FuncPowerItem> curFuncPowerList = new List<FuncPowerItem>();
            if (!string.IsNullOrEmpty(funcPower))
            {
                string[] powerarray = funcPower.Split(','); string[] subpowerarray=null;
                string funcid = string.Empty;
                bool canBrowse = false, fullRights = false;
                foreach (string item in powerarray)
                {
                    // Flags are reset per entry so one function's rights never carry into the
                    // next.
                    canBrowse = false; fullRights = false;
                    if (!string.IsNullOrEmpty(item))
                    {
                        subpowerarray = item.Split('=');
                        // Entries without '=' or with more than one '=' are skipped entirely.
                        if (subpowerarray.Length == 2)
                        {
                            FuncPowerItem power = new FuncPowerItem();
                            funcid = subpowerarray[0];
                            if (subpowerarray[1].Length == 2)
                            {
                                
                                if (subpowerarray[1].Substring(0, 1) == "1")
                                {
                                    canBrowse = true;
                                }
                                if (subpowerarray[1].Substring(1) == "1")
                                {
                                    fullRights = true;
                                }
                            }
                            power.FuncID = funcid;            
                            power.isAdd = fullRights;
                            power.isEdit = fullRights;
                            power.isDel = fullRights;
                            // Equivalent to canBrowse || fullRights: full rights also imply
                            // read-type access.
                            power.isBrowse = (canBrowse ? true : fullRights);
                            power.isPrint = (canBrowse ? true : fullRights);
                            power.isExport = (canBrowse ? true : fullRights);

                            curFuncPowerList.Add(power);
                        }              
                    }

                }
            }
            return curFuncPowerList;
        }

        /// <summary>
        /// 用户的功能权限，保存为 FuncID=FuncPowerEnum 位值,...
        /// </summary>
        public IList<FuncPowerItem> GetCurUserFuncPowerList(HREF.sys_users user)
        {
            IList<FuncPowerItem> list = new List<FuncPowerItem>();
            if (user == null || string.IsNullOrEmpty(user.funcpower))
                return list;
            foreach (string item in user.funcpower.Split(','))
            {
                string[] kv = item.Split('=');
                if (kv.Length != 2) continue;
                // Each part after '=' is read as an integer and tested bit by bit against the
                // enum. Entries from ",," or lacking exactly one '=' are skipped.
                FuncPowerEnum fp = (FuncPowerEnum)Encode.ConvertInt(kv[1]);
                FuncPowerItem entity = new FuncPowerItem();
                entity.FuncID = kv[0];
                entity.isBrowse = (fp & FuncPowerEnum.isBrowse) != 0;
                entity.isAdd = (fp & FuncPowerEnum.isAdd) != 0;
                entity.isEdit = (fp & FuncPowerEnum.isEdit) != 0;
                entity.isDel = (fp & FuncPowerEnum.isDel) != 0;
                entity.isPrint = (fp & FuncPowerEnum.isPrint) != 0;
                entity.isExport = (fp & FuncPowerEnum.isExport) != 0;
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// 用户的部门权限（部门编码列表）
        /// </summary>
        public IList<string> GetCurUserDeptPowerList(HREF.sys_users user)
        {
            return SplitPower(user == null ? null : user.deptpower);
        }

        /// <summary>
        /// 用户的门权限（门编码列表）
        /// </summary>
        public IList<string> GetCurUserDoorPowerList(HREF.sys_users user)
        {
            return SplitPower(user == null ? null : user.doorpower);
        }

        private static IList<string> SplitPower(string power)
        {
            // Empty entries are dropped, so "A,,B" gives ["A","B"]; null or empty input yields an
            // empty list, never null.
            return string.IsNullOrEmpty(power) ? new List<string>() : new List<string>(power.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public static FuncPowerItem GetCurFuncPower(string funcID)
        {
            // When no entry matches, the caller receives this fresh item rather than null.
            FuncPowerItem fpItem = new FuncPowerItem();
            foreach (FuncPowerItem item in CurLoginUserFuncPowerList)
            {
                if (item.FuncID == funcID)
                {
                    fpItem = item;
                    break;
                }
            }
            // When a matching entry was found, fpItem is that same object from the list, so these
            // assignments also change the stored entry.
            if (isSuperManager)
            {
                fpItem.isAdd = true;
                fpItem.isEdit = true;
                fpItem.isDel = true;
                fpItem.isBrowse = true;
                fpItem.isExport = true;
                fpItem.isPrint = true;
            }
            return fpItem;
            
        }

        /// <summary>
        /// Only the isBrowse flag decides visibility; an unknown funcID is hidden unless the user
        /// is the administrator.
        /// </summary>
        public static bool GetCurFuncVisible(string funcID)
        {
            bool bVisible = false;
            foreach (FuncPowerItem item in CurLoginUserFuncPowerList)
            {
                if (item.FuncID == funcID)
                {
                    bVisible = item.isBrowse;
                    break;
                }
            }
            if (isSuperManager)
            {
                bVisible = true;
            }
            return bVisible;
        }

    }
}
