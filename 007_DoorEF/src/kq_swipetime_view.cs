/*
 * A row class linking an employee number and a machine number to a swipe time, which is held as
 * text and needs parsing before any date arithmetic.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{
public partial class kq_swipetime_view
{

    public string emp_no { get; set; }

    public int mac_no { get; set; }

    public string swipetime { get; set; }

}

}
