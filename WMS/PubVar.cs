using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace WMS
{
    /// <summary>
    /// 公共变量
    /// </summary>
    public static class PubVar
    {
        /// <summary>
        /// 数据库连接字符串, from the connection string "sqlstr" of App.config.
        /// </summary>
        public static string sqlstr = ConfigurationManager.ConnectionStrings["sqlstr"]?.ConnectionString;
    }

    /// <summary>
    /// 公共方法
    /// </summary>
    public static class PubMethods
    {
        /// <summary>
        /// Shows the table in the grid.
        /// </summary>
        public static void dtvNew(DataTable dt, ref DataGridView dgv)
        {
            dgv.DataSource = dt;
        }
    }

    public static class DataRowExtensions
    {
        /// <summary>
        /// The row's value of the column, or null where the row has no such column.
        /// </summary>
        public static object TryGet(this DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column] : null;
        }
    }
}
