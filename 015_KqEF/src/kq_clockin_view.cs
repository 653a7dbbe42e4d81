/*
 * Same columns as kq_clockin with emp_no, emp_name and dept_name added, so a punch row can be
 * shown next to employee details.
 */
namespace KqEF
{
public class kq_clockin_view
{
    public string sysid { get; set; }
    public string emp_sid { get; set; }
    public string emp_no { get; set; }
    public string emp_name { get; set; }
    public string dept_name { get; set; }
    public string clockdate { get; set; }
    public string clocktime { get; set; }
    public string reason { get; set; }
    public string billid { get; set; }
}
}
