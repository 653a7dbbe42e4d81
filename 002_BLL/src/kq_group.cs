using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_group
	/// </summary>
	public class kq_group
	{
		private readonly IDAL.Ikq_group dal=DALFactory.DataAccess.Createkq_group();
		public kq_group()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.kq_group model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_group model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			return dal.DeleteList(idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_group GetModel(int id)
		{
			return dal.GetModel(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 检查分组编码是否重复
		/// </summary>
		public bool IsRepeatOfGroupCode(int id, string groupcode)
		{
			return dal.IsRepeatOfGroupCode(id, groupcode);
		}

		/// <summary>
		/// 检查分组名称是否重复
		/// </summary>
		public bool IsRepeatOfGroupName(int id, string groupname)
		{
			return dal.IsRepeatOfGroupName(id, groupname);
		}

		#endregion  BasicMethod
	}
}
