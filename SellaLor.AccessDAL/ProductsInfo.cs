/*
 * Stores products in ProductsInfo and loads each one together with the description of its class
 * from ProductsClass. Add, update, delete, the counts, the lists and the keyword search each build
 * one statement and run it through Helper. Text fields always go in as positional parameters, and
 * row IDs are always written into the text. The class ID is a parameter on insert but is written
 * into the SQL text on update. GetModel reads columns by position, so it depends on the table's
 * column order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SellaLor.IDAL;
using SellaLor.Model;
using System.Data.OleDb;

namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 数据访问类:ProductsInfo
	/// </summary>
	public class ProductsInfo:IProductsInfo
	{
        StringBuilder strSql = null;
		public ProductsInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(SellaLor.Model.ProductsInfo model)
		{
            strSql = new StringBuilder();
            strSql.Append("insert into ProductsInfo(ProductName,ProductSummary,ProductIntroduction,ProductID,ProductPrice,ProductClassID,ProductClassName,ImgUrl) values");
            strSql.Append("(?,?,?,?,?,?,?,?)");
            // Eight ? marks take eight parameters in the same order as the column list.
            // ProductClassID and ProductPrice are sent as text like every other value.
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.ProductName), Helper.Param(model.ProductSummary),
                Helper.Param(model.ProductIntroduction), Helper.Param(model.ProductID), Helper.Param(model.ProductPrice),
                Helper.Param(model.ProductClassID), Helper.Param(model.ProductClassName), Helper.Param(model.ImgUrl));
           
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(int id)
		{
            strSql = new StringBuilder();
            strSql.Append("delete from ProductsInfo ");
            strSql.Append(" where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(SellaLor.Model.ProductsInfo model)
		{
            strSql = new StringBuilder();
            strSql.Append("update ProductsInfo ");
            // ProductClassID is inline here, so the parameter list below leaves it out. Its seven
            // entries line up with the remaining ? marks.
            strSql.Append(" set ProductName=?,ProductSummary=?,ProductIntroduction=?,ProductID=?,ProductPrice=?,ProductClassID=" +
                model.ProductClassID + ",ProductClassName=?,ImgUrl=?");
            strSql.Append(" where ID=" + model.ID);
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.ProductName), Helper.Param(model.ProductSummary),
                Helper.Param(model.ProductIntroduction), Helper.Param(model.ProductID), Helper.Param(model.ProductPrice),
                Helper.Param(model.ProductClassName), Helper.Param(model.ImgUrl));
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SellaLor.Model.ProductsInfo GetModel(int id)
        {
            // The left join keeps a product whose class row is missing. Its Description is then
            // DBNull, which ToString turns into an empty string.
            strSql = new StringBuilder("select info.*,c.Description from ProductsInfo info LEFT JOIN ProductsClass c ON c.ID=info.ProductClassID where info.ID=" + id.ToString());
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.ProductsInfo model = new SellaLor.Model.ProductsInfo();
            // Ordinals 0 to 9 come from info.* in the table's column order, and ordinal 10 is the
            // joined Description. ProductSpec is read here, although Add and Update never write
            // it.
            if (dr.Read())
            {
                model.ID = Convert.ToInt32(dr[0]);
                model.ProductID = dr[1].ToString();
                model.ProductName = dr[2].ToString();
                model.ProductSpec = dr[3].ToString();
                model.ProductClassID = Convert.ToInt32(dr[4]);
                model.ProductClassName = dr[5].ToString();
                model.ImgUrl = dr[6].ToString();
                model.ProductSummary = dr[7].ToString();
                model.ProductIntroduction = dr[8].ToString();
                // Convert.ToInt32 throws on DBNull, so any product loaded here must have both a
                // price and a class ID.
                model.ProductPrice = Convert.ToInt32(dr[9]);
                model.ProductClassDescription = dr[10].ToString();
            }

            dr.Close();

            return model;
        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetRecordCount()
        {
            strSql = new StringBuilder();
            strSql.Append("select count(*) from ProductsInfo");
            // Convert.ToInt32 turns a null from Helper into 0.
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetRecordCount(int productClassID)
        {
            strSql = new StringBuilder();
            strSql.Append("select count(*) from ProductsInfo ");
            strSql.Append("where ProductClassID="+productClassID);
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetListByTop(int top)
		{
            strSql = new StringBuilder();
            strSql.Append("select top " + top + " * ");
            strSql.Append(" from ProductsInfo");
            return Helper.Fill(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
            strSql = new StringBuilder(" select * from ProductsInfo ");
            return Helper.Fill(strSql.ToString());
		}
        /// <summary>
        /// 获得某类别下的数据列表
        /// </summary>
        public DataTable GetList(int productClassID)
        {
            strSql = new StringBuilder(" select * from ProductsInfo ");
            // For class 3 the text is " select * from ProductsInfo where productClassID=3". If no
            // row matches, the table comes back empty.
            strSql.Append("where productClassID=" + productClassID);
            return Helper.Fill(strSql.ToString());
        }
		/// <summary>
		/// 模糊查询（适合中英文）
		/// </summary>
		/// <param name="keyword">关键字</param>
		/// <returns>DataTable</returns>
		public DataTable FuzzySearch(string keyword)
		{
            strSql = new StringBuilder();
            strSql.Append("select * from ProductsInfo ");
            strSql.Append(" where ProductIntroduction like ? ");
            strSql.Append("or ProductName like ?");
            // Matches the keyword anywhere in ProductIntroduction or ProductName, binding the
            // pattern twice, once for each ? mark. For "lamp" both become "%lamp%".
            return Helper.Fill(strSql.ToString(), Helper.Param("%" + keyword + "%"), Helper.Param("%" + keyword + "%"));
		}
     
		#endregion  BasicMethod
	}
}
