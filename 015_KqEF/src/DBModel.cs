/*
 * Two plain data holders, each exposing nullable or string values through properties that read and
 * write a private backing field with no checks or conversion. Nothing in them links the two types
 * or requires any order of calls, and any value, including null, is stored as given and returned
 * unchanged.
 */
namespace KqEF {
  /// <summary>
  /// Every numeric member is nullable, so an unset value reads as null rather than zero, and
  /// callers must handle null before doing arithmetic.
  /// </summary>
  public class kq_rule {
    private int? lateLimit;
    private int? lateAbsenceLimit;
    /// <summary>
    /// Decimal rather than int, so this value can hold fractional amounts such as 0.5.
    /// </summary>
    private decimal? lateAbsenceDays;
    private int? earlyLimit;
    private int? earlyAbsenceLimit;
    private decimal? earlyAbsenceDays;
    private int? overtimeLimit;
    /// <summary>
    /// A byte? holds 0 to 255 or null, and this class gives the values no further meaning.
    /// </summary>
    private byte? saturdayWork;
    private byte? sundayWork;
    private byte? daySwipeTimes;
    private string sysId;
  
    public int? late_limit {
      get { return lateLimit; }
      set { lateLimit = value; }
    }
    public int? late_absence_limit {
      get { return lateAbsenceLimit; }
      set { lateAbsenceLimit = value; }
    }
    public decimal? late_absence_days {
      get { return lateAbsenceDays; }
      set { lateAbsenceDays = value; }
    }
    public int? early_limit {
      get { return earlyLimit; }
      set { earlyLimit = value; }
    }
    public int? early_absence_limit {
      get { return earlyAbsenceLimit; }
      set { earlyAbsenceLimit = value; }
    }
    public decimal? early_absence_days {
      get { return earlyAbsenceDays; }
      set { earlyAbsenceDays = value; }
    }
    public int? overtime_limit {
      get { return overtimeLimit; }
      set { overtimeLimit = value; }
    }
    
    public byte? saturday_work {
      get { return saturdayWork; }
      set { saturdayWork = value; }
    }
    public byte? sunday_work {
      get { return sundayWork; }
      set { sundayWork = value; }
    }
    public byte? day_swipe_times {
      get { return daySwipeTimes; }
      set { daySwipeTimes = value; }
    }
    public string sysid {
      get { return sysId; }
      set { sysId = value; }
    }
  }

  /// <summary>
  /// Times are kept as strings, so no format is checked here, and a caller that parses them must
  /// handle empty or malformed text.
  /// </summary>
  public class kq_shift_def {
    private string inTime1;
    private string outTime1;
    /// <summary>
    /// Like the other three ahead and delay fields, this is a nullable int stored and returned
    /// unchanged.
    /// </summary>
    private int? ahead1Minutes;
    private int? delay1Minutes;
    private string inTime2;
    private string outTime2;
    private int? ahead2Minutes;
    private int? delay2Minutes;
    /// <summary>
    /// Set and read only through sysid, as in kq_rule.
    /// </summary>
    private string sysId;
  
  
    public string in_time1 {
      get { return inTime1; }
      set { inTime1 = value; }
    }
    public string out_time1 {
      get { return outTime1; }
      set { outTime1 = value; }
    }
    public int? ahead1 {
      get { return ahead1Minutes; }
      set { ahead1Minutes = value; }
    }
    public int? delay1 {
      get { return delay1Minutes; }
      set { delay1Minutes = value; }
    }
    public string in_time2 {
      get { return inTime2; }
      set { inTime2 = value; }
    }
    public string out_time2 {
      get { return outTime2; }
      set { outTime2 = value; }
    }
    public int? ahead2 {
      get { return ahead2Minutes; }
      set { ahead2Minutes = value; }
    }
    public int? delay2 {
      get { return delay2Minutes; }
      set { delay2Minutes = value; }
    }

    public string sysid {
      get { return sysId; }
      set { sysId = value; }
    }
  }
}
