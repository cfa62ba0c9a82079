/*
 * Reads and writes menu entries in the Menu table of an Access database through OLE DB. Each SQL
 * statement is built in strSql and run through Helper, with text values escaped by Escape before
 * being quoted. GetAll and GetList both run their queries through Execute.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SellaLor.Model;

using System.Text;
namespace SellaLor.AccessDAL
{
	public class Menu:SellaLor.IDAL.IMenu
	{
		//字符串累加对象
		private StringBuilder strSql = null;

		public Menu()
		{}

		/// <summary>
		/// Doubles single quotes so a value stays inside its quoted literal, for example a'b
		/// becomes a''b; null stays null.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

        #region IMenu 成员

        public SellaLor.Model.Menu GetMode(int id)
        {
            strSql=new StringBuilder();
			strSql.Append("select * from Menu where ID="+id);

            // Only the first three columns are read, by position, as ID, FuncID and FuncName;
            // RefID, which Add writes, is not assigned to the model.
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());

            SellaLor.Model.Menu model = new SellaLor.Model.Menu();
			// A missing ID yields a model with default values, not null.
			if (odr.Read())
			{
				model.ID=Convert.ToInt32(odr[0]);
				model.FuncID=odr[1].ToString();
				model.FuncName=odr[2].ToString();
			}
			odr.Close();
			return model;
        }
        /// <summary>
        /// 新增加一个记录
        /// </summary>
        public int Add(SellaLor.Model.Menu model)
        {
            strSql = new StringBuilder();
            strSql.Append("insert into Menu(RefID,FuncID,FuncName) values");
            strSql.Append("('" + Escape(model.RefID) + "','" + Escape(model.FuncID) + "','" + Escape(model.FuncName) + "')");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string funcID)
        {
            strSql = new StringBuilder();
            strSql.Append("delete from Menu ");
            // Matches on FuncID, not ID, so every row sharing that FuncID is removed.
            strSql.Append(" where FuncID='" + Escape(funcID) + "'");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 检索全部的信息
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from Menu");

            return Execute(strSql.ToString());

        }
        /// <summary>
        /// 检索数据
        /// </summary>
        public DataTable Execute(string strSql)
        {
            // Runs whatever SQL text it receives; the parameter hides the strSql field.
            return Helper.Fill(strSql);
        }
        /// <summary>
        /// 根据给定的模块编码检索功能的列表
        /// </summary>
        public DataTable GetList(string funcID)
        {
            strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * from Menu ");
            // Returns every row with this FuncID, so one code can give several rows.
            strSql.Append("where FuncID='" + Escape(funcID) + "'");

            return Execute(strSql.ToString());
        }
        #endregion
    }
}
