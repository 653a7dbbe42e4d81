/*
 * Leave row for one employee, running from begindate/begintime to enddate/endtime, with
 * leavetypeid matching kq_leavetype's key field.
 */
namespace KqEF
{
public class kq_leave
{
    public string sysid { get; set; }
    public string emp_sid { get; set; }
    public string begindate { get; set; }
    public string begintime { get; set; }
    public string enddate { get; set; }
    public string endtime { get; set; }
    public string leavetypeid { get; set; }
    public string reason { get; set; }
    public string billid { get; set; }
}
}
