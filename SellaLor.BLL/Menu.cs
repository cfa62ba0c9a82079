using System;
using System.Data;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;

namespace SellaLor.BLL
{

	/// <summary>
	/// Menu 的摘要说明。
	/// </summary>
	public class Menu
	{
		private IMenu dal=DataAccess.CreateMenu();
		public Menu()
		{	
		}
		#region  BasicMethod
		 /// <summary>
		 /// 根据菜单ID获得菜单
		 /// </summary>
		 /// <param name="id"></param>
		 /// <returns></returns>
		public Model.Menu GetMode(int id)
		{
			return dal.GetMode(id);
		}

		/// <summary>
		/// 增加菜单到数据库
		/// </summary>
		public int Add(Model.Menu model)
		{
            return dal.Add(model);
		}	
		/// <summary>
		/// 删除菜单项
		/// </summary>
		public int Delete(String funcID)
		{
			return dal.Delete(funcID);
		}
			
		/// <summary>
		/// 根据父菜单ID获得所有子菜单项
		/// </summary>
		/// <param name="funcID"></param>
		/// <returns></returns>
		public DataTable BindAll(String funcID)
		{
			return dal.GetList(funcID);
		}

		/// <summary>
		/// 获得所有菜单项
		/// </summary>
		/// <returns></returns>
		public DataTable BindAll()
		{
			return dal.GetAll();
		}
		#endregion  BasicMethod

	}
}
