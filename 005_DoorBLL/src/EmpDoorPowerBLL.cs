/*
 * Employee door-permission records are handled by handing every call, arguments untouched, to a
 * single EmpDoorPowerDAL and returning its result. Besides get, insert, update and delete by
 * entity, the class exposes paired queries named for employees or doors with and without power,
 * plus a batch delete driven by one ids string. Nothing here validates, caches or combines calls,
 * so all filtering rules live in the data layer.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;

namespace DoorBLL
{
    public class EmpDoorPowerBLL
    {
        EmpDoorPowerDAL dal = new EmpDoorPowerDAL();
        public mj_empdoorpower GetEntity(string door_sn, string emp_sid)
        {
            return dal.GetEntity(door_sn, emp_sid);
        }
        public IList<mj_empdoorpower> GetList()
        {
            return dal.GetList();
        }
        public IList<mj_empdoorpower> GetList(string mac_sn)
        {
            return dal.GetList(mac_sn);
        }
        public string InsertEntity(mj_empdoorpower m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_empdoorpower m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_empdoorpower m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// All ids travel as one string that this layer neither splits nor checks; its expected
        /// format is defined only by the data layer.
        /// </summary>
        public string DelEmpDoorPowerList(string ids)
        {
            return dal.DelEmpDoorPowerList(ids);
        }

        public IList<dic_employee_doorpowerview> GetNoPowerEmpList(string door_sn)
        {
            return dal.GetNoPowerEmpList(door_sn);
        }

        public IList<dic_employee_doorpowerview> GetPowerEmpList(string door_sn)
        {
            return dal.GetPowerEmpList(door_sn);
        }

        /// <summary>
        /// This overload adds employee and department filters to the door-only form. No argument is
        /// defaulted here, so null or empty values reach the data layer exactly as given.
        /// </summary>
        public IList<dic_employee_doorpowerview> GetNoPowerEmpList(string door_sn, string emp_sid, string dept_sn)
        {
            return dal.GetNoPowerEmpList(door_sn, emp_sid, dept_sn);
        }

        public IList<dic_employee_doorpowerview> GetPowerEmpList(string door_sn, string emp_sid, string dept_sn)
        {
            return dal.GetPowerEmpList(door_sn, emp_sid, dept_sn);
        }

        public IList<dic_employee_doorpowerview> GetEmpList(string emp_sid, string dept_sn)
        {
            return dal.GetEmpList(emp_sid, dept_sn);
        }

        /// <summary>
        /// The door queries take an employee plus optional floor and door filters, mirroring the
        /// employee queries above with the roles of employee and door swapped.
        /// </summary>
        public IList<mj_doorpower_view> GetNoPowerDoorList(string emp_sid, string floor_sn, string door_sn)
        {
            return dal.GetNoPowerDoorList(emp_sid, floor_sn, door_sn);
        }

        public IList<mj_doorpower_view> GetHasPowerDoorList(string emp_sid, string floor_sn, string door_sn)
        {
            return dal.GetHasPowerDoorList(emp_sid, floor_sn, door_sn);
        }

        /// <summary>
        /// Four independent filters are forwarded in this order, and a caller must keep that order
        /// because all four parameters are strings.
        /// </summary>
        public IList<mj_empdoorpower_view> GetEmpDoorPowerList(string card_no, string door_sn, string dept_sn, string emp_sid)
        {
            return dal.GetEmpDoorPowerList(card_no, door_sn, dept_sn, emp_sid);
        }
    }
}
