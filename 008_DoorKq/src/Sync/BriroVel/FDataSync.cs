/*
 * Downloads departments, people, card numbers and photos from a remote service into the local
 * database, driven by the options chosen on this dialog. SaveEntity reads the options into
 * selectedItemList and SyncState objects, then queues ImportDept, ImportEmployee, ImportCard and
 * ImportPhoto on the thread pool. Each of these builds a request with getParamsVO, sends it
 * through sendPost, writes the results through the BLL classes, and reports back through the
 * invoke* helpers, which marshal to the UI thread to update the log and the two progress bars.
 * timer1_Tick polls the thread pool and re-enables the confirm button once no pool worker is busy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DoorKq.Common;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Diagnostics;
using BLL;
using Model;
using System.Threading;
using DoorKq.DTO;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CommonLib;
using DoorKq.DTO.BriroVel;
using dic_dept = BLL.dic_dept;
using dic_employee = BLL.dic_employee;

namespace DoorKq.Sync.BriroVel
{
    public partial class FDataSync : FBaseDialog
    {
        /// <summary>
        /// Read once from AppSettings when the class is first used, and shared by every request
        /// made by every instance.
        /// </summary>
        private static string URL = ConfigurationManager.AppSettings["ServiceUrl"];
        /// <summary>
        /// Count of photos actually saved in the current run. It is reset in SaveEntity and
        /// incremented with Interlocked because many ImportPhoto calls run on pool threads at once.
        /// </summary>
        private int photoNum = 0;

        public FDataSync()
        {
            InitializeComponent();
        }

        //调用基类的属性方法 重写访问权限
        override protected void FormOnLoad()
        {
            // Title is set here, and the department tree is bound for the department filter
            // lookup.
            this.Text = "从服务器下载数据";
            UIHelper.BindDeptList(tvDept, String.Empty, true);
        }

        /// <summary>
        /// Builds a new request on each call, so threads running at the same time never share one
        /// request object. sign_type "MD5" must agree with the signing done in sendPost.
        /// </summary>
        private CommonRequest getParamsVO()
        {
            CommonRequest paramVO = new CommonRequest();
            paramVO.appid = ConfigurationManager.AppSettings["appid"];
            paramVO.legal_person_code = ConfigurationManager.AppSettings["legal_person_code"];
            paramVO.version = ConfigurationManager.AppSettings["version"];
            paramVO.sign_type = "MD5";
            return paramVO;
        }

        /// <summary>
        /// Used on every deserialization here; JSON nulls leave the target members at their
        /// defaults instead of overwriting them.
        /// </summary>
        JsonSerializerSettings jSetting = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };

        /// <summary>
        /// Filled in SaveEntity before any work is queued, then read from pool threads;
        /// ImportEmployee checks it for "photo" to decide whether to fetch photos for the people it
        /// receives.
        /// </summary>
        private IList<string> selectedItemList = new List<string>();//记录下载项目

        /// <summary>
        /// Parameter bag handed to the thread pool callbacks. Each import uses only part of it:
        /// departments use deptid, people use deptid, custver and isAll, cards add custcode, and
        /// photos use custcode and workno.
        /// </summary>
        private class SyncState
        {
            public int custver;
            public int isAll;
            public int deptid;
            public string custcode;
            public string workno;
        }

        /// <summary>
        /// Moves the total bar forward by one step on the UI thread; called once at the end of each
        /// import. Any exception from Invoke is caught and ignored here.
        /// </summary>
        private void invokeTotalProgress()
        {
            try
            {
                this.Invoke(new UpdateTotalProgressDelegate(updateTotalProgress));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A positive Maximum resets the photo bar to that size; 0 advances it by one photo. See
        /// updatePhotoProgress.
        /// </summary>
        private void invokePhotoProgress(int Maximum)
        {
            try
            {
                this.Invoke(new UpdatePhotoProgressDelegate(updatePhotoProgress), Maximum);
            }
            catch (Exception)
            {
            }
        }

        public delegate void UpdateTotalProgressDelegate();
        public delegate void UpdatePhotoProgressDelegate(int Maximum);

        private void invokeDownloadLog(string info)
        {
            try
            {
                // Timestamp is added on the calling thread, before the marshal, so it records when
                // the event happened.
                info = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + info;
                this.Invoke(new UpdateDownloadLog(updateDownloadLog), info);
            }
            catch (Exception)
            {
            }
        }

        public delegate void UpdateDownloadLog(string info);

        private void updateDownloadLog(string info)
        {
            mmLog.Text += info + Environment.NewLine;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke, so the Position changes made for concurrent photo
        /// downloads are applied one at a time.
        /// </summary>
        private void updatePhotoProgress(int Maximum)
        {
            if (Maximum > 0)
            {
                this.pPhotoBar.Properties.Maximum = Maximum;
                pPhotoBar.Position = 0;
            }
            else
            {
                pPhotoBar.Position += 1;
            }
            // When the last photo is counted, the whole photo step counts as one unit of the total
            // bar. Example: with dept, emp and photo chosen, the maximum is 3, and the dept
            // finish, the emp finish and the final photo each add 1.
            if (pPhotoBar.Position == this.pPhotoBar.Properties.Maximum)
            {
                this.pTotalBar.Position += 1;
                invokeDownloadLog("本次成功同步照片人数为：" + photoNum);
            }
        }

        private void updateTotalProgress()
        {
            this.pTotalBar.Position += 1;
        }

        private void ImportDept(object state)
        {
            SyncState s = state as SyncState;

            CommonRequest request = getParamsVO();
            request.function = "sync/dept";
            SyncDeptReq syncReq = new SyncDeptReq();
            // Zero means no department filter, so deptid stays unset and, with jSetting ignoring
            // nulls, the whole tree is requested.
            if (s.deptid > 0)
                syncReq.deptid = s.deptid;
            request.data = JsonConvert.SerializeObject(syncReq);

            CommonResponse response = sendPost(request);
            SyncDeptResp syncResp = new SyncDeptResp();
            // Rows are only written when the service answered "0000". The total bar still moves on
            // any answer, so a failed call does not leave the progress stuck.
            if ("0000".Equals(response.code))
            {
                syncResp = JsonConvert.DeserializeObject<SyncDeptResp>(response.data, jSetting);
                dic_dept bll_dept = new dic_dept();
                if (syncResp.data_size > 0)
                {
                    foreach (SyncDeptResp.DeptData c in syncResp.data_arr)
                    {
                        // A parent id of -1 is stored as an empty parent, which marks a top-level
                        // department.
                        bll_dept.updateDept(c.deptid.ToString(), c.deptname, c.pdeptid == -1 ? "" : c.pdeptid.ToString());
                    }
                }
                invokeDownloadLog("本次同步部门总数为：" + syncResp.data_size);
            }

            invokeTotalProgress();
        }

        private void ImportEmployee(object state)
        {
            SyncState s = state as SyncState;

            CommonRequest request = getParamsVO();
            request.function = "sync/custinfo";
            SyncCustinfoReq syncReq = new SyncCustinfoReq();
            syncReq.isall = s.isAll;
            syncReq.custver = s.custver;
            if (s.deptid > 0)
                syncReq.deptid = s.deptid;
            request.data = JsonConvert.SerializeObject(syncReq);

            CommonResponse response = sendPost(request);
            SyncCustinfoResp syncResp = new SyncCustinfoResp();
            if ("0000".Equals(response.code))
            {
                syncResp = JsonConvert.DeserializeObject<SyncCustinfoResp>(response.data, jSetting);
                if (syncResp.data_size > 0)
                {
                    // Resizes the photo bar to the number of people returned, because each of them
                    // may queue one photo download below.
                    if (selectedItemList.IndexOf("photo") >= 0)
                    {
                        invokeDownloadLog("本次计划同步照片人数为：" + syncResp.data_size);
                        invokePhotoProgress(syncResp.data_size);
                    }
                    dic_employee bll_employee = new dic_employee();
                    foreach (SyncCustinfoResp.UserData c in syncResp.data_arr)
                    {
                        EmpBriroVel emp = new EmpBriroVel();
                        emp.emp_no = Encode.ConvertInt(c.workno);
                        if (!String.IsNullOrEmpty(c.cardno))
                            emp.card_no = Convert.ToInt64(c.cardno, 16).ToString();
                        // A department id of -1 becomes empty, and the check below then skips
                        // saving that person.
                        emp.dept_sn = c.deptid == -1 ? "" : c.deptid.ToString();
                        emp.emp_ver = c.custver;
                        emp.idcardno = c.idcardno;
                        emp.card_status = c.cardstatus;
                        emp.name = c.custname;
                        emp.custcode = c.custcode;
                        emp.status = c.status.ToString();
                        emp.telephone = c.phone;
                        // A person is saved only with a positive number, a name and a department;
                        // others are still counted in data_size and may still get a photo queued.
                        if (emp.emp_no > 0 && !String.IsNullOrEmpty(emp.name) && !String.IsNullOrEmpty(emp.dept_sn))
                            bll_employee.UpdateEmployeeForBriroVel(emp);

                        // Each photo download runs as its own pool work item. The UI advances the
                        // photo bar as each one finishes, whether or not a photo came back.
                        if (selectedItemList.IndexOf("photo") >= 0 && !String.IsNullOrEmpty(c.custcode))
                        {
                            SyncState state_param = new SyncState
                            {
                                custcode = c.custcode,
                                workno = c.workno
                            };
                            ThreadPool.QueueUserWorkItem(new WaitCallback(ImportPhoto), state_param);
                        }

                    }
                }
                else
                {
                    // With no people returned, the photo step is closed at once so the total bar
                    // can still reach its maximum.
                    if (selectedItemList.IndexOf("photo") >= 0)
                    {
                        invokeDownloadLog("本次同步照片人数为：0");
                        invokeTotalProgress();
                    }
                }
                invokeDownloadLog("本次同步人员总数为：" + syncResp.data_size);
            }

            invokeTotalProgress();
        }

        private void ImportCard(object state)
        {
            SyncState s = state as SyncState;

            CommonRequest request = getParamsVO();
            request.function = "sync/custcard";
            SyncCardReq syncReq = new SyncCardReq();
            syncReq.custver = s.custver;
            if (s.deptid > 0)
                syncReq.deptid = s.deptid;
            // Set only when a single person was looked up by number in SaveEntity; otherwise cards
            // are requested by department and version.
            if (!String.IsNullOrEmpty(s.custcode))
                syncReq.custcode = s.custcode;
            request.data = JsonConvert.SerializeObject(syncReq);

            CommonResponse response = sendPost(request);
            SyncCardResp syncResp = new SyncCardResp();
            if ("0000".Equals(response.code))
            {
                syncResp = JsonConvert.DeserializeObject<SyncCardResp>(response.data, jSetting);
                if (syncResp.data_size > 0)
                {
                    dic_employee bll_employee = new dic_employee();
                    foreach (SyncCardResp.CardData c in syncResp.data_arr)
                    {
                        // Same hexadecimal-to-decimal conversion as for people; an empty card
                        // number is passed on as empty to UpdateCard.
                        string cardNo = String.IsNullOrEmpty(c.cardno) ? "" : Convert.ToInt64(c.cardno, 16).ToString();
                        bll_employee.UpdateCard(c.custcode, cardNo, c.cardstatus);
                    }
                }
                invokeDownloadLog("本次同步卡号总数为：" + syncResp.data_size);
            }
            invokeTotalProgress();
        }

        private void ImportPhoto(object state)
        {
            SyncState s = state as SyncState;

            CommonRequest request = getParamsVO();
            request.function = "sync/custphoto";
            SyncCustphotoReq syncReq = new SyncCustphotoReq();
            syncReq.custcode = s.custcode;
            request.data = JsonConvert.SerializeObject(syncReq);

            CommonResponse response = sendPost(request);
            SyncCustphotoResp syncResp = new SyncCustphotoResp();
            if ("0000".Equals(response.code))
            {
                syncResp = JsonConvert.DeserializeObject<SyncCustphotoResp>(response.data, jSetting);
                // An empty photo field means the person has no photo. Nothing is saved and
                // photoNum is not increased, but the bar still advances below.
                if (!String.IsNullOrEmpty(syncResp.photo))
                {
                    byte[] bt = Convert.FromBase64String(syncResp.photo);
                    Interlocked.Increment(ref photoNum);
                    // The decoded image goes through ImageHelper.ZoomAuto with 480 and 640 before
                    // being saved under the person's work number.
                    Image zoomImage = ImageHelper.ZoomAuto(new MemoryStream(bt), "", 480, 640, "", "");
                    UIHelper.SaveEmployeePhoto2(zoomImage, s.workno);
                }
            }
            // Called on every path, including failed requests, so that the photo bar can reach its
            // maximum.
            invokePhotoProgress(0);
        }

        /// <summary>
        /// Signs the request, sends it Base64-encoded, and returns the parsed envelope. Failures
        /// are written to both the log file and the on-screen log.
        /// </summary>
        public CommonResponse sendPost(CommonRequest request)
        {
            //Md5 (legal_person_code=xxx&function=aaa&appid=bb&version=ccc&sign_type=MD5&data=ddd +盐值 )
            string src0 = "legal_person_code=" + request.legal_person_code + "&function=" + request.function + "&appid=" + request.appid + "&version=" + request.version + "&sign_type=" + request.sign_type + "&data=" + request.data;
            LogHelper.log(request.function + "--待签名数据：" + src0);

            // The signing key is the upper-case hex MD5 of a fixed prefix followed by
            // legal_person_code, so each legal person gets a different key.
            string key0 = Md5Helper.Md5Hex("SIGN_SALT_PLACEHOLDER" + request.legal_person_code).ToUpper();

            string sign = Md5Helper.Md5Sign(src0, key0);
            LogHelper.log(request.function + "--MD5签名数据：" + sign);

            // The signature must be set before the request is serialized, because the posted JSON
            // carries it.
            request.sign = sign;

            string JsonParams = JsonConvert.SerializeObject(request);

            LogHelper.log(request.function + "--【请求参数：】" + JsonParams);

            string response;
            try
            {
                HttpHelper http = new HttpHelper(URL);
                // The whole JSON body is UTF-8 encoded and then Base64-encoded before posting; the
                // reply is decoded the same way in reverse.
                string txtparams = Convert.ToBase64String(Encoding.GetEncoding("UTF-8").GetBytes(JsonParams));
                Stopwatch watch = new Stopwatch();
                watch.Start();
                string responseString = http.Post(txtparams);
                watch.Stop();
                LogHelper.log(request.function + "--响应时间为:【" + watch.ElapsedMilliseconds.ToString() + "】毫秒");
                response = Encoding.UTF8.GetString(Convert.FromBase64String(responseString));
            }
            catch (Exception ex)
            {
                string txt = request.function + "--【接口调用异常：】" + ex.Message;
                LogHelper.log(txt);
                invokeDownloadLog(txt);
                // A transport failure returns an empty envelope. Callers process data only when
                // its code is "0000", so they skip processing and just advance progress.
                return new CommonResponse();
            }
            LogHelper.log(request.function + "--【响应参数：】" + response);

            CommonResponse responseVO = JsonConvert.DeserializeObject<CommonResponse>(response, jSetting);
            if (responseVO.code != "0000")
            {
                string txt = request.function + "--【接口调用异常：】" + responseVO.msg;
                LogHelper.log(txt);
                invokeDownloadLog(txt);
            }
            else
            {
                string dataStr = responseVO.data;
                JObject obj = JsonConvert.DeserializeObject<JObject>(dataStr);
                // Inside a "0000" envelope, the data object carries its own status. A non-"0"
                // status is only logged here, and the envelope is returned unchanged to the
                // caller.
                if (obj["status"].ToString() != "0")
                {
                    string txt = request.function + "--【接口调用异常：】" + (obj["message"]).ToString();
                    LogHelper.log(txt);
                    invokeDownloadLog(txt);
                }
            }
            return responseVO;
        }

        #region 重写Save

        /// <summary>
        /// Starts a sync run. Every path returns false; the work continues on pool threads, and
        /// completion is reported by timer1_Tick.
        /// </summary>
        protected override Boolean SaveEntity()
        {
            string deptid = string.Empty;
            if (tvDept.EditValue != null && tvDept.EditValue.ToString() != string.Empty)
                deptid = tvDept.EditValue.ToString();

            // The log, photo count and photo bar are reset before anything is queued, so nothing
            // is left over from an earlier run.
            mmLog.Text = string.Empty;
            photoNum = 0;
            pPhotoBar.Position = 0;
            // Index 0 of rgIsAll is the full-sync option and index 1 is incremental. The same
            // index-0 choice means yes on the four item selectors.
            bool isall = rgIsAll.SelectedIndex == 0;//是否全量

            selectedItemList.Clear();
            if (rgdept.SelectedIndex == 0)
                selectedItemList.Add("dept");
            if (rgemp.SelectedIndex == 0)
                selectedItemList.Add("emp");
            if (rgcard.SelectedIndex == 0)
                selectedItemList.Add("card");
            if (rgphoto.SelectedIndex == 0)
                selectedItemList.Add("photo");

            if (selectedItemList.Count == 0)
            {
                MessageBox.Show("请选择导入项目!");
                return false;
            }

            dic_employee bll_emp = new dic_employee();
            // A full sync asks from version 0, while an incremental sync asks from the highest
            // version stored locally. For example, a local maximum of 120 sends custver 120.
            int empVer = isall == true ? 0 : bll_emp.GetMaxEmployeeVersion();
            int cardVer = isall == true ? 0 : bll_emp.GetMaxCardVersion();

            int emp_no = 0;
            string custcode = string.Empty;
            if (!string.IsNullOrEmpty(txtemp_no.Text.Trim()))
            {
                // A typed number must match a locally stored person, because cards and photos are
                // requested by the custcode found here.
                emp_no = Encode.ConvertInt(txtemp_no.Text.Trim());
                custcode = bll_emp.GetCustcode(emp_no);
                if (string.IsNullOrEmpty(custcode))
                {
                    MessageBox.Show("系统找不到您输入的学号或工号！");
                    return false;
                }
            }

            // Disabled only after all validation has passed, so an early return leaves the button
            // usable.
            btnConfirm.Enabled = false;

            // One unit per chosen item. Each import adds one at its end, and the photo step adds
            // one when the photo bar fills.
            pTotalBar.Properties.Maximum = selectedItemList.Count;
            pTotalBar.Position = 0;

            // Photos without people sync: the photos are fetched for people already stored
            // locally, either for the one typed number or for every custcode in the chosen
            // department.
            if (rgemp.SelectedIndex == 1 && rgphoto.SelectedIndex == 0)
            {
                SyncState state_photo = new SyncState();
                if (!string.IsNullOrEmpty(deptid))
                    state_photo.deptid = Encode.ConvertInt(deptid);
                if (!string.IsNullOrEmpty(custcode))
                    state_photo.custcode = custcode;
                state_photo.workno = emp_no.ToString();
                if (!string.IsNullOrEmpty(state_photo.custcode))
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ImportPhoto), state_photo);
                else
                {
                    IList<string> li_custcode = bll_emp.GetCustcodeList(deptid);
                    // In this branch the total maximum also includes one unit for each custcode
                    // listed.
                    pTotalBar.Properties.Maximum = selectedItemList.Count + li_custcode.Count;

                    if (li_custcode.Count == 0)
                        MessageBox.Show("没有需要同步照片的人员！");
                    else
                        pPhotoBar.Properties.Maximum = li_custcode.Count;

                    foreach (var c in li_custcode)
                    {
                        SyncState state_photo2 = new SyncState();
                        state_photo2.custcode = c;
                        state_photo2.workno = bll_emp.GetEmpNo(c).ToString();
                        ThreadPool.QueueUserWorkItem(new WaitCallback(ImportPhoto), state_photo2);
                    }
                }
            }

            if (selectedItemList.IndexOf("dept") >= 0)
            {
                // Department sync ignores versions and always passes 0.
                ThreadPool.QueueUserWorkItem(new WaitCallback(ImportDept), getState(deptid, 0));
            }
            if (selectedItemList.IndexOf("emp") >= 0)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(ImportEmployee), getState(deptid, empVer));
            }
            if (selectedItemList.IndexOf("card") >= 0)
            {
                // Built directly rather than through getState, so it can carry the custcode and
                // the card version.
                SyncState state_card = new SyncState();
                state_card.deptid = Encode.ConvertInt(deptid);
                state_card.custcode = custcode;
                state_card.custver = cardVer;
                ThreadPool.QueueUserWorkItem(new WaitCallback(ImportCard), state_card);
            }
            // Polling starts once every job is queued; the timer fires every 5000 ms as set in the
            // designer.
            timer1.Enabled = true;

            return false;
        }

        /// <summary>
        /// Builds the state for the department and employee jobs. An empty deptid becomes 0, which
        /// means no department filter.
        /// </summary>
        private SyncState getState(String deptid, int custver)
        {
            SyncState state = new SyncState
            {
                deptid = string.IsNullOrEmpty(deptid) ? 0 : Encode.ConvertInt(deptid),
                isAll = 1,
                custver = custver
            };
            return state;
        }

        #endregion

        private void rgemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Photos can only be chosen when people are chosen, and the photo choice follows the
            // people choice.
            rgphoto.Enabled = rgemp.SelectedIndex == 0;
            rgphoto.SelectedIndex = rgemp.SelectedIndex;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int maxThread, minThread, curThread;
            // Compares the pool's maximum worker threads with the available ones; equal values
            // mean no worker is running, so all queued imports and photo downloads have finished.
            ThreadPool.GetMaxThreads(out maxThread, out minThread);
            ThreadPool.GetAvailableThreads(out curThread, out minThread);
            if (maxThread - curThread == 0)
            {
                timer1.Enabled = false;
                btnConfirm.Enabled = true;
                invokeDownloadLog("数据同步完成！");
            }
        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void FDataSync_Load(object sender, EventArgs e)
        {

        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }
    }
}
