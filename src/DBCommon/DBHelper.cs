/*
 * Runs Access SQL through OLE DB with a fresh connection per call, using the ConnectionString
 * entry of App.config. Query fills a DataSet and ExecuteSql returns the affected row count. The
 * overloads without parameters pass an empty array.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace CheckInvoiceSystem.DBCommon
{
    /// <summary>
    /// Access 数据库访问类，连接字符串取自 App.config 的 ConnectionString
    /// </summary>
    public static class DBHelper
    {
        public static string connectionString
        {
            // This is read on each access, so a missing ConnectionString entry fails on the first
            // query, not at startup.
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Query(SQLString, new OleDbParameter[0]);
        }

        /// <summary>
        /// 执行带参数的查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            // The connection is opened for this call alone and closed when using ends, so no
            // connection is shared between calls.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                // OLE DB binds parameters by position, not by name, so cmdParms must follow the
                // order of the placeholders in SQLString.
                cmd.Parameters.AddRange(cmdParms);
                DataSet ds = new DataSet();
                connection.Open();
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, new OleDbParameter[0]);
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                cmd.Parameters.AddRange(cmdParms);
                connection.Open();
                // For SELECT text ExecuteNonQuery does not count rows; use Query for reads.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
