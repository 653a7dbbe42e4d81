/*
 * Shows shift cycle headers in the left grid and, when one is clicked, lists its shift assignments
 * in the right grid. FormOnLoad runs init to build and bind dtDetail before ReloadData, which
 * fills dtHead and clears dtDetail. Clicking a header reads its cycletype and expands its week,
 * day or month records into rows of dtDetail. Adding and editing open FCycleShiftDef and reload
 * afterwards. Deleting joins the ids of the checked header rows into one comma-separated list for
 * bllHead.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using CommonLib;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace DoorKq.KQ.Schedule
{
    public partial class UCCycleShiftDef : DoorKq.Common.UCBaseEdit
    {
         public UCCycleShiftDef()
        {
            InitializeComponent();

            this.InitGrid(vHead, true);
            this.InitGrid(vDetail, false);
        }

         protected override void FormOnLoad()
         {
             base.FormOnLoad();
             this.AddDelModMenu();
             // init must come first because ReloadData clears dtDetail's rows, and that would fail
             // while dtDetail is still null.
             init();
             ReloadData();
         }


         protected override void ReloadData()
         {
             base.ReloadData();
             
             // The header table is refetched and rebound on every reload. The detail rows are
             // cleared because they belonged to a header that may no longer be focused or exist.
             dtHead = bllHead.GetList("");

             grdHead.DataSource = dtHead;

             dtDetail.Rows.Clear();


         }

         private void init()
         {
             dtDetail = new DataTable("detail");
             dtDetail.Columns.Add("label", typeof(string));
             dtDetail.Columns.Add("shiftid", typeof(string));
             grdDetail.DataSource = dtDetail;
         }

         private void DoOpenForm(string id)
         {
             using (FCycleShiftDef frm = new FCycleShiftDef())
             {
                 frm.ID = id;
                 frm.ShowDialog();
             }
             // The list reloads after the dialog closes, whatever the user did in it, so added or
             // edited cycles show up.
             this.ReloadData();
         }

         protected override void OnAdd()
         {
             base.OnAdd();
             DoOpenForm(string.Empty);
         }


         protected override string GetCurID()
         {
             // Falls back to the base ID when dtHead is empty or nothing valid is focused. The
             // data-source row index is used so the row read from dtHead matches the focused row
             // even after the grid is sorted or filtered.
             string retVal = base.GetCurID();
             if (dtHead != null && dtHead.Rows.Count > 0)
             {
                 if (vHead.GetFocusedDataSourceRowIndex() >= 0 && vHead.GetFocusedDataSourceRowIndex() < dtHead.Rows.Count)
                 {
                     retVal = dtHead.Rows[vHead.GetFocusedDataSourceRowIndex()]["id"].ToString();
                 }
             }
             return retVal;
         }

         protected override void OnEdit()
         {
             base.OnEdit();
             DoOpenForm(this.GetCurID());
         }

         protected override void OnDel()
         {
             base.OnDel();
             // With CheckBoxRowSelect these are the checked header rows. An empty selection ends
             // the delete before any prompt.
             int[] rowsIndex = this.vHead.GetSelectedRows();
             if (rowsIndex.Length == 0) return;
             if (!DoorKq.Common.UIHelper.MsgAnswer(Lang.LangConsts.MsgAnswerBeforeDelete)) return;
             base.OnDel();
             IList<string> ids = new List<string>();
             foreach (int iHang in rowsIndex)
             {
                 // Each id goes through ConvertInt and back to text, so ids 3, 7 and 12 become the
                 // list "3,7,12" for a single DeleteList call.
                 int id = CommonLib.Encode.ConvertInt(vHead.GetRowCellValue(iHang, "id"));
                 ids.Add(id.ToString());
             }

             string strId = string.Join(",", ids);
             bllHead.DeleteList(strId);
             ReloadData();
         }

         private void grdWeek_Click(object sender, EventArgs e)
         {

         }

         private void txtCycleName_EditValueChanged(object sender, EventArgs e)
         {

         }
         
         private void vHead_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
         {
            
         }

       

         private void vHead_Click(object sender, EventArgs e)
         {
             
              // A click that does not land on a valid data row leaves the label and the detail
              // grid as they were.
              int focusedIndex= vHead.GetFocusedDataSourceRowIndex();

              if (dtHead != null && dtHead.Rows.Count > 0)
              {
                  if (focusedIndex >= 0 && focusedIndex < dtHead.Rows.Count)
                  {
                      int pid = Encode.ConvertInt(dtHead.Rows[focusedIndex]["id"]);
                      string cycletype = dtHead.Rows[focusedIndex]["cycletype"].ToString();

                      this.labelCycleName.Text = dtHead.Rows[focusedIndex]["cyclename"].ToString();
                      // Rows of the previously shown cycle are cleared before refilling, and an
                      // unrecognized cycletype leaves the grid empty.
                      dtDetail.Rows.Clear();

                      if (cycletype == "week")
                      {
                          IList<Model.kq_shift_cycle_week> listWeek = bllWeek.GetModelList(string.Format("pid={0}", pid));
                          foreach (Model.kq_shift_cycle_week m in listWeek)
                          {

                              // Each week record yields seven rows, Monday through Saturday and
                              // then Sunday, because shift0 holds Sunday and is added last.
                              AddWeekRow(1,m.shift1);
                              AddWeekRow(2,m.shift2);
                              AddWeekRow(3,m.shift3);
                              AddWeekRow(4,m.shift4);
                              AddWeekRow(5,m.shift5);
                              AddWeekRow(6,m.shift6);
                              AddWeekRow(0,m.shift0);

                          }

                      }
                      else if (cycletype == "day")
                      {
                          IList<Model.kq_shift_cycle_day> listDay = bllDay.GetModelList(string.Format("pid={0}", pid));
                          // Day rows are numbered from 1 in the order bllDay returns them, so a
                          // three-day cycle is labelled 1, 2, 3.
                          int index=0;
                          foreach (Model.kq_shift_cycle_day m in listDay)
                          {
                              index ++;
                              AddRow(index, m.shiftid);

                          }

                      }
                      else if (cycletype == "month")
                      {
                          DataTable dt= bllMonth.GetList(string.Format("pid={0}", pid));
                          int index = 0;
                          foreach (DataRow m in dt.Rows)
                          {
                              for(int i=1;i<=31;i++)
                              {
                                  // Every month record adds 31 rows labelled 31*index+i. The first
                                  // record gives 1 to 31, and the second continues at 32 to 62
                                  // rather than restarting.
                                  AddRow(31*index + i, m["shift"+i].ToString() );
                              }
                              index++;
                          }

                      }
                  }
              }
         }

         private void AddRow(int index, string shiftid)
         {
             
             DataRow row = dtDetail.NewRow();
             row["label"] = index.ToString();
             row["shiftid"] = shiftid;
                  
             dtDetail.Rows.Add(row);
         }


         private void AddWeekRow(int index, string shiftid)
         {
             DataRow row = dtDetail.NewRow();
             string weektext =string.Empty;
             
             // Index 0 maps to Sunday and 1 to 6 map to Monday through Saturday. Any other index
             // leaves the label empty.
             if (index == 0)
             {
                 weektext = "星期日";
             }
             else if (index == 1)
             {
                 weektext = "星期一";
             }
             else if (index == 2)
             {
                 weektext = "星期二";
             }
             else if (index == 3)
             {
                 weektext = "星期三";
             }
             else if (index == 4)
             {
                 weektext = "星期四";
             }
             else if (index == 5)
             {
                 weektext = "星期五";
             }
             else if (index ==6)
             {
                 weektext = "星期六";
             }
             row["label"] = weektext;
             row["shiftid"] = shiftid;

             dtDetail.Rows.Add(row);
         }

         private void vHead_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
         {
             // Only the cycle type column is translated. The raw codes week, day and month are
             // shown as localized texts, and any other code keeps its default display.
             if (e.Column.Name.Equals("colCycleType"))
             {
                 // ListSourceRowIndex points into dtHead directly, so the lookup stays correct
                 // when the view is sorted.
                 DataRow row = dtHead.Rows[e.ListSourceRowIndex];
                 string org_id = row["cycletype"].ToString();
                 if (org_id.Equals("week"))
                 {
                     e.DisplayText = DoorKq.Lang.LangConsts.Cycle_Week;
                 }
                 else if (org_id.Equals("day"))
                 {
                     e.DisplayText = DoorKq.Lang.LangConsts.Cycle_Day;
                 }
                 else if (org_id.Equals("month"))
                 {
                     e.DisplayText = DoorKq.Lang.LangConsts.Cycle_Month;
                 }
             }


         }

        
    }
}
