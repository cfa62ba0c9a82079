/*
 * Provides the OleDb access to the Access database that every data class here uses. The connection
 * string is built once, when the type is first touched, from a configured prefix plus the mapped
 * path of an .mdb file under App_Data. The scalar, non-query and fill calls each open and dispose
 * their own connection. ExecuteOdr instead hands back an open reader whose connection closes with
 * it. Param wraps a value as a positional text parameter, which the other methods bind in order.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Web.Configuration;//引入其它名空间


namespace SellaLor.AccessDAL
{
    public abstract class Helper
    {
        /// <summary>
        /// These initializers run on first use of Helper and read HttpContext.Current, so that
        /// first use must happen during a web request. Otherwise the type initializer fails and
        /// Helper stays unusable in that app domain.
        /// </summary>
        private static string appPath = System.Web.HttpContext.Current.Request.ApplicationPath;
        /// <summary>
        /// The mapped file path is appended directly after the configured string, so that entry
        /// must end exactly where the data source path belongs.
        /// </summary>
        private static string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["AccessConnStr1"].ToString() + System.Web.HttpContext.Current.Server.MapPath(appPath + "/App_Data/SellaLor.mdb");
        /// <summary>
        /// Open and Close work on this single shared field.
        /// </summary>
        private static OleDbConnection conn;



        /// <summary>
        /// Each call builds a new connection and assigns it to the field, replacing any earlier
        /// one. The execute methods below declare their own local conn and never use this field.
        /// </summary>
        public static void Open()
        {
            try
            {
                conn = new OleDbConnection(connectionString);
                conn.Open();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Closes and disposes the field's connection but leaves the reference set.
        /// </summary>
        public static void Close()
        {
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
            }
        }

        public static object DB_ExecuteScalar(string SqlStr)
        {

            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(SqlStr, conn))
                {
                    try
                    {
                        conn.Open();
                        object result = cmd.ExecuteScalar();

                        // Both null (no rows) and DBNull (a row whose first column is null) become
                        // null. Callers such as the count queries and Admin.IsExist therefore see
                        // a single value for "nothing".
                        if (object.Equals(result,
                            null) || object.Equals(result, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return result;
                        }
                    }
                    catch (OleDbException e)
                    {
                        conn.Close();
                        throw e;
                    }
                }
            }
        }

        public static object DB_ExecuteScalar(string SqlStr, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(SqlStr, conn))
                {
                    // Parameters bind in array order to the ? marks in SqlStr, and their names
                    // play no part.
                    cmd.Parameters.AddRange(parms);
                    conn.Open();
                    object result = cmd.ExecuteScalar();

                    if (object.Equals(result, null) || object.Equals(result, DBNull.Value))
                    {
                        return null;
                    }
                    return result;
                }
            }
        }

        public static OleDbDataReader ExecuteOdr(string SqlStr)
        {
            OleDbConnection conn = new OleDbConnection(connectionString);
            OleDbCommand cmd = new OleDbCommand(SqlStr, conn);
            try
            {
                conn.Open();
                // CloseConnection ties the connection to the reader. The caller must close the
                // reader, which closes the connection, and a reader left open keeps the connection
                // open.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (OleDbException e)
            {
                // Only an OleDbException is caught here. The connection is closed before
                // rethrowing because no reader exists yet to close it.
                conn.Close();
                throw e;
            }
        }

        public static OleDbDataReader ExecuteOdr(string SqlStr, params OleDbParameter[] parms)
        {
            OleDbConnection conn = new OleDbConnection(connectionString);
            OleDbCommand cmd = new OleDbCommand(SqlStr, conn);
            cmd.Parameters.AddRange(parms);
            conn.Open();
            try
            {
                // Open runs before the try, so a failed open propagates straight from conn.Open.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (OleDbException e)
            {
                conn.Close();
                throw e;
            }
        }


        public static int DB_ExecuteNonQuery(String SqlStr)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(SqlStr, conn))
                {
                    try
                    {
                        conn.Open();
                        // Returns the number of rows affected.
                        return cmd.ExecuteNonQuery();
                    }
                    catch (OleDbException e)
                    {
                        conn.Close();
                        throw e;
                    }
                }
            }
        }

        public static int DB_ExecuteNonQuery(String SqlStr, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(SqlStr, conn))
                {
                    cmd.Parameters.AddRange(parms);
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public static DataTable Fill(string strSql)
        {
            // Each call opens a connection of its own and closes it after filling.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbDataAdapter myda = new OleDbDataAdapter(strSql, conn);
                DataTable dt = new DataTable();
                myda.Fill(dt);
                return dt;
            }
        }

        public static DataTable Fill(string strSql, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbDataAdapter myda = new OleDbDataAdapter(strSql, conn);
                myda.SelectCommand.Parameters.AddRange(parms);
                DataTable dt = new DataTable();
                myda.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 生成按位置绑定的文本参数，空值按空字符串处理
        /// </summary>
        public static OleDbParameter Param(object value)
        {
            // Every parameter is sent as text, whatever the type of the value; for example, the
            // int 5 becomes "5".
            return new OleDbParameter("?", Convert.ToString(value));
        }

    }
}
