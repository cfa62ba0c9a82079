/*
 * Builds Access SQL text that reads a content column from companyinfo by title, or the first rows
 * of contentinfo for one fixed class name, and hands each query to Helper.Fill, returning its
 * table.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Data.OleDb;

namespace SellaLor.AccessDAL
{
    public class SchoolInfo:IDAL.ISchoolInfo
    {
        //字符累加对象
        private StringBuilder sqlStr = null;

        #region ISchoolInfo 成员

        /// <summary>
        /// 获取学校信息
        /// </summary>
        public DataTable getSchoolInfo(string InfoTitle)
        {
            sqlStr = new StringBuilder();
            sqlStr.Append("SELECT  InfoContent FROM companyinfo ");
            // Doubling single quotes keeps the title inside the quoted literal, so "O'Neil"
            // becomes 'O''Neil'; a null title yields an empty literal.
            sqlStr.Append("where InfoTitle='" + (InfoTitle == null ? null : InfoTitle.Replace("'", "''")) + "'");
            return Helper.Fill(sqlStr.ToString());
        }


        #endregion

        #region ISchoolInfo 成员


        public DataTable getSchoolGg(int top)
        {
            // Top is an int, so concatenating it adds only digits to the query text.
            sqlStr = new StringBuilder("select top "+top+" * from contentinfo where classname='学堂公告'");
            return Helper.Fill(sqlStr.ToString());
        }

        #endregion
    }
}
