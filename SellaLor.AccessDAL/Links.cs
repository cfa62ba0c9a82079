/*
 * Handles the Links table, where each row holds a link name, a target URL and a logo URL. It
 * supports add, update, delete, listing all rows or the first few, and loading one into a model.
 * Text values go in as positional parameters, and the integer ID or count is written into the SQL
 * text. Every call runs through Helper.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SellaLor.IDAL;
using System.Data.OleDb;
using SellaLor.Model;
namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 数据访问类:Links
	/// </summary>
	public class Links:ILinks
	{
        StringBuilder strSql;
		public Links()
		{}		
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SellaLor.Model.Links GetModel(int id)
		{
            strSql = new StringBuilder();
            strSql.Append("select * from Links where ID=" + id.ToString());
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.Links model = new SellaLor.Model.Links();

            // The loop runs once for an existing ID and not at all for a missing one, in which
            // case the model is returned as newly constructed.
            while(dr.Read())
            {
                // The ID comes from the argument, not from column 0. The other fields are read by
                // position from columns 1 to 3.
                model.ID = id;
                model.LinkName = dr[1].ToString();
                model.LinkUrl = dr[2].ToString();
                model.LogoUrl = dr[3].ToString();
            }
            dr.Close();

            return model;
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(SellaLor.Model.Links model)
		{
            strSql = new StringBuilder();
            strSql.Append("insert into Links(LinkName,LinkUrl,LogoUrl)values");
            strSql.Append("(?,?,?)");

            // The three parameters bind in the order LinkName, LinkUrl, LogoUrl to the ? marks.
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.LinkName),
                Helper.Param(model.LinkUrl), Helper.Param(model.LogoUrl));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(int id)
		{
            strSql = new StringBuilder();
            strSql.Append("delete from Links ");
            strSql.Append(" where ID=" + id.ToString());

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(SellaLor.Model.Links model)
		{
            strSql = new StringBuilder();
            strSql.Append("update Links set ");
            strSql.Append("LinkName=?,"+
                "LinkUrl=?,"+
                "LogoUrl=?");
            strSql.Append(" where ID="+model.ID);

            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.LinkName),
                Helper.Param(model.LinkUrl), Helper.Param(model.LogoUrl));


		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
            strSql = new StringBuilder();
            strSql.Append("select * from Links");
            return Helper.Fill(strSql.ToString());

		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetListByTop(int  top)
		{
            strSql = new StringBuilder();
            // For top 4 the text is "select top 4 * from Links". There is no order by, so rows
            // come back in whatever order the database returns them.
            strSql.Append("select top " + top.ToString() + " * from Links");
            return Helper.Fill(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
