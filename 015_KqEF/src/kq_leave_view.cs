/*
 * Wider form of kq_leave that adds emp_no, emp_name and dept_name, and leavetypename next to
 * leavetypeid, so a listing can show the type's name. KQEntities declares no DbSet for it.
 */
namespace KqEF
{
public class kq_leave_view
{
    public string sysid { get; set; }
    public string emp_sid { get; set; }
    public string emp_no { get; set; }
    public string emp_name { get; set; }
    public string dept_name { get; set; }
    public string begindate { get; set; }
    public string begintime { get; set; }
    public string enddate { get; set; }
    public string endtime { get; set; }
    public string leavetypeid { get; set; }
    public string leavetypename { get; set; }
    public string reason { get; set; }
    public string billid { get; set; }
}
}
