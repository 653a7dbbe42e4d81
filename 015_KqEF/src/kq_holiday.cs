/*
 * Holiday period row: begin and end dates as strings, each paired with its own flag string, plus a
 * name and remark.
 */
namespace KqEF
{
public class kq_holiday
{
    public string sysid { get; set; }
    public string name { get; set; }
    public string begindate { get; set; }
    public string beginflag { get; set; }
    public string enddate { get; set; }
    public string endflag { get; set; }
    public string remark { get; set; }
}
}
