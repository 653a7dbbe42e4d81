/*
 * Edits the single company record kept under key 1. FormOnLoad fetches that record through the
 * business layer, or makes a new entity with SysID 1 when none exists, then fills the panel and
 * picture preview from it. SaveAddNew and SaveUpdated both copy the panel into that same entity
 * before inserting or updating it. The load and clear buttons set or empty the picture path box
 * and preview together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DoorKq.Common;

namespace DoorKq.HR
{
    public partial class UCCompany : UCBaseEdit
    {
        /// <summary>
        /// 公司资料实体
        /// </summary>
        HRBLL.DicCompanyBLL bll = new HRBLL.DicCompanyBLL();
        /// <summary>
        /// Shared by load and both save methods, so a save writes back the entity read or created
        /// on load.
        /// </summary>
        HREF.dic_company mCompany = new HREF.dic_company();

        public UCCompany()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void FormOnLoad()
        {
            mCompany = bll.GetEntity(1);
            // ID is left empty when no record exists yet and set to "1" when record 1 was found.
            if (mCompany == null)
            {
                ID = string.Empty;
                mCompany = new HREF.dic_company();
                mCompany.SysID = 1;
            }
            else
            {
                ID = "1";
                if (mCompany != null)
                {
                    //控件赋值
                    DoorKq.Helper.UIHelper.SetCtrlValue<HREF.dic_company>(mCompany, pnlOwner);
                    //图片赋值
                    if (!string.IsNullOrEmpty(mCompany.pic_path))
                    {
                        // The picture is shown only when the stored path is non-empty and the file
                        // still exists; otherwise the preview stays blank.
                        if (System.IO.File.Exists(mCompany.pic_path))
                        {
                            rimg.Image = new Bitmap(mCompany.pic_path);
                        }
                    }
                }
            }

            base.FormOnLoad();
            // Permissions are looked up by this control's full type name, given as a string.
            powerItem = Common.User.GetCurFuncPower("DoorKq.HR.UCCompany");
            SaveMenu();
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <returns>ture成功false失败</returns>
        protected override bool SaveUpdated()
        {
            //控件赋值
            DoorKq.Helper.UIHelper.SetEntityValue<HREF.dic_company>(mCompany, pnlOwner);
            return DoorKq.Helper.UIHelper.ParseResult(bll.UpdateEntity(mCompany));
        }

        /// <summary>
        /// 保存新增
        /// </summary>
        /// <returns>ture成功false失败</returns>
        protected override bool SaveAddNew()
        {
            //控件赋值
            DoorKq.Helper.UIHelper.SetEntityValue<HREF.dic_company>(mCompany, pnlOwner);
            return DoorKq.Helper.UIHelper.ParseResult(bll.InsertEntity(mCompany));
        }

        /// <summary>
        /// 载入文件
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                txtpic_path.Text = dlgOpen.FileName;
                rimg.Image = new Bitmap(dlgOpen.FileName);
            }
            dlgOpen.Dispose();
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtpic_path.Clear();
            rimg.Image = null;
        }
    }
}
