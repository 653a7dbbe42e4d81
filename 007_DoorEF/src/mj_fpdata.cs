/*
 * The entity behind DoorEntities.mj_fpdata, holding an employee's indexed data row with an
 * optional power value and string-stored password.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{

using System;
    
public partial class mj_fpdata
{

    public string emp_no { get; set; }

    /// <summary>
    /// A non-nullable int, so an unset index reads as 0.
    /// </summary>
    public int fpIndex { get; set; }

    public Nullable<int> power { get; set; }

    public string emp_name { get; set; }

    public string pwd { get; set; }

    public string fpdata { get; set; }

}

}
