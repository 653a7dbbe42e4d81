/*
 * Business-layer access to employee records. Most methods hand their arguments straight to an
 * IDAL.Idic_employee object, which each instance gets from DALFactory.DataAccess when it is
 * constructed. Reads come back either as DataTables or, through GetModelList and DataTableToList,
 * as Model.dic_employee lists built column by column. GetModelByCache puts Common.DataCache in
 * front of GetModel, keyed by emp_no. The extension methods pass card, custcode, version and
 * department queries through without logic of their own.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// dic_employee
	/// </summary>
	public partial class dic_employee
	{
		/// <summary>
		/// Set in the field initializer, so every new dic_employee gets its data-access object from
		/// the factory at construction and keeps it for its lifetime. It is the only link to
		/// storage in this class.
		/// </summary>
		private readonly IDAL.Idic_employee dal=DALFactory.DataAccess.Createdic_employee();
		public dic_employee()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			return dal.Exists(emp_no);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.dic_employee model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.dic_employee model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int emp_no)
		{
			
			return dal.Delete(emp_no);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.dic_employee GetModel(int emp_no)
		{
			
			return dal.GetModel(emp_no);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.dic_employee GetModelByCache(int emp_no)
		{
			
			// One cache entry per employee. For example, emp_no 42 gives the key
			// "dic_employeeModel-42", and the per-type prefix keeps it apart from machine or log
			// entries with the same number.
			string CacheKey = "dic_employeeModel-" + emp_no;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception from the lookup, the config read or the cache write is swallowed.
				// The method then returns whatever objModel holds: null if GetModel failed, or the
				// fetched model if only caching failed.
				try
				{
					objModel = dal.GetModel(emp_no);
					// A missing employee is not cached, so repeated lookups of an absent emp_no
					// reach the data layer every time.
					if (objModel != null)
					{
						// The lifetime comes from the ModelCache setting, in minutes; with 30, the
						// entry is stored with a DateTime 30 minutes from now. Update and Delete
						// here never touch this key, so a cached copy stays as it was until then.
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.dic_employee)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.dic_employee> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List<Model>
		/// </summary>
		public List<Model.dic_employee> DataTableToList(DataTable dt)
		{
			List<Model.dic_employee> modelList = new List<Model.dic_employee>();
			int rowsCount = dt.Rows.Count; 
			// A table with no rows yields an empty list, never null.
			if (rowsCount > 0)
			{
				Model.dic_employee model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.dic_employee();
					// emp_no is parsed without an empty check, unlike the other numeric columns,
					// so every row must carry a value or int.Parse throws and no list is returned.
					model.emp_no=int.Parse(dt.Rows[n]["emp_no"].ToString());
					model.card_no=dt.Rows[n]["card_no"].ToString();
					model.emp_name=dt.Rows[n]["emp_name"].ToString();
					model.sex=dt.Rows[n]["sex"].ToString();
					model.dept_sn=dt.Rows[n]["dept_sn"].ToString();
					// A database null reads as an empty string through ToString, so null numeric
					// columns are skipped and keep whatever value the new model started with.
					if(dt.Rows[n]["emp_macpower"].ToString()!="")
					{
						model.emp_macpower=int.Parse(dt.Rows[n]["emp_macpower"].ToString());
					}
					if(dt.Rows[n]["isfxp"].ToString()!="")
					{
						// A flag is true for "1" or "true" in any case, so "True" counts. Any
						// other non-empty text, such as "0" or "yes", sets false, and an empty
						// value leaves the property untouched.
						if((dt.Rows[n]["isfxp"].ToString()=="1")||(dt.Rows[n]["isfxp"].ToString().ToLower()=="true"))
						{
						model.isfxp=true;
						}
						else
						{
							model.isfxp=false;
						}
					}
					model.pwd=dt.Rows[n]["pwd"].ToString();
					if(dt.Rows[n]["isusemj"].ToString()!="")
					{
						if((dt.Rows[n]["isusemj"].ToString()=="1")||(dt.Rows[n]["isusemj"].ToString().ToLower()=="true"))
						{
						model.isusemj=true;
						}
						else
						{
							model.isusemj=false;
						}
					}
					if(dt.Rows[n]["isregcard"].ToString()!="")
					{
						if((dt.Rows[n]["isregcard"].ToString()=="1")||(dt.Rows[n]["isregcard"].ToString().ToLower()=="true"))
						{
						model.isregcard=true;
						}
						else
						{
							model.isregcard=false;
						}
					}
					if(dt.Rows[n]["isregpwd"].ToString()!="")
					{
						if((dt.Rows[n]["isregpwd"].ToString()=="1")||(dt.Rows[n]["isregpwd"].ToString().ToLower()=="true"))
						{
						model.isregpwd=true;
						}
						else
						{
							model.isregpwd=false;
						}
					}
					model.remark=dt.Rows[n]["remark"].ToString();
					if(dt.Rows[n]["mac_no"].ToString()!="")
					{
						model.mac_no=int.Parse(dt.Rows[n]["mac_no"].ToString());
					}
					model.mjtime=dt.Rows[n]["mjtime"].ToString();
					model.timegroup=dt.Rows[n]["timegroup"].ToString();
					model.shiftid=dt.Rows[n]["shiftid"].ToString();
					model.photopath=dt.Rows[n]["photopath"].ToString();
					if(dt.Rows[n]["isleave"].ToString()!="")
					{
						if((dt.Rows[n]["isleave"].ToString()=="1")||(dt.Rows[n]["isleave"].ToString().ToLower()=="true"))
						{
						model.isleave=true;
						}
						else
						{
							model.isleave=false;
						}
					}
					model.leavedate=dt.Rows[n]["leavedate"].ToString();
					model.telephone=dt.Rows[n]["telephone"].ToString();
					model.pycode=dt.Rows[n]["pycode"].ToString();
					model.status=dt.Rows[n]["status"].ToString();
					// Dates such as createtime and leavedate are copied in their string form, not
					// parsed.
					model.createtime=dt.Rows[n]["createtime"].ToString();
					if(dt.Rows[n]["ruleid"].ToString()!="")
					{
						model.ruleid=int.Parse(dt.Rows[n]["ruleid"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAllList()
		{
			// Goes through this class's own GetList(string) with an empty filter, so a change made
			// there also affects this method.
			return GetList("");
		}

		#endregion
	
		#region ExtensionMethod
		/// <summary>
		/// Gets the base list.
		/// </summary>
		/// <returns></returns>
		public IList<Model.view_employee_base> GetBaseList()
		{
			return dal.GetBaseList();
		}

		/// <summary>
		/// Gets the custom list.
		/// </summary>
        /// <param name="strWhere">The Sql Where.</param>
		/// <returns></returns>
		public DataTable GetCustomList(string strWhere)
		{
			return dal.GetCustomList(strWhere);
		}

		/// <summary>
		/// Updates the employee for briroVel.
		/// </summary>
		/// <param name="model">The model.</param>
		public void UpdateEmployeeForBriroVel(Model.EmpBriroVel model)
		{
			dal.UpdateEmployeeForBriroVel(model);
		}

		/// <summary>
		/// Updates the card for briroVel.
		/// </summary>
		/// <param name="custcode">The custcode.</param>
		/// <param name="card_no">The card_no.</param>
		/// <param name="card_status">The card status.</param>
		public void UpdateCard(string custcode, string card_no, int card_status)
		{
			dal.UpdateCard(custcode, card_no, card_status);
		}

		/// <summary>
		/// Gets the custcode.
		/// </summary>
		/// <param name="emp_no">The emp_no.</param>
		/// <returns></returns>
		public string GetCustcode(int emp_no)
		{
			return dal.GetCustcode(emp_no);
		}

		/// <summary>
		/// Gets the emp_no of a custcode, or 0.
		/// </summary>
		public int GetEmpNo(string custcode)
		{
			return dal.GetEmpNo(custcode);
		}

		/// <summary>
		/// Gets max employee version.
		/// </summary>
		/// <returns></returns>
		public int GetMaxEmployeeVersion()
		{
			return dal.GetMaxEmployeeVersion();
		}

		/// <summary>
		/// Gets max card version.
		/// </summary>
		/// <returns></returns>
		public int GetMaxCardVersion()
		{
			return dal.GetMaxCardVersion();
		}

		/// <summary>
		/// 根据部门ids获得员工编码列表
		/// </summary>
		/// <param name="dept_sn">部门ids</param>
		/// <returns>员工编码列表</returns>
		public IList<string> GetCustcodeList(string dept_sn)
		{
			return dal.GetCustcodeList(dept_sn);
		}

		/// <summary>
		/// 根据部门ids模糊查询员工姓名，并返回匹配的员工编号列表
		/// </summary>
		/// <param name="emp_name">员工姓名</param>
		/// <param name="deptIds">部门ids</param>
		/// <returns>员工编号列表</returns>
		public IList<string> GetEmpnoList(string emp_name, string deptIds)
		{
			return dal.GetEmpnoList(emp_name, deptIds);
		}
		#endregion
	}
}
