/*
 * Business-layer access to machine records. Each instance fetches one data-access object from
 * DALFactory.DataAccess, and the CRUD, list and DeleteList calls are passed to it. GetModelByCache
 * places Common.DataCache in front of GetModel, keyed by mac_no. DataTableToList turns query
 * results into Model.dic_machine objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// dic_machine
	/// </summary>
	public partial class dic_machine
	{
		/// <summary>
		/// Readonly and set once at construction; every query in this class runs through it.
		/// </summary>
		private readonly IDAL.Idic_machine dal=DALFactory.DataAccess.Createdic_machine();
		public dic_machine()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no)
		{
			return dal.Exists(mac_no);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.dic_machine model)
		{
			// Returns the int the data layer gives back, unlike the employee Add, which returns
			// nothing.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.dic_machine model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int mac_no)
		{
			return dal.Delete(mac_no);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string mac_nolist )
		{
			return dal.DeleteList(mac_nolist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.dic_machine GetModel(int mac_no)
		{
			return dal.GetModel(mac_no);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.dic_machine GetModelByCache(int mac_no)
		{
			
			// Key example: mac_no 5 gives "dic_machineModel-5".
			string CacheKey = "dic_machineModel-" + mac_no;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(mac_no);
					// Only a found machine is cached. A null result is returned without being
					// stored, and any exception inside the try leaves the method returning null or
					// the model already fetched.
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry lives for ModelCache minutes from the current time; Update,
						// Delete and DeleteList here do not clear it.
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.dic_machine)objModel;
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
		public List<Model.dic_machine> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List<Model>
		/// </summary>
		public List<Model.dic_machine> DataTableToList(DataTable dt)
		{
			List<Model.dic_machine> modelList = new List<Model.dic_machine>();
			int rowsCount = dt.Rows.Count; 
			// No rows gives an empty list.
			if (rowsCount > 0)
			{
				Model.dic_machine model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.dic_machine();
					// Here even mac_no is skipped when empty, so a row with a null key still
					// produces a model.
					if(dt.Rows[n]["mac_no"].ToString()!="")
					{
						model.mac_no=int.Parse(dt.Rows[n]["mac_no"].ToString());
					}
					model.name=dt.Rows[n]["name"].ToString();
					model.mac_type=dt.Rows[n]["mac_type"].ToString();
					model.com_type=dt.Rows[n]["com_type"].ToString();
					// port and ipaddr are kept as text, while server_port is parsed to int below.
					model.port=dt.Rows[n]["port"].ToString();
					model.ipaddr=dt.Rows[n]["ipaddr"].ToString();
					model.remark=dt.Rows[n]["remark"].ToString();
					model.license=dt.Rows[n]["license"].ToString();
					if(dt.Rows[n]["server_port"].ToString()!="")
					{
						model.server_port=int.Parse(dt.Rows[n]["server_port"].ToString());
					}
					if(dt.Rows[n]["issynckqsj"].ToString()!="")
					{
						// Only "1" or a case-insensitive "true" count as true. Any other non-empty
						// value, such as "0", sets false.
						if((dt.Rows[n]["issynckqsj"].ToString()=="1")||(dt.Rows[n]["issynckqsj"].ToString().ToLower()=="true"))
						{
						model.issynckqsj=true;
						}
						else
						{
							model.issynckqsj=false;
						}
					}
					if(dt.Rows[n]["issyncmjsz"].ToString()!="")
					{
						if((dt.Rows[n]["issyncmjsz"].ToString()=="1")||(dt.Rows[n]["issyncmjsz"].ToString().ToLower()=="true"))
						{
						model.issyncmjsz=true;
						}
						else
						{
							model.issyncmjsz=false;
						}
					}
					model.status=dt.Rows[n]["status"].ToString();
					model.pwd=dt.Rows[n]["pwd"].ToString();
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
			return GetList("");
		}

		#endregion
	}
}
