/*
 * Stored daily row for one employee and date, mapped through the kq_dailyreport DbSet. Its sysid
 * is an int, while the other entities use string sysid values. The view class repeats every field
 * here and adds the name and department.
 */
using System;

namespace KqEF
{
public class kq_dailyreport
{
    public int sysid { get; set; }
    public string emp_sid { get; set; }
    public string emp_no { get; set; }
    public string kq_date { get; set; }
    /// <summary>
    /// Two in/out pairs per date, each held as a string.
    /// </summary>
    public string in_time1 { get; set; }
    public string out_time1 { get; set; }
    public string in_time2 { get; set; }
    public string out_time2 { get; set; }
    /// <summary>
    /// late_min and early_min are whole numbers, while the measures below are decimal and can hold
    /// fractions such as 0.5.
    /// </summary>
    public Nullable<int> late_min { get; set; }
    public Nullable<int> early_min { get; set; }
    public Nullable<decimal> ot_hour { get; set; }
    public Nullable<decimal> abs_days { get; set; }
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
