/*
 * One punch row: employee key, date and time as strings, reason and billid.
 */
namespace KqEF
{
public class kq_clockin
{
    public string sysid { get; set; }
    public string emp_sid { get; set; }
    public string clockdate { get; set; }
    public string clocktime { get; set; }
    public string reason { get; set; }
    public string billid { get; set; }
}
}
