/*
 * Reads, writes, counts and searches news items in the News table of an Access database through
 * OLE DB. Each method builds SQL in the strSql builder and runs it through Helper: ExecuteOdr for
 * one model, Fill for tables, DB_ExecuteNonQuery for changes and DB_ExecuteScalar for counts.
 * Update(model) and HitNews only build a set clause and hand it to Update(string, int), which adds
 * the table name and the ID filter. Text fields are escaped with Escape before being quoted.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 从全部的新闻公告检索从各类别的所有新闻。
	/// </summary>	
	public class News:SellaLor.IDAL.INews
	{
		//字符串累加对象
		private StringBuilder strSql = null;

		/// <summary>
		/// Doubles single quotes, so a'b becomes a''b; null passes through and adds nothing when
		/// concatenated.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public SellaLor.Model.News GetMode(int id)
		{
			strSql=new StringBuilder();
			strSql.Append("select * from News where ID="+id);
			// Columns are read by position, so the assignments below depend on the column order:
			// ID, NewsTitle, NewsContent, Author, AddTime, NewsClassID, NewsClassName, Hit.
			OleDbDataReader odr=Helper.ExecuteOdr(strSql.ToString());	
			SellaLor.Model.News model=new  SellaLor.Model.News();
			// If no row matches, the default model is returned rather than null.
			if (odr.Read())
			{
				model.ID=Convert.ToInt32(odr[0]);
				model.NewsTitle=odr[1].ToString();
				model.NewsContent=odr[2].ToString();
				model.Author=odr[3].ToString();
				model.AddTime=odr[4].ToString();
				model.NewsClassID=Convert.ToInt32(odr[5]);
				model.NewsClassName=odr[6].ToString();
				model.Hit=Convert.ToInt32(odr[7]);
			}
			odr.Close();	
			return model;
		}
		
		public int Add(SellaLor.Model.News model)
		{
			strSql=new StringBuilder();
			strSql.Append("insert into News(NewsTitle,NewsContent,Author,AddTime,NewsClassID,NewsClassName) values");
			// NewsClassID is written unquoted as a number; Hit is not set here.
			strSql.Append("('"+Escape(model.NewsTitle)+"','"+Escape(model.NewsContent)+"','"+Escape(model.Author)+"','"+Escape(model.AddTime)+"',"+model.NewsClassID+",'"+Escape(model.NewsClassName)+"')");
			return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 刪除一条数据
		/// </summary>
		public int Delete(int id)
		{
			strSql=new StringBuilder();
			strSql.Append("delete from News ");
			strSql.Append(" where ID="+id);
			return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
        /// 更新记录
        /// </summary>
        public int Update(string strSet, int id)
        {
            strSql = new StringBuilder();
            strSql.Append("update News ");
            // strSet is placed verbatim and must begin with set; for example, set Hit=Hit+1 with
            // id 7 yields update News set Hit=Hit+1 where ID=7.
            strSql.Append(strSet);
            strSql.Append(" where ID=" + id);

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
		/// <summary>
		/// 更新记录
		/// </summary>
		public int Update(SellaLor.Model.News model)
		{
			strSql=new StringBuilder();
			strSql.Append("set NewsTitle='"+Escape(model.NewsTitle)+"',NewsClassID="+model.NewsClassID+",NewsClassName='"+Escape(model.NewsClassName)+"'");
			strSql.Append(",NewsContent='"+Escape(model.NewsContent)+"',Author='"+Escape(model.Author)+"',AddTime='"+Escape(model.AddTime)+"' ");
			// The set clause text is produced by ToString before Update(string, int) replaces the
			// strSql field.
			return Update(strSql.ToString(), model.ID);
		}
		/// <summary>
		/// 查看次数加1
		/// </summary>
		public int HitNews(int id)
		{
			strSql=new StringBuilder();
			// The increment happens in SQL, so the stored count is raised by one without being
			// read first.
			strSql.Append("set Hit=Hit+1");
			return Update(strSql.ToString(),id);
		}
		/// <summary>
		/// 返回资料的总记录数
		/// </summary>
		public int GetRecordCount()
		{
			strSql=new StringBuilder();
			strSql.Append("select count(*) from News");
			return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
		}
		/// <summary>
		/// 返回资料的总记录数
		/// </summary>
		public int GetRecordCount(int newsClassId)
		{
			strSql=new StringBuilder();
			strSql.Append("select count(*) from News");
			strSql.Append(" where NewsClassID=" + newsClassId);
			return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
		}
		/// <summary>
		/// 获得全部的清单
		/// </summary>
		public DataTable GetAll()
		{
			strSql=new StringBuilder();
			strSql.Append("select * from News");
			return GetList(strSql.ToString());
		}
		/// <summary>
		/// 执行SQL语句
		/// </summary>
		public DataTable GetList(string strSql)
		{
			// The strSql parameter hides the field; the given text is run as is.
			return Helper.Fill(strSql);
		}
		/// <summary>
		/// 返回某类别的全部数据
		/// </summary>
		public DataTable GetList(int newsClassId)
		{
			strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" * from News ");
			strSql.Append("where NewsClassID="+newsClassId);
			return GetList(strSql.ToString());
		}
		/// <summary>
		/// 返回指定行数的全部清单
		/// </summary>
		public DataTable GetListByTop(int top)
		{
			strSql=new StringBuilder();
			strSql.Append("select ");
			// No ORDER BY follows, so which top rows are returned is left to the database.
			strSql.Append("top "+top);
			strSql.Append(" * from News");
			return GetList(strSql.ToString());
				
		}
		/// <summary>
		/// 返回某类别的指定行数的全部清单
		/// </summary>
		public DataTable GetList(int top, int newsClassId)
		{
			strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append("top "+top);
			strSql.Append(" * from News ");
			strSql.Append("where NewsClassID="+newsClassId);
			return GetList(strSql.ToString());
		}
        /// <summary>
        /// 按指定关键字模糊查询
        /// </summary>
        public DataTable FuzzySearch(string keyword)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from News ");
            // Only quotes are escaped, so % and _ in the keyword still work as wildcards. A
            // keyword of sale gives like '%sale%' on both NewsContent and NewsTitle.
            strSql.Append(" where NewsContent like '%" + Escape(keyword) + "%' ");
            strSql.Append("or NewsTitle like '%" + Escape(keyword) + "%'");
            return Helper.Fill(strSql.ToString());
        }
	}
}
