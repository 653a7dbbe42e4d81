/*
 * A row class joining an employee-door link to the employee's name, department and card end date,
 * and to the door's name and machine numbers.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{

using System;
    
public partial class mj_empdoorpower_view
{

    public string emp_sid { get; set; }

    public string door_sn { get; set; }

    public Nullable<int> group_sn { get; set; }

    public string emp_no { get; set; }

    public string emp_name { get; set; }

    public string door_name { get; set; }

    /// <summary>
    /// A string, so any comparison against dates needs parsing first.
    /// </summary>
    public string card_enddate { get; set; }

    public string mactime { get; set; }

    public string mac_sn { get; set; }

    /// <summary>
    /// A string here, while kq_swipetime_view holds mac_no as an int, so matching the two needs a
    /// conversion.
    /// </summary>
    public string mac_no { get; set; }

    public string dept_name { get; set; }

}

}
