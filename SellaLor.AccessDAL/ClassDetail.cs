/*
 * Reads and writes the ClassDetail table of an Access database through OLE DB. It also serves
 * content listings, counts and paged pages from the ContentInfo, ClassMaster and
 * ContentInfoWithPic tables, by class number or class ID. Every method builds a SQL string in the
 * strSql builder and passes it to Helper: ExecuteOdr for single-record reads, Fill for tables, and
 * DB_ExecuteNonQuery for writes. String values are placed inside quoted literals after Escape
 * doubles their single quotes, and numbers that arrive as strings pass through ToNumber first.
 * Paging uses a TOP n ... NOT IN (TOP n*page) pattern ordered by addtime descending.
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
	/// 数据访问类:内容模块
	/// </summary>
	public class ClassDetail:IClassDetail
	{
		/// <summary>
		/// Every method assigns a new builder here before appending, so no SQL text carries over
		/// from one call to the next.
		/// </summary>
		StringBuilder strSql=null;
        #region IClassDetail 成员

        /// <summary>
        /// 查询
        /// </summary>
        public SellaLor.Model.ClassDetail GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select *  from ClassDetail ");
            strSql.Append("where ID=" + id);
            Model.ClassDetail model=new Model.ClassDetail();
            // The record is read by column position, so the assignments below rely on the table's
            // column order being ID, ClassNO, ClassID, ClassName, IsContentInfo. The direct (int)
            // and (bool) casts need the stored types to match exactly, otherwise they throw
            // InvalidCastException.
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());
            // If no row has this ID, the freshly constructed model is returned with default values
            // rather than null.
            if (odr.Read())
            {
                model.ID = (int)odr[0];
                model.ClassNO = (int)odr[1];
                model.ClassID = (int)odr[2];
                model.ClassName = odr[3].ToString();
                model.IsContentInfo = (bool)odr[4];
            }
            odr.Close();

            return model;
        }


        /// <summary>
        /// 根据字符串查询获取记录集
        /// </summary>
        private DataTable GetList(string strSql)
        {
            // The parameter named strSql hides the field of the same name, so this runs the text
            // passed in, not the field's content.
            return Helper.Fill(strSql);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SellaLor.Model.ClassDetail model)
        {

            strSql = new StringBuilder();
            // ClassNO and ClassID are written as quoted literals, and IsContentInfo becomes the
            // text True or False through bool.ToString, so the database converts these values to
            // its column types. The method returns whatever DB_ExecuteNonQuery returns.
            strSql.Append("insert into  ClassDetail (ClassNO,ClassID,ClassName,IsContentInfo)values");
            strSql.Append("('" + model.ClassNO + "'");
            strSql.Append(",'"+model.ClassID+"'");
            strSql.Append(",'" + Escape(model.ClassName) + "'");
            strSql.Append(",'" + model.IsContentInfo + "')");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int Update(SellaLor.Model.ClassDetail model)
        {
            strSql = new StringBuilder();
            strSql.Append("update ClassDetail ");
            // Only ClassName is changed; ClassNO, ClassID and IsContentInfo keep their stored
            // values.
            strSql.Append("set ClassName='" + Escape(model.ClassName) + "'");
            strSql.Append("where ID="+model.ID);

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("delete from ClassDetail ");
            strSql.Append("where ID="+id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(SellaLor.Model.ClassDetail model)
        {
            // Only the model's ID is used; its other fields are ignored.
            return Delete(model.ID);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder("SELECT  * FROM [ClassDetail]");
            return GetList(strSql.ToString());
        }

        /// <summary>
        /// 根据ID查询
        /// </summary>
        public DataTable GetList(int id)
        {
            strSql = new StringBuilder("SELECT  * FROM [ClassDetail]");

            strSql.Append(" where ID=" + id);
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 根据栏目号查询该栏目下的所有目录
        /// </summary>
        /// <param name="classNO">栏目号</param>
        public DataTable GetListByClassNO(int classNO)
        {
            strSql = new StringBuilder("SELECT  * FROM [ClassDetail]");

            strSql.Append(" where ClassNO=" + classNO);
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 获取信息模型的目录，用于生成菜单
        /// </summary>
        public DataTable GetListByContentInfo()
        {
            strSql = new StringBuilder("SELECT  * FROM [ClassDetail]");

            strSql.Append(" where IsContentInfo= true");
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 返回带图片的信息内容目录
        /// </summary>
        public DataTable GetListByContentInfoWithPic()
        {
            strSql = new StringBuilder("SELECT  * FROM [ClassDetail]");

            strSql.Append(" where ShowPic= true");
            return GetList(strSql.ToString());

        }
        /// <summary>
        /// 查询表里前top项
        /// </summary>
        public DataTable GetListByTop(int top)
        {
            strSql = new StringBuilder();
            // top is inserted as given, so a value of 5 gives select top 5 * from ClassDetail.
            // With no ORDER BY, which rows come back is left to the database.
            strSql.Append("select top " + top + " * ");
            strSql.Append("from ClassDetail");
            return GetList(strSql.ToString());
        }
        #region 根据类别名称来获取信息
        /// <summary>
        /// 根据栏目目录检索内容页面ClassDetail
        /// </summary>
        /// <param name="className">栏目目录中栏目名</param>
        /// <param name="top">需要检索的条数</param>
        public DataTable GetContentInfo(string className,int top)
        {
            strSql = new StringBuilder();

            // The subquery finds the ClassID of the content-info entry named className, and the
            // outer query returns the newest top rows of that class. The = comparison expects the
            // subquery to yield one ClassID; if no entry matches, no rows are returned. A name
            // such as it's is sent as it''s.
            strSql.Append("SELECT  TOP " + top + " ID, Title, Content, Author, AddTime, ClassID, ClassName, Hit  " +
                
                "FROM  ContentInfo WHERE  ClassID =" +
                "(SELECT ClassID FROM ClassDetail WHERE      (IsContentInfo = true) AND (ClassName = '" + Escape(className) + "')) order by addtime desc");

            return Helper.Fill(strSql.ToString());
        }
        #endregion

        #region 将数据表中的字段联结起来，并将ClassNO相同classid的信息列表读取

        public DataTable GetClassMaster()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from classmaster");
            return Helper.Fill(strSql.ToString());
        }
        /// <summary>
        /// 获取detail数据
        /// </summary>
        public DataTable GetClassDetail(string classNo)
        {
            strSql = new StringBuilder();
            // ToNumber turns classNo into digits or the word NULL. A comparison classno=NULL
            // matches no row, so a non-numeric classNo yields an empty table instead of a
            // malformed query.
            strSql.Append("select * from classdetail where classno=" + ToNumber(classNo));
            return Helper.Fill(strSql.ToString());
        }
        /// <summary>
        /// 这个函数可以根据classno将该类别中的所有内容列出
        /// </summary>
        public DataTable GetClassDetail(string classNo, int pagesize, int curpage)
        {
            strSql = new StringBuilder();
            // curpage is zero-based: page 0 is simply the newest pagesize rows.
            if (curpage == 0)
            {
                strSql.Append("select top " + pagesize + " a.*,c.classname as cn from contentinfo a,classdetail b,classmaster c where a.classid=b.classid and b.classno=c.classno and c.classno=" + ToNumber(classNo) + "  order by a.addtime desc");
            }
            else
            {
                // Later pages skip rows by ID. With pagesize 10 and curpage 2, the inner query
                // takes the IDs of the newest 20 rows of the class, and the outer query returns
                // the next 10, rows 21 to 30. Both queries join contentinfo to classdetail by
                // classid and classdetail to classmaster by classno; cn carries the classmaster
                // name.
                strSql.Append("select top " + pagesize + " a.*,c.classname as cn from contentinfo a,classdetail b,classmaster c where a.classid=b.classid and b.classno=c.classno and c.classno=" + ToNumber(classNo) + " and a.ID not in(select top " + pagesize * curpage + " a.ID from contentinfo a,classdetail b,classmaster c where a.classid=b.classid and b.classno=c.classno and c.classno=" + ToNumber(classNo) + " order by a.addtime desc)  order by a.addtime desc");
            }
            return Helper.Fill(strSql.ToString());

        }
        #endregion

        #region 根据栏目号先去数下该栏目下的信息条数
        public DataTable ContentInfo(string classId, int pagesize, int curpage)
        {
            strSql = new StringBuilder();
            if (curpage == 0)
            {
                strSql.Append("select top " + pagesize + " * from contentInfo where classId=" + ToNumber(classId) + " order by addtime desc");
            }
            else
            {
                // Same skip-by-ID paging as GetClassDetail, but filtered directly on
                // contentInfo.classId without joins. For example, pagesize 20 and curpage 1 return
                // rows 21 to 40 by addtime descending.
                strSql.Append("select top " + pagesize + " * from contentInfo where classId=" + ToNumber(classId) + " and ID not in(select top " + pagesize * curpage + " ID from contentInfo where classId=" + ToNumber(classId) + " order by addtime desc) order by addtime desc");
            }
            return Helper.Fill(strSql.ToString());

        }
        /// <summary>
        /// Returns a one-column table with the ClassName of the ClassDetail entry for classId. The
        /// table is empty if no entry matches or if classId is not an integer.
        /// </summary>
        public DataTable GetTitle(string classId)
        {
            strSql = new StringBuilder();
            strSql.Append("SELECT ClassName FROM ClassDetail WHERE ClassID = " + ToNumber(classId));
            return Helper.Fill(strSql.ToString());

        }
        /// <summary>
        /// Returns one ContentInfo row by ID as a table, unlike the overload GetContentInfo(string,
        /// int), which filters by class name.
        /// </summary>
        public DataTable GetContentInfo(string ID)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from contentinfo where Id=" + ToNumber(ID));
            return Helper.Fill(strSql.ToString());
        }
        public int GetCount(string classNo)
        {
            strSql = new StringBuilder();
            // Counts contentinfo rows through the same join and classno filter as the paged
            // GetClassDetail, so page totals computed from it line up with what that query
            // returns.
            strSql.Append("select count(*) as c from contentinfo a,classdetail b,classmaster c where a.classid=b.classid and b.classno=c.classno and c.classno=" + ToNumber(classNo));
            DataTable dt = Helper.Fill(strSql.ToString());
            // Convert.ToInt32 takes the single count value; a result with no rows gives 0.
            if (dt.Rows.Count > 0)
                return Convert.ToInt32(dt.Rows[0][0]);
            else
                return 0;
        }
        /// <summary>
        /// 获取该类别下的所有信息条数
        /// </summary>
        public int GetCounts(string classId)
        {
            strSql = new StringBuilder();
            // Counterpart of the paged ContentInfo method: same classId filter, no joins.
            strSql.Append("select count(*) from contentinfo where classId=" + ToNumber(classId));
            DataTable dt = Helper.Fill(strSql.ToString());
            if (dt.Rows.Count > 0)
                return Convert.ToInt32(dt.Rows[0][0]);
            else
                return 0;

        }
        /// <summary>
        /// 查询服务,传入分页的参数
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="pagesize">每页条数</param>
        /// <param name="curpage">当前页</param>
        public DataTable SelectAll(string query, int pagesize, int curpage)
        {
            strSql = new StringBuilder();
            if (curpage == 0)
            {
                // query is placed after where exactly as given, with no escaping, so the caller
                // must supply a complete condition such as classId=3.
                strSql.Append("select top " + pagesize + " * from contentInfo where " + query+ "  order by addtime desc");
            }
            else
            {
                // query appears twice, once in the outer query and once in the ID-skipping
                // subquery, so both see the same rows. For example, pagesize 10 and curpage 1 skip
                // the first 10 matches and return matches 11 to 20.
                strSql.Append("select top " + pagesize + " * from contentInfo where " + query + "  and ID not in(select top " + pagesize * curpage + " Id from contentinfo where " + query + " order by addtime desc) order by addtime desc");
            }

            return Helper.Fill(strSql.ToString());
        }
        /// <summary>
        /// 查询服务，获得查询记录条数
        /// </summary>
        /// <param name="query">查询条件</param>
        public int SelectCount(string query)
        {
            strSql = new StringBuilder();
            // Uses the same condition text as SelectAll, so the count matches the rows that
            // SelectAll pages through.
            strSql.Append("select count(*) from contentinfo where " + query);
            DataTable dt = Helper.Fill(strSql.ToString());
            if (dt.Rows.Count > 0)
                return Convert.ToInt32(dt.Rows[0][0]);
            else
                return 0;
        }
        #endregion

        #region 获取带图信息数据
        /// <summary>
        /// 根据ID获取带图信息
        /// </summary>
        public DataTable GetContentInfoWithPic(string ID)
        {
            strSql = new StringBuilder();
            // Reads the contentinfowithpic table rather than contentinfo; a non-numeric ID gives
            // an empty table.
            strSql.Append("select * from contentinfowithpic where ID=" + ToNumber(ID));
            return Helper.Fill(strSql.ToString());
        }
        #endregion
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubling each single quote keeps a value inside its quoted SQL literal: it's becomes
            // it''s. Null stays null, and concatenating null into the SQL adds nothing, so the
            // literal becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 只允许整数进入SQL语句
        /// </summary>
        private static string ToNumber(string value)
        {
            int number;
            // Only text that int.TryParse accepts reaches the SQL, re-emitted from the parsed int:
            // 007 becomes 7, while 12abc or null becomes NULL.
            return int.TryParse(value, out number) ? number.ToString() : "NULL";
        }
    }
}
