/*
 * Manages picture-and-text articles in ContentInfoWithPic: add, edit, delete, count, list, keyword
 * search and a hit counter. Every statement runs through Helper, which opens its own connection
 * per call. The public Update takes a ready "set ..." clause and appends the ID filter.
 * HitContentInfoWithPic and the model Update both build such a clause and hand it on. The list
 * methods build their SELECT text and pass it to GetList(string), which only fills a DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SellaLor.Model;
using SellaLor.IDAL;
namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 数据访问类:ContentInfoWithPic
	/// </summary>
	public class ContentInfoWithPic:IContentInfoWithPic
	{
        StringBuilder strSql;
		public ContentInfoWithPic()
		{}
		#region  BasicMethod
		/// <summary>
		///取得一个传过来ID的实体
		/// </summary>
		public SellaLor.Model.ContentInfoWithPic GetMode(int id)
		{
             
            strSql = new StringBuilder();
            // The query uses select *, so the reader positions below depend on the table's own
            // column order.
            strSql.Append("select * from ContentInfoWithPic where ID=" + id);
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.ContentInfoWithPic model = new SellaLor.Model.ContentInfoWithPic();
            // The finally block closes the reader, and with it the connection Helper opened, even
            // when a conversion such as Convert.ToInt32 throws.
            try
            {
                if(dr.Read())
                {
                    model.ID = Convert.ToInt32(dr[0]);
                    model.Title = dr[1].ToString();
                    model.Content = dr[2].ToString();
                    model.Author = dr[3].ToString();
                    model.AddTime = dr[4].ToString();
                    model.ClassID = Convert.ToInt32(dr[5]);
                    model.ClassName = dr[6].ToString();
                    model.Hit = Convert.ToInt32(dr[7]);
                    model.ImgUrl = dr[8].ToString();
                }
            }
            finally
            {
                dr.Close();
            }
            return model;
            
		}

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int Add(SellaLor.Model.ContentInfoWithPic model)
		{
            strSql = new StringBuilder();
            strSql.Append("insert into ContentInfoWithPic(Title,Content,Author,AddTime,ClassID,ClassName,ImgUrl) values");
            // ClassID is an int written into the text, so the six remaining ? marks bind in order
            // to Title, Content, Author, AddTime, ClassName and ImgUrl. Hit is not set here.
            strSql.Append("(?,?,?,?,"+model.ClassID+",?,?)");
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.Title), Helper.Param(model.Content),
                Helper.Param(model.Author), Helper.Param(model.AddTime), Helper.Param(model.ClassName),
                Helper.Param(model.ImgUrl));
			
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int id)
		{
            strSql = new StringBuilder();
            strSql.Append("delete from ContentInfoWithPic ");
            strSql.Append(" where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public int Update(string strSet,int id)
        {
            // strSet must be a complete set clause such as "set Hit=Hit+1", because it is placed
            // between the table name and the ID filter.
            strSql = new StringBuilder();
            strSql.Append("update ContentInfoWithPic ");
            strSql.Append(strSet);
            strSql.Append(" where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
        private int Update(string strSet, int id, params OleDbParameter[] parms)
        {
            strSql = new StringBuilder();
            strSql.Append("update ContentInfoWithPic ");
            strSql.Append(strSet);
            strSql.Append(" where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), parms);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(SellaLor.Model.ContentInfoWithPic model)
		{
            strSql = new StringBuilder();
            // ClassID sits inline between Title and ClassName. The parameter list therefore skips
            // it and runs Title, ClassName, Content, Author, AddTime, ImgUrl to match the ? marks.
            strSql.Append("set Title=?,ClassID=" + model.ClassID + ",ClassName=?,Content=?,Author=?,AddTime=?,ImgUrl=? ");
            return Update(strSql.ToString(),model.ID, Helper.Param(model.Title), Helper.Param(model.ClassName),
                Helper.Param(model.Content), Helper.Param(model.Author), Helper.Param(model.AddTime),
                Helper.Param(model.ImgUrl));
		}
		/// <summary>
		/// 增加一次浏览量
		/// </summary>
		public int HitContentInfoWithPic(int id)
		{
            strSql = new StringBuilder();
            // The database does the increment in one statement, so the count is never read into
            // the program. For ID 7 the final text is "update ContentInfoWithPic set Hit=Hit+1
            // where ID=7".
            strSql.Append("set Hit=Hit+1");
            return Update(strSql.ToString(),id);
		}
		/// <summary>
		/// 查询记录数
		/// </summary>
		public int GetRecordCount()
		{
            strSql = new StringBuilder();
            strSql.Append("select count(*) from ContentInfoWithPic");
            // Convert.ToInt32 turns a null from Helper into 0.
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
		}
		/// <summary>
		/// 查询记录数
		/// </summary>
		public int GetRecordCount(int ClassId)
		{
            strSql = new StringBuilder();
            strSql.Append("select count(*) from ContentInfoWithPic");
            strSql.Append(" where ClassID="+ClassId);
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
            strSql = new StringBuilder();
            strSql.Append("select * from ContentInfoWithPic");
            return GetList(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strSql)
		{
            // The parameter named strSql hides the builder field here, so this method runs the
            // text passed in.
            return Helper.Fill(strSql);
			
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(int ClassId)
        {
            strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * from ContentInfoWithPic ");
            strSql.Append("where ClassID=" + ClassId);
            return GetList(strSql.ToString());
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetListByTop(int top)
		{
            strSql = new StringBuilder();
            strSql.Append("select ");
            // For top 3 the text becomes "select top 3 * from ContentInfoWithPic".
            strSql.Append("top " + top);
            strSql.Append(" * from ContentInfoWithPic");
            return GetList(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int top,int ClassId)
		{
            strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("top " + top);
            strSql.Append(" * from ContentInfoWithPic ");
            strSql.Append("where ClassID=" + ClassId);
            return GetList(strSql.ToString());
		}
       
		/// <summary>
		/// 模糊查询（适合中英文）
		/// </summary>
		/// <param name="keyword">关键字</param>
		/// <returns>DataTable</returns>
		public DataTable FuzzySearch(string keyword)
		{
            strSql = new StringBuilder();
            strSql.Append("select * from ContentInfoWithPic ");
            strSql.Append(" where Content like ? ");
            strSql.Append("or Title like ?");
            // The same pattern is bound twice because each ? takes its own parameter. For the
            // keyword "tea" both become "%tea%". An empty keyword gives "%%", which matches every
            // row whose Content or Title is not null.
            return Helper.Fill(strSql.ToString(), Helper.Param("%" + keyword + "%"), Helper.Param("%" + keyword + "%"));
		}
        /// <summary>
        /// 根据指定的类名返回图文列表
        /// </summary>
        /// <param name="className">类名</param>
        public DataTable GetContentInfoWithPic(string className,int top)
        {
            strSql = new StringBuilder();
            // The subquery is compared with =, so it must yield at most one classid. If no class
            // with showpic true has this name, no article matches and the table comes back empty.
            strSql.Append("select top "+top+" * from contentinfowithpic where classid=(select classid from classdetail where showpic=true and classname=?)");
            return Helper.Fill(strSql.ToString(), Helper.Param(className));
        }
		#endregion  BasicMethod
	}
}
