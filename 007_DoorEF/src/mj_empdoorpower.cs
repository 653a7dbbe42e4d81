/*
 * The entity behind DoorEntities.mj_empdoorpower, linking an employee to a door, with the employee
 * number and machine alongside.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{

using System;
    
public partial class mj_empdoorpower
{

    public string emp_sid { get; set; }

    public string door_sn { get; set; }

    /// <summary>
    /// Nullable here, unlike group_sn in mj_doorpower_view, so a link can exist without a group.
    /// </summary>
    public Nullable<int> group_sn { get; set; }

    public string mactime { get; set; }

    public string emp_no { get; set; }

    public string mac_sn { get; set; }

}

}
