/*
 * Adds missing columns and tables to the database schema through one static entry point. Every
 * step goes to a single shared BLL.DbOper instance. CheckDbTable first calls NewDicEmployeeExtend,
 * then adds columns to dic_employee, kq_shift_detail, kq_rule and kq_dailyreport, and then makes
 * ten further New* calls.
 */
namespace DoorKq.Common
{
    using BLL;
    using CommonLib;
    using Model;

    public class DbOper
    {
        /// <summary>
        /// Created once, when DbOper is first used, and reused by every call to CheckDbTable.
        /// </summary>
        private static BLL.DbOper operBll = new BLL.DbOper();

        /// <summary>
        /// The steps run in a fixed order and no return value is checked, so an exception from any
        /// step skips all the steps after it.
        /// </summary>
        public static void CheckDbTable()
        {
            operBll.NewDicEmployeeExtend();
            // Each AddField call passes the table, the column, the type's enum name as text and a
            // size. For example, 0x40 is 64, so nation is requested as VARCHAR with size 64.
            operBll.AddField("dic_employee", "nation", UIHelper.DataType.VARCHAR.ToString(), 0x40);
            operBll.AddField("dic_employee", "birthday", UIHelper.DataType.VARCHAR.ToString(), 0x10);
            operBll.AddField("dic_employee", "idcardno", UIHelper.DataType.VARCHAR.ToString(), 0x20);
            operBll.AddField("dic_employee", "address", UIHelper.DataType.VARCHAR.ToString(), 0x80);
            // INT columns pass a size of 0, and the BOOL and FLOAT columns below pass 1.
            operBll.AddField("dic_employee", "card_status", UIHelper.DataType.INT.ToString(), 0);
            operBll.AddField("dic_employee", "card_ver", UIHelper.DataType.INT.ToString(), 0);
            operBll.AddField("dic_employee", "emp_ver", UIHelper.DataType.INT.ToString(), 0);
            operBll.AddField("dic_employee", "custcode", UIHelper.DataType.VARCHAR.ToString(), 0x20);
            operBll.AddField("kq_shift_detail", "issbovernight", UIHelper.DataType.BOOL.ToString(), 1);
            operBll.AddField("kq_shift_detail", "isxbovernight", UIHelper.DataType.BOOL.ToString(), 1);
            operBll.AddField("kq_rule", "isCdzcAsCq", UIHelper.DataType.BOOL.ToString(), 1);
            operBll.AddField("kq_rule", "next_datetime", UIHelper.DataType.VARCHAR.ToString(), 8);
            operBll.AddField("kq_rule", "min_hours", UIHelper.DataType.FLOAT.ToString(), 1);
            operBll.AddField("kq_dailyreport", "plan_worktime", UIHelper.DataType.FLOAT.ToString(), 1);
            operBll.AddField("kq_dailyreport", "work_days", UIHelper.DataType.FLOAT.ToString(), 1);
            operBll.AddField("kq_dailyreport", "real_kq", UIHelper.DataType.FLOAT.ToString(), 1);
            operBll.AddField("kq_dailyreport", "real_ot", UIHelper.DataType.FLOAT.ToString(), 1);
            // These calls run only after all the column additions above have been made.
            operBll.NewMacAndEmpRelation();
            operBll.NewKqShiftCycleHeadTable();
            operBll.NewKqShiftCycleWeekTable();
            operBll.NewKqShiftCycleDayTable();
            operBll.NewKqShiftCycleMonthTable();
            operBll.NewKqGroup();
            operBll.NewKqEmpGroup();
            operBll.NewKqDeptSchedule();
            operBll.NewKqGroupSchedule();
            operBll.NewKqEmpSchedule();
        }
    }
}
