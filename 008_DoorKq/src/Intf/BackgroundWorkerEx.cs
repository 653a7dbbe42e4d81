/*
 * Extends BackgroundWorker with settable state that describes one background task: its code and
 * remark, the current machine index, record progress counters, a begin and end date, a result and
 * note text, and lists of machines, employee tree rows and door-permission rows. Every property is
 * a plain pass-through to its field with no checks, so keeping values such as CurIndex and
 * TotalCount consistent is left to whoever sets them. isBusyEx lets a caller test for a running
 * task and warn the user in one call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DoorKq.Intf
{
    public class BackgroundWorkerEx:BackgroundWorker
    {



        private int _curMacIndex = 0;   //当前机器无
        private string _TaskCode;     //当前任务
        private string _ExecResult;   //执行结果
        private string _Remark;     //备注
        private int _CurIndex = 0;       //当前记录无
        private int _TotalCount = 0;     //总记录数
        /// <summary>
        /// Defaults to false, which by the property's own comment selects day-end data rather than
        /// real-time data.
        /// </summary>
        private bool _isNewData = false;
        private string _BeginDate;  //开始日期
        private string _EndDate;     //结束日志期
        private string _TaskRemark;  //任务备注

        /// <summary>
        /// 当前机器无
        /// </summary>
        public int CurMacIndex
        {
            get { return _curMacIndex; }
            set { _curMacIndex = value; }
        }


        /// <summary>
        /// 当前任务无
        /// </summary>
        public string TaskCode
        {
            get { return _TaskCode; }
            set { _TaskCode= value; }
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        public string ExecResult
        {
            get { return _ExecResult; }
            set { _ExecResult = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

         /// <summary>
        /// 当前记录
        /// </summary>
        public int CurIndex
        {
            get { return _CurIndex; }
            set { _CurIndex= value; }
        }

        /// <summary>
        /// 总记录
        /// </summary>
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        /// <summary>
        /// 下载是否是最新的数据 0-是日结数据 1-业务中的实时数据
        /// </summary>
        public bool isNewData
        {
            get { return _isNewData; }
            set { _isNewData = value; }
        }

        /// <summary>
        /// 下载开始日期
        /// </summary>
        public string BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        /// <summary>
        /// 下载截至日期
        /// </summary>
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        /// <summary>
        /// 任务备注
        /// </summary>
        public string TaskRemark
        {
            get { return _TaskRemark; }
            set { _TaskRemark = value; }
        }

        /// <summary>
        /// 当前任务的设备、人员、门禁权限列表
        /// </summary>
        public IList<DoorEF.dic_machine> CurMacList = new List<DoorEF.dic_machine>();
        /// <summary>
        /// These lists are public fields created empty, so they can be enumerated without a null
        /// check unless a caller assigns null to them.
        /// </summary>
        public IList<HREF.dic_employee_treelistview> CurEmpTreeList = new List<HREF.dic_employee_treelistview>();
        public IList<DoorEF.mj_empdoorpower> CurEmpDoorPowerList = new List<DoorEF.mj_empdoorpower>();

        //重写isBusy 在忙的时候进行提示
        public bool isBusyEx()
        {
            // MessageBox.Show is modal and blocks the calling thread until the user closes it, so
            // this belongs on the UI thread; the text names the running task through TaskRemark.
            if (this.IsBusy) 
            { 
                MessageBox.Show("后台任务<" + this.TaskRemark + ">正在执行,请稍候..."); 
            }

            // IsBusy is read again after the dialog closes, so if the task finished while the
            // message was open, the method returns false even though it just warned.
            return this.IsBusy;

        }
    }
}
