/*
 * Reads, writes, counts and searches rows of the ContentInfo table in an Access database through
 * OLE DB. Each method builds its SQL in the strSql builder and runs it through Helper: ExecuteOdr
 * for one record, Fill for tables, DB_ExecuteNonQuery for changes and DB_ExecuteScalar for counts.
 * All updates go through Update(string, int), which wraps a caller-built set clause with the table
 * name and an ID filter; Update(model) and HitContentInfo only build that clause. Text values are
 * escaped with Escape before being quoted.
 */
using System;
using System.Data;
using System.Text;
using SellaLor.IDAL;
using SellaLor.Model;
using System.Data.OleDb;


namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 数据访问类:ContentInfo
	/// </summary>
	public class ContentInfo:IContentInfo
	{
		StringBuilder strSql=null;

        #region 基本方法
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SellaLor.Model.ContentInfo GetMode(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from ContentInfo where ID=" + id);
            // Columns are read by position, so the assignments below depend on the table's column
            // order: ID, Title, Content, Author, AddTime, ClassID, ClassName, Hit.
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());
            Model.ContentInfo model = new Model.ContentInfo();
            // The finally block closes the reader even if a conversion below throws.
            try
            {
                // If no row matches, the model keeps its default values; this method never returns
                // null.
                if (odr.Read())
                {
                    model.ID=Convert.ToInt32(odr[0]);
                    model.Title=odr[1].ToString();
                    model.Content=odr[2].ToString();
                    model.Author=odr[3].ToString();
                    model.AddTime = odr[4].ToString();
                    model.ClassID=Convert.ToInt32(odr[5]);
                    model.ClassName=odr[6].ToString();
                    model.Hit=Convert.ToInt32(odr[7]);

                }
            }
            finally
            {
                odr.Close();
            }
            return model;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SellaLor.Model.ContentInfo model)
        {

            strSql = new StringBuilder();
            strSql.Append("insert into ContentInfo(Title,Content,Author,AddTime,ClassID,ClassName) values");
            // ClassID goes in unquoted as a number. Hit is not listed, so the inserted row takes
            // the column's default.
            strSql.Append("('" + Escape(model.Title) + "','" + Escape(model.Content) + "','" + Escape(model.Author) + "','" + Escape(model.AddTime) + "',"+model.ClassID+",'"+Escape(model.ClassName)+"')");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int id)
        {

            strSql = new StringBuilder();
            strSql.Append("delete from ContentInfo ");
            strSql.Append(" where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(string strSet,int id)
        {
            strSql = new StringBuilder();
            strSql.Append("update ContentInfo ");
            // strSet must begin with set; for example, set Hit=Hit+1 with id 5 gives update
            // ContentInfo set Hit=Hit+1 where ID=5. It is inserted without escaping.
            strSql.Append(strSet);
            strSql.Append(" where ID="+id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
        public int Update(SellaLor.Model.ContentInfo model)
        {
            // Builds only the set clause; the update ContentInfo prefix and the ID filter are
            // added by Update(string, int). Hit is not changed.
            strSql = new StringBuilder();
            strSql.Append("set Title='" + Escape(model.Title) + "'");
            strSql.Append(",ClassID=" + model.ClassID + "");
            strSql.Append(",ClassName='" + Escape(model.ClassName) + "'");
            strSql.Append(",Content='" + Escape(model.Content) + "'");
            strSql.Append(",Author='" + Escape(model.Author) + "'");
            strSql.Append(",AddTime='" + Escape(model.AddTime) + "' ");

            // strSql.ToString() runs before the call, so Update(string, int) can replace the field
            // without losing this text.
            return this.Update(strSql.ToString(),model.ID);

        }
        /// <summary>
        /// 点击一个新闻后，更新点击量
        /// </summary>
        public int HitContentInfo(int id)
        {
            strSql = new StringBuilder();
            // The increment is done in SQL, so the database raises the stored value by one instead
            // of the value being read and written back from here.
            strSql.Append("set Hit=Hit+1");
            return Update(strSql.ToString(), id);
        }

        /// <summary>
        /// 获取所有信息的总数
        /// </summary>
        public int GetRecordCount()
        {
            strSql = new StringBuilder();
            strSql.Append("select count(*) from ContentInfo");
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
        }
        /// <summary>
        /// 获取指定栏目下的所有信息总数
        /// </summary>
        public int GetRecordCount(int ClassId)
        {
            strSql = new StringBuilder();
            strSql.Append("select count(*) from ContentInfo");
            strSql.Append(" where ClassID=" + ClassId);
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
        }
        /// <summary>
        /// 查询所有信息
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from ContentInfo");
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 根据字符串查询获取记录集
        /// </summary>
        public DataTable GetList(string strSql)
        {
            // Runs any SQL text as given; the parameter hides the strSql field.
            return Helper.Fill(strSql);
        }
        /// <summary>
        /// 根据类别查询信息
        /// </summary>
        public DataTable GetList(int ClassId)
        {
            strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * from ContentInfo ");
            strSql.Append("where ClassID=" + ClassId);
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 查询指定的前TOP项数据
        /// </summary>
        public DataTable GetListByTop(int top)
        {
            strSql = new StringBuilder();
            strSql.Append("select ");
            // With no ORDER BY, top 10 returns ten rows in whatever order the database picks.
            strSql.Append("top " + top);
            strSql.Append(" * from ContentInfo");
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 获取指定栏目下的前top条信息
        /// </summary>
        public DataTable GetList(int top, int ClassId)
        {
            strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("top " + top);
            strSql.Append(" * from ContentInfo ");
            strSql.Append("where ClassID=" + ClassId );
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 根据关键词查询
        /// </summary>
        public DataTable FuzzySearch(string keyword)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from ContentInfo ");
            // Only quotes are escaped, so % and _ inside the keyword still act as wildcards. A
            // keyword of news gives like '%news%' on both Content and Title, and a null keyword
            // leaves like '%%'.
            strSql.Append(" where Content like '%" + Escape(keyword) + "%' ");
            strSql.Append("or Title like '%" + Escape(keyword) + "%'");

            return Helper.Fill(strSql.ToString());
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles single quotes, so it's becomes it''s; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
