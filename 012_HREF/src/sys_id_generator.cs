/*
 * Holds one ID generator record as five private fields, each exposed through a get/set property
 * that reads or writes its field directly, with no validation or side effects.
 */
namespace HREF{
    //id生成器
    
    public class sys_id_generator {
        //指定值
        private string defnameValue;
        //头名称
        private string headnameValue;
        //最大值
        private System.Nullable<int> maxidValue;
        //当前日期（年月日）
        private string curdateValue;
        //备注
        private string remarkValue;

    public string defname {
      get {
        return this.defnameValue;
      }
      set {
        this.defnameValue = value;
      }
    }
    
    public string headname {
      get {
        return this.headnameValue;
      }
      set {
        this.headnameValue = value;
      }
    }

    /// <summary>
    /// Nullable, so null can mean no maximum has been recorded; the setter stores null unchanged.
    /// </summary>
    public System.Nullable<int> maxid {
      get {
        return this.maxidValue;
      }
      set {
        this.maxidValue = value;
      }
    }

    /// <summary>
    /// Kept as a plain string, so no date format is parsed or checked here.
    /// </summary>
    public string curdate {
      get {
        return this.curdateValue;
      }
      set {
        this.curdateValue = value;
      }
    }
    
    public string remark {
      get {
        return this.remarkValue;
      }
      set {
        this.remarkValue = value;
      }
    }
  }
}
