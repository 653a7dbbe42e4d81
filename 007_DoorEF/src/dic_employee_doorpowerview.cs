/*
 * A row class pairing an employee's identity, department and card number with a permission group
 * number and a time-setting string. It holds no logic.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{

using System;
    
public partial class dic_employee_doorpowerview
{

    public string emp_sid { get; set; }

    public string emp_no { get; set; }

    public string emp_name { get; set; }

    public string dept_name { get; set; }

    public string pycode { get; set; }

    /// <summary>
    /// Nullable, so an employee without a card comes back as null; check HasValue before using the
    /// number.
    /// </summary>
    public Nullable<int> card_no { get; set; }

    public int group_sn { get; set; }

    public string mactime { get; set; }

}

}
