/*
 * Flat row that carries every column of kq_dailyreport plus emp_name and dept_name, so a daily
 * record can be listed with the employee's name and department. KQEntities declares no DbSet for
 * this type.
 */
using System;

namespace KqEF
{
public class Kq_dailyreport_view
{
    public int sysid { get; set; }
    public string emp_sid { get; set; }
    public string emp_no { get; set; }
    public string emp_name { get; set; }
    public string dept_name { get; set; }
    /// <summary>
    /// Dates and punch times are strings, so sorting and comparing them is textual unless callers
    /// parse them first.
    /// </summary>
    public string kq_date { get; set; }
    public string in_time1 { get; set; }
    public string out_time1 { get; set; }
    public string in_time2 { get; set; }
    public string out_time2 { get; set; }
    /// <summary>
    /// Nullable numbers let a missing value stay null rather than reading as zero.
    /// </summary>
    public Nullable<int> late_min { get; set; }
    public Nullable<int> early_min { get; set; }
    public Nullable<decimal> ot_hour { get; set; }
    public Nullable<decimal> abs_days { get; set; }
    /// <summary>
    /// lev01 through lev10 are ten parallel decimal columns that match those of kq_dailyreport.
    /// </summary>
    public Nullable<decimal> lev01 { get; set; }
    public Nullable<decimal> lev02 { get; set; }
    public Nullable<decimal> lev03 { get; set; }
    public Nullable<decimal> lev04 { get; set; }
    public Nullable<decimal> lev05 { get; set; }
    public Nullable<decimal> lev06 { get; set; }
    public Nullable<decimal> lev07 { get; set; }
    public Nullable<decimal> lev08 { get; set; }
    public Nullable<decimal> lev09 { get; set; }
    public Nullable<decimal> lev10 { get; set; }
    public Nullable<decimal> attn_hour { get; set; }
    public Nullable<decimal> attn_days { get; set; }
}
}
