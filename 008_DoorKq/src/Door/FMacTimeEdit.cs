/*
 * Edits door time settings on three tabs: a time slot chosen by number with begin and end time
 * pairs, time groups that each name three slots, and unlock combinations that each name a set of
 * groups. FormOnLoad runs Init to bind the combo boxes, the grids and the group tree. It then
 * either loads the slot whose number is in ID or starts a new empty entity. Choosing another slot
 * number reloads mMacTime into the form, and the add and update overrides copy the form back into
 * it before passing it to MacTimeBLL. Each of the two save buttons rewrites the active row of its
 * grid and then re-reads the whole list from its BLL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using DoorEF;
using DoorBLL;
using DoorKq.Helper;
namespace DoorKq.Door
{
    public partial class FMacTimeEdit : Common.FBaseEdit
    {
        MacTimeBLL bll = new MacTimeBLL();
        /// <summary>
        /// The slot entity being edited. It is replaced on every slot-number change and written
        /// back by the save overrides.
        /// </summary>
        mj_mactime mMacTime = null;
        IList<string> mactimeList = new List<string>();
        /// <summary>
        /// Init gives this list and holidayOpenTypeList the same two entries; only this list is
        /// bound, to cbopentype.
        /// </summary>
        IList<DictionaryEntry> openTypeList = new List<DictionaryEntry>();
        IList<DictionaryEntry> holidayOpenTypeList = new List<DictionaryEntry>();
        private MacTimeGroupBLL bllMacTimeGroup = new MacTimeGroupBLL();
        IList<mj_mactimegroup> macTimeGroupList = null;
        private MacTimeGroupMatchBLL bllMacTimeGroupMatch = new MacTimeGroupMatchBLL();
        IList<mj_mactimegroup_match> macTimeGroupMatchList = null;
        private Helper.TreeHelper treeMacTimeGroup = null;
        /// <summary>
        /// Filled in Init from tvMacTimeGroup; btnSave3 reads its checked items.
        /// </summary>
        private Helper.TreeHelper treeMacTimeGroupMatch = null;
        public FMacTimeEdit()
        {
            InitializeComponent();
        }

        private void Init()
        {
            this.mactime_sn.DataSource = DictHelper.GetMacTimeSnList();            
            IList<DictionaryEntry> dic1 = new List<DictionaryEntry>();
            dic1.Add(new DictionaryEntry(1, "指纹开门"));
            dic1.Add(new DictionaryEntry(2, "指纹加密码开门"));
            // Cleared first so that a second Init call does not add the two entries again.
            openTypeList.Clear();
            holidayOpenTypeList.Clear();
            foreach (DictionaryEntry item in dic1)
            {
                openTypeList.Add(item);
                holidayOpenTypeList.Add(item);
            }
            this.cbopentype.DataSource = openTypeList;
            this.cbopentype.ValueMember = "key";
            this.cbopentype.DisplayMember = "value";

            this.mactime_sn.SelectionChangeCommitted += new EventHandler(OnMacTimeSelectionChangeCommitted);
            treeMacTimeGroupMatch = DictHelper.LoadMacTimeGroup(this.tvMacTimeGroup, string.Empty);
            this.tabControl.SelectedTab = this.tabItemMacTime;
            InitGrid(this.grid);
            InitGrid(this.grid2);
            macTimeGroupList = bllMacTimeGroup.GetList();
            this.grid.PrimaryGrid.DataSource = macTimeGroupList;

            macTimeGroupMatchList = bllMacTimeGroupMatch.GetList();
            this.grid2.PrimaryGrid.DataSource = macTimeGroupMatchList;
            IList<string> mactimenamelist = DictHelper.GetDbMacTimeList();
            // Each combo gets its own list because WinForms combo boxes bound to the same list
            // object share one binding position, so picking a slot in one would change the other
            // two.
            IList<string> copy1 = new List<string>();
            IList<string> copy2 = new List<string>();
            foreach (string name in mactimenamelist)
            {
                copy1.Add(name);
                copy2.Add(name);
            }
            this.cbmactime1.DataSource = mactimenamelist;
            this.cbmactime2.DataSource = copy1;
            this.cbmactime3.DataSource = copy2;


        }

        private void OnMacTimeSelectionChangeCommitted(object sender, EventArgs e)
        {            
            // Looks up the record by the displayed number. A number with no stored record empties
            // ID and clears the controls for a new entity; a match sets ID to a non-empty marker
            // and fills the controls.
            mMacTime = bll.GetEntity(this.mactime_sn.Text.ConvertInt());
            if (mMacTime == null)
            {
                ID = "";
                mMacTime = new DoorEF.mj_mactime();
                UIHelper.ClearCtrlValue(pnlEdit);
             }
            else
            {
                ID = "edit";
                SetEditForm();
            }
        }

        private void SetEditForm()
        {
            UIHelper.SetCtrlValue<mj_mactime>(mMacTime, pnlEdit);
        }
         
        protected override void FormOnLoad()
        {
            Init();
            // A non-empty ID opens the form on that slot number; otherwise a new entity waits to
            // be filled.
            if (!String.IsNullOrEmpty(ID))
            {
                mMacTime = bll.GetEntity(ID.ConvertInt());
                this.mactime_sn.Text = ID;
                SetEditForm();
            }
            else
            {
                mMacTime = new mj_mactime();
            }
        }

        protected override bool  SaveUpdated()
        {   
            // Control values are copied first, then mactime_sn is set from the combo's selected
            // value, so it overrides anything the copy wrote.
            UIHelper.SetEntityValue<mj_mactime>(mMacTime, pnlEdit);
            mMacTime.mactime_sn = this.mactime_sn.SelectedValue.ConvertInt();            
            return ParseResult(bll.UpdateEntity(mMacTime));
        }
    
        protected override bool  SaveAddNew()
        {
            UIHelper.SetEntityValue<mj_mactime>(mMacTime, pnlEdit);
            mMacTime.mactime_sn = this.mactime_sn.SelectedValue.ConvertInt();  
            return ParseResult(bll.InsertEntity(mMacTime));
        } 

        private void btnSave2_Click(object sender, EventArgs e)
        {

            string hour = string.Empty;
            // Joins the three selected slot numbers with commas, so choices 2, 5 and 7 give
            // "2,5,7".
            hour = this.cbmactime1.SelectedValue.ConvertInt() + "," + this.cbmactime2.SelectedValue.ConvertInt() + "," + this.cbmactime3.SelectedValue.ConvertInt();
            if (!string.IsNullOrEmpty(hour))
            {
                if (this.grid.ActiveRow == null) return;
                int rowIndex = this.grid.ActiveRow.FullIndex;
                // The active row's index must fall inside the bound list; with no active row
                // nothing is saved.
                if (rowIndex >= 0 && macTimeGroupList.Count > rowIndex)
                {
                    if (macTimeGroupList[rowIndex] != null)
                    {
                        mj_mactimegroup entity = macTimeGroupList[rowIndex];
                        entity.group_mactime = hour;
                        bllMacTimeGroup.UpdateEntity(entity);
                        // Reloading and rebinding makes the grid show what was stored rather than
                        // the edited in-memory object.
                        macTimeGroupList = bllMacTimeGroup.GetList();
                        this.grid.PrimaryGrid.DataSource = macTimeGroupList;
                    }
                }
            }
        }

        private void btnSave3_Click(object sender, EventArgs e)
        {

            IList<object> oList = treeMacTimeGroupMatch.GetCheckedList();
            string hour = string.Empty;
            // Appends each checked item's integer form with no separator, so checked 1 and 4 give
            // "14". With nothing checked, an empty string is saved.
            foreach (object item in oList)
            {
                if (hour == string.Empty)
                {
                    hour = item.ConvertInt().ToString();
                }
                else
                {
                    hour += item.ConvertInt().ToString();
                }
            }
            if (this.grid2.ActiveRow == null) return;
            int rowIndex = this.grid2.ActiveRow.FullIndex;
            if (rowIndex >= 0 && macTimeGroupMatchList.Count > rowIndex)
            {
                if (macTimeGroupMatchList[rowIndex] != null)
                {
                    mj_mactimegroup_match entity = macTimeGroupMatchList[rowIndex];
                    entity.match_group = hour;
                    bllMacTimeGroupMatch.UpdateEntity(entity);
                    macTimeGroupMatchList = bllMacTimeGroupMatch.GetList();
                    this.grid2.PrimaryGrid.DataSource = macTimeGroupMatchList;
                }
            }
        }

        private void labelX16_Click(object sender, EventArgs e)
        {

        }

        private void cbmactime2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }

    }
}
