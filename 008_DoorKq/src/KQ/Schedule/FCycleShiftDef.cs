/*
 * Lets the user define a shift cycle: a header with a name, a cycle type (week, day or month) and
 * a cycle count, plus one grid row per cycle whose cells hold shift ids. FormOnLoad loads the
 * header and the stored rows of its type, and gives the other two tables empty schemas. BindData
 * then fills the shift list and the type combo and calls setCycleDetail, which shows the grid for
 * the chosen type and grows or trims its table to the count. Releasing the mouse after a drag, or
 * double-clicking the list, writes the chosen shift into the selected cells. On save the header is
 * stored first, and its id becomes the pid of the current type's rows, which are renumbered in
 * grid order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DoorKq.Common;
using CommonLib;
using Model;
using BLL;
using DevExpress.XtraSplashScreen;
using DoorKq.Lang;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;






namespace DoorKq.KQ.Schedule
{
    public partial class FCycleShiftDef : FBaseDialog
    {
        /// <summary>
        /// Data-access objects for the cycle header and for each of the three detail tables, one
        /// per cycle type.
        /// </summary>
        BLL.kq_shift_cycle_head bllHead = new BLL.kq_shift_cycle_head();
        BLL.kq_shift_cycle_week bllWeek = new BLL.kq_shift_cycle_week();
        BLL.kq_shift_cycle_day bllDay = new BLL.kq_shift_cycle_day();
        BLL.kq_shift_cycle_month bllMonth = new BLL.kq_shift_cycle_month();
         /// <summary>
         /// Header being edited; it stays a fresh instance for a new cycle and is replaced by the
         /// stored one in FormOnLoad when ID is set.
         /// </summary>
         Model.kq_shift_cycle_head mHead=new Model.kq_shift_cycle_head();
        /// <summary>
        /// Detail tables per type, all non-null after FormOnLoad; the visible grid binds straight
        /// to its table, so cell edits land here.
        /// </summary>
        System.Data.DataTable dtWeek = null;
        System.Data.DataTable dtDay = null;
        System.Data.DataTable dtMonth = null;
        /// <summary>
        /// True while BindData fills the controls; setCycleDetail returns at once while it is set,
        /// so combo changes during binding don't resize any table.
        /// </summary>
        Boolean isInit = true;
        /// <summary>
        /// Cycle type as stored when the form opened; SaveUpdated compares it with the current type
        /// to remove rows of the old type.
        /// </summary>
        String oldCycleType = string.Empty;
        public FCycleShiftDef()
        {
            InitializeComponent();
        }

        private void InitEditInput()
        { 
        }

        //排班列表
        private void initShiftList()
        {

            listShift.Items.Clear();

            // All shift headers and all shift details are fetched once and matched in memory by
            // shiftid, rather than queried per header.
            BLL.kq_shift_head bll_shift_head = new BLL.kq_shift_head();
            IList<Model.kq_shift_head> sll = bll_shift_head.GetModelList(string.Empty);


            BLL.kq_shift_detail bll_shift_detail = new BLL.kq_shift_detail();
            IList<Model.kq_shift_detail> sld = bll_shift_detail.GetModelList(string.Empty);
            String sid = string.Empty;
            String tip = string.Empty;
            // The first entry has an empty value; picking it empties cells, because
            // SetSelectedCellShift writes that empty value.
            this.listShift.Items.Add(new ComboxData(string.Empty, LangConsts.ClearShift));
            foreach (Model.kq_shift_head m in sll)
            {
                sid = m.shiftid;
                tip = string.Empty;
                foreach (Model.kq_shift_detail d in sld)
                {
                    if (d.shiftid == sid)
                    {
                        if (string.IsNullOrEmpty(tip))
                        {
                            // The first matching detail opens the label and later ones append
                            // their times; with two details the text reads sid=name(in1-out1
                            // in2-out2).
                            tip = sid + "=" + m.name + "(" + d.intime + "-" + d.outtime;
                        }
                        else
                        {
                            tip = tip + " " + d.intime + "-" + d.outtime;
                        }
                    }
                }
                // A shift with no details keeps an empty label but is still listed, with its id as
                // the value.
                if (!string.IsNullOrEmpty(tip))
                {
                    tip = tip + ")";
                }
                listShift.Items.Add(new ComboxData(sid, tip));
            }


            // No shift starts selected, so a mouse-up on a grid changes nothing until the user
            // picks one.
            this.listShift.SelectedIndex = -1;
        }


        protected override void BindData()
        {
            
               // The flag is raised before the combo is bound because BindCycleTypeList changes
               // SelectedIndex, which fires cbCycleType_SelectedValueChanged; that call returns
               // early, and only the explicit setCycleDetail at the end resizes the table.
               isInit = true;
               initShiftList();

               if (mHead.cyclenum > 0)
               {
                   // Setting the text also fires EditValueChanging, which queues another
                   // setCycleDetail; that call runs after isInit is cleared and finds the row
                   // count already matching.
                   txtCycleNum.Text = mHead.cyclenum.ToString();
               }
               else
               {
                   this.txtCycleNum.Text = "1";
               }
             
               BindCycleTypeList(this.cbCycleType, mHead.cycletype);
               isInit = false;
               setCycleDetail();
        }
      

 
        //多选单元格，设置值
        private void SetSelectedCellShift()
        {
            // Grid and table follow the combo type; any value other than day or month falls back
            // to the week grid.
            String type = UIHelper.GetComboboxStrValue(this.cbCycleType);
            GridView gv = vWeek;
            System.Data.DataTable dt = dtWeek;
            if (type == "day")
            {
                gv = vDay;
                dt = dtDay;
            }
            else if (type == "month")
            {
                gv = vMonth;
                dt = dtMonth;
            }
            GridCell[] m= gv.GetSelectedCells();
            String shiftid = string.Empty;
            // Nothing is written when no list entry is selected.
            if (this.listShift.SelectedItem != null && this.listShift.SelectedItem is ComboxData)
            {
                shiftid = ((ComboxData)this.listShift.SelectedItem).Value;
                foreach (GridCell c in m)
                {
                    if (c.Column.FieldName == "shiftmonth")//对月度排班月有效
                    {
                        continue;
                    }
                    // Toggle: a cell already holding the chosen id is emptied, and any other cell
                    // takes the id. A new row holds DBNull, whose ToString is empty, so the clear
                    // entry leaves it empty too. GetDataSourceRowIndex maps the view's row handle
                    // to the table row.
                    if (dt.Rows[gv.GetDataSourceRowIndex(c.RowHandle)][c.Column.FieldName].ToString()==shiftid)
                    {
                        dt.Rows[gv.GetDataSourceRowIndex(c.RowHandle)][c.Column.FieldName] = string.Empty;//清除排班
                    }
                    else
                    {
                        dt.Rows[gv.GetDataSourceRowIndex(c.RowHandle)][c.Column.FieldName] = shiftid;
                    }
                }
            }
        }


        /// <summary>
        /// 绑定班次周期类型
        /// </summary>
        /// <param name="cb"></param>
        public static void BindCycleTypeList(ComboBoxEdit cb,string cycleType)
        {
            // Items are rebuilt on each call, each ComboxData carrying the key (week, day or
            // month) that the rest of the form compares against.
            cb.Properties.Items.Clear();
            int index = 0;
            // selIndex stays 0 when cycleType matches no key, such as an empty type on a new
            // cycle, so week is chosen; "month" gives index 2.
            int selIndex = 0;
            IDictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("week", LangConsts.Cycle_Week);
            dict.Add("day", LangConsts.Cycle_Day);
            dict.Add("month", LangConsts.Cycle_Month);
            foreach (KeyValuePair<string, string> _kvp in dict)
            {
                cb.Properties.Items.Add(new ComboxData(_kvp.Key.ToString(), _kvp.Value.ToString()));
                if (_kvp.Key.ToString() == cycleType)
                {
                    selIndex = index;
                }
                index++;
            }
            cb.SelectedIndex = selIndex;
        }


        private void initGrid(GridView v)
        {
            UIHelper.InitGrid(v,true);
            // These two settings come after UIHelper.InitGrid, so they are the values left in
            // force; cell selection is what GetSelectedCells in SetSelectedCellShift reads,
            // including on vDay, whose designer setting is row check boxes.
            v.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            v.OptionsView.ColumnAutoWidth = false;
        }

        protected override void FormOnLoad()
        {
            initGrid(vDay);
            initGrid(vMonth);
            initGrid(vWeek);
            // Default count for a new cycle; BindData replaces it with the header's count when
            // that is positive.
            this.txtCycleNum.Text = "1";
            if (!string.IsNullOrEmpty(ID))
            {
                // Editing loads the header and only the detail rows of its stored type, filtered
                // by pid.
                mHead = bllHead.GetModel(Encode.ConvertInt(ID));
                oldCycleType = mHead.cycletype;
                this.txtCycleName.Text = mHead.cyclename;
                
                InitEditInput();
                if (mHead.cycletype == "week")
                {
                    dtWeek= bllWeek.GetList(string.Format("pid={0}", Encode.ConvertInt(ID)));
                }
                else if (mHead.cycletype == "day")
                {
                    dtDay = bllDay.GetList(string.Format("pid={0}", Encode.ConvertInt(ID)));
                }
                else if (mHead.cycletype == "month")
                {
                    dtMonth = bllMonth.GetList(string.Format("pid={0}", Encode.ConvertInt(ID)));
                }
            }
            // The condition 1=2 matches no row, so each table not yet loaded gets its columns and
            // no rows; switching type then gives setCycleDetail a non-null table to add rows to.
            if (dtWeek == null)
            {
                dtWeek= bllWeek.GetList("1=2");
            }
            if (dtDay == null)
            {
                dtDay = bllDay.GetList("1=2");
            }
            if (dtMonth == null)
            {
                dtMonth = bllMonth.GetList("1=2");
            }
            BindData();
        }

        protected override bool CheckInput()
        { 
            bool result = base.CheckInput();
            // A count that converts to 0 is rejected, since setCycleDetail would trim the table to
            // no rows.
            int cycleNum = Encode.ConvertInt(this.txtCycleNum.Text.Trim());
            if (cycleNum == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseImportCycleNum);
                UIHelper.SetFocus(this.txtCycleNum);
                return false;
            }
            String cycleName = this.txtCycleName.Text.Trim();
            if (string.IsNullOrEmpty(cycleName))
            {
                UIHelper.MsgOk(LangConsts.PleaseImportCycleName);
                UIHelper.SetFocus(this.txtCycleName);
                return false;
            }
            String ct = UIHelper.GetComboboxStrValue(this.cbCycleType);
            // The editor values are copied into mHead only after both checks pass; SaveUpdated
            // writes mHead without reading the editors again.
            this.mHead.cycletype = ct;
            this.mHead.cyclenum =Encode.ConvertInt( this.txtCycleNum.Text.Trim());
            this.mHead.cyclename = cycleName;
            return true;
        }
          //新增
        protected override bool SaveAddNew()
        {
            this.mHead.cyclename = this.txtCycleName.Text.Trim();
            this.mHead.cycletype = UIHelper.GetComboboxStrValue(this.cbCycleType);
            this.mHead.cyclenum = Encode.ConvertInt(this.txtCycleNum.Text);
            // The header is added first because its returned id becomes the pid of every detail
            // row; a result of 0 stops the save before any detail is written.
            int headid = bllHead.Add(this.mHead);
            if (headid == 0)
            {
                return false;
            }
            // Any type other than week or day is saved as month.
            String ct = UIHelper.GetComboboxStrValue(this.cbCycleType);
          
             if (ct == "week")
            {
                 SaveWeek(headid);
            }
            else if(ct == "day")
            {
                SaveDay(headid);
            }
            else
            {
                SaveMonth(headid);
            }
            return true;
        }


        private bool SaveWeek(int pid)
        {
            try
            {
                // The table is turned into models in row order; rows added by setCycleDetail are
                // inserted, and loaded rows keep their id and are updated.
                IList<Model.kq_shift_cycle_week> ms = bllWeek.DataTableToList(dtWeek);
                // Stored rows no longer in the grid, such as those trimmed when the cycle count
                // was lowered, are deleted.
                bllWeek.DeleteByPid(pid, ms.Where(m => m.id > 0).Select(m => m.id).ToArray());
                int c=0;
                foreach (Model.kq_shift_cycle_week cm in ms)
                {
                    c++;
                    cm.pid = pid;
                    // Numbering restarts from 1 by position on every save, so after the count
                    // drops from 4 to 2 the kept rows become 1 and 2.
                    cm.cycle = c;//第几周
                    if (cm.id > 0)
                    {
                        bllWeek.Update(cm);
                    }
                    else
                    {
                        bllWeek.Add(cm);
                    }

                }
            }
            finally
            {
            }
            return true;
        }

        private bool SaveDay(int pid)
        {
            try
            {
                IList<Model.kq_shift_cycle_day> ms = bllDay.DataTableToList(dtDay);
                bllDay.DeleteByPid(pid, ms.Where(m => m.id > 0).Select(m => m.id).ToArray());
                int c = 0;
                foreach (Model.kq_shift_cycle_day cm in ms)
                {
                    c++;
                    cm.pid = pid;
                    // dayindex follows the same 1-based position numbering as cycle in SaveWeek.
                    cm.dayindex = c;
                    if (cm.id>0)
                    {
                        bllDay.Update(cm);
                    }
                    else
                    {
                        bllDay.Add(cm);
                    }
                    
                }
            }
            finally
            {
            }
            return true;
        }


        private bool SaveMonth(int pid)
        {
            try
            {
                IList<Model.kq_shift_cycle_month> ms = bllMonth.DataTableToList(dtMonth);
                // The same delete-then-upsert pass as SaveWeek, run on the month table.
                bllMonth.DeleteByPid(pid, ms.Where(m => m.id > 0).Select(m => m.id).ToArray());
                int c = 0;
                foreach (Model.kq_shift_cycle_month cm in ms)
                {
                    c++;
                    cm.pid = pid;
                    cm.cycle = c;
                    if (cm.id > 0)
                    {
                        bllMonth.Update(cm);
                    }
                    else
                    {
                        bllMonth.Add(cm);
                    }
                    
                }
            }
            finally
            {
            }
            return true;
        }



        protected override bool SaveUpdated()
        {
            //班次定义
            String ct = UIHelper.GetComboboxStrValue(this.cbCycleType);
            // mHead holds the values CheckInput copied; this method doesn't read the header
            // editors itself.
            bllHead.Update(this.mHead);
          
            // When the type changed, all stored rows of the old type are deleted under this pid,
            // because only the current type's table is saved below; the new type's table was
            // loaded empty, so its rows are all added.
            if (!ct.Equals(oldCycleType))
            {
                if (oldCycleType == "week")
                {
                    bllWeek.DeleteByPid(mHead.id);
                }
                else if (oldCycleType == "day")
                {
                    bllDay.DeleteByPid(mHead.id);
                }
                else if (oldCycleType == "month")
                {
                    bllMonth.DeleteByPid(mHead.id);
                }
            }

            if (ct == "week")
            {
                SaveWeek(mHead.id);
            }
            else if(ct == "day")
            {
                SaveDay(mHead.id);
            }
            else
            {
                SaveMonth(mHead.id);
            }
            return true;
        }

        private void setCycleDetail()
        {
            if (isInit)
            {
                return;
            }
            //根据类型，以及周期，设置grid的数据源
           String ct = UIHelper.GetComboboxStrValue(this.cbCycleType);
          
            int cycleNum = Encode.ConvertInt(this.txtCycleNum.Text);
            // Only the grid of the current type is shown, docked to fill the centre panel and
            // bound to its table.
            if (ct == "week")
            {
                this.grdDay.Visible = false;
                this.grdMonth.Visible = false;
                this.grdWeek.Visible = true;
                this.grdWeek.Dock = DockStyle.Fill;
                this.grdWeek.DataSource = dtWeek;
            }
            else if (ct == "day")
            {
                this.grdMonth.Visible = false;
                this.grdWeek.Visible = false;
                this.grdDay.Visible = true;
                this.grdDay.Dock = DockStyle.Fill;
                this.grdDay.DataSource = dtDay;
            }
            else if (ct == "month")
            {

                this.grdWeek.Visible = false;
                this.grdDay.Visible = false;
                this.grdMonth.Visible = true;
                this.grdMonth.Dock = DockStyle.Fill;
                this.grdMonth.DataSource = dtMonth;
            }
            System.Data.DataTable dt = null;
            if (ct == "week")
            {
                dt = dtWeek;
            }
            else if (ct == "day")
            {
                dt = dtDay;
            }
            else if (ct == "month")
            {
                dt = dtMonth;
            }
            // An unknown type leaves dt null, and no table is resized.
            if (dt == null)
            {
                return;
            }
           // The table is resized to the count. With 3 rows and a count of 1, rows at index 2 and
           // then 1 are removed from the end; with 1 row and a count of 4, three empty rows are
           // appended.
           int count = dt.Rows.Count;
           if (count == cycleNum)
           {
               return;
           }
           if (count > cycleNum)
           {
               for (int le = count - 1; le >= cycleNum; le--)
               {
                   dt.Rows.RemoveAt(le);
               }
           }
           else if (count < cycleNum)
           {
               for (int le = count; le <cycleNum; le++)
               {
                   // New rows hold only null values until a shift is written into them.
                   System.Data.DataRow row=dt.NewRow();
                  
                   dt.Rows.Add(row);
               }
           }            
        }

        private void cbCycleType_SelectedValueChanged(object sender, EventArgs e)
        {
            setCycleDetail();
        }

        private void txtCycleNum_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // EditValueChanging fires before the new text is committed, so the resize is posted
            // with BeginInvoke and runs after the edit, reading the new count.
            this.BeginInvoke(new MethodInvoker(setCycleDetail));
        }

        private void vWeek_MouseUp(object sender, MouseEventArgs e)
        {
            // A drag selection is filled as soon as the mouse is released, using the shift
            // selected in the list.
            SetSelectedCellShift();
        }

        private void vWeek_DoubleClick(object sender, EventArgs e)
        {
        }

        private void listShift_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a list entry applies it to the cells still selected in the grid for
            // the current type.
            SetSelectedCellShift();
        }

        private void vDay_MouseDown(object sender, MouseEventArgs e)
        {
            // Each new press drops the earlier selection, so the following mouse-up fills only the
            // cells of the current drag; the month and week grids do the same below.
            vDay.ClearSelection();
        }

        private void vMonth_MouseDown(object sender, MouseEventArgs e)
        {
            vMonth.ClearSelection();
        }

        private void vWeek_MouseDown(object sender, MouseEventArgs e)
        {
            vWeek.ClearSelection();
        }

        private void vDay_MouseUp(object sender, MouseEventArgs e)
        {
            SetSelectedCellShift();
        }

        private void vMonth_MouseUp(object sender, MouseEventArgs e)
        {
            SetSelectedCellShift();
        }
    }
}
