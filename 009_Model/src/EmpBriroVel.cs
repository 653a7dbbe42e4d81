/*
 * Carries one person's record as public get/set properties with no logic, so callers fill and read
 * each value freely and nothing checks or links them.
 */
namespace Model
{
    /// <summary>
    /// 人员授权对象模型
    /// </summary>
    public class EmpBriroVel
    {
        public string dept_sn { get; set; }
        /// <summary>
        /// As int properties, this and the other numeric values read 0 when never set, while the
        /// string properties read null.
        /// </summary>
        public int emp_no { get; set; }
        public string name { get; set; }
        public string status { get; set; }
        public string card_no { get; set; }
        public int card_status { get; set; }
        public string idcardno { get; set; }
        public int emp_ver { get; set; }
        public int card_ver { get; set; }
        public string custcode { get; set; }
        /// <summary>
        /// 新增业主手机号字段
        /// </summary>
        public string telephone { get; set; }
    }
}
