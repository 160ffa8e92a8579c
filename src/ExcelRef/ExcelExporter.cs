/*
 * Exports every table of a held DataSet to an Excel 97-2003 workbook through the Jet OLE DB
 * provider, one worksheet per table. Export first asks the user for a path with a save dialog,
 * adds .xls if it is missing, and deletes any existing file. For each table it then issues a
 * CREATE TABLE with every column typed as ntext, followed by one parameterized INSERT per row,
 * with each value converted to a string. It returns false on a cancelled dialog, an empty path, a
 * null data set, no tables or a failed delete, and true once all rows are written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace ExcelRef
{
    class ExcelExporter
    {
        private DataSet dsSource = null;
        /// <summary>
        /// The {0} placeholder receives the workbook path, and Excel 8.0 selects the .xls format.
        /// </summary>
        private string provider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=Excel 8.0;";
        public ExcelExporter(DataSet ds)
        {
            dsSource = ds;
        }
        public bool Export(string fileName)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "xls";
            sfd.Filter = "Excel文件|*.xls";
            sfd.FileName = fileName;
            if (sfd.ShowDialog() != DialogResult.OK) return false;
            fileName = sfd.FileName;

            if (string.IsNullOrEmpty(fileName)) return false;
            // A name like "report" becomes "report.xls"; the comparison is case-sensitive, so
            // "report.XLS" becomes "report.XLS.xls".
            if (!fileName.EndsWith(".xls"))
                fileName += ".xls";
            if (dsSource == null) return false;
            if (dsSource.Tables.Count < 1) { MessageBox.Show("数据源没有任何表!"); return false; }
            // Removing the old file means the CREATE TABLE statements start from a fresh workbook.
            if (File.Exists(fileName))
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception err)
                {
                    MessageBox.Show("文件无法写入!\n\n" + err.ToString());
                    return false;
                }
            }
            OleDbConnection cn = new OleDbConnection(string.Format(provider, fileName));
            OleDbCommand cm = new OleDbCommand();
            cm.Connection = cn;
            cn.Open();
            try
            {
                string createtableSQLTemplate = "Create Table [{0}] ({1})";
                string inserttableSQLTemplate = "Insert Into [{0}] ({1}) values({2})";
                foreach (DataTable dt in dsSource.Tables)
                {
                    string columns = "";
                    string columnsinsert = "";
                    string columnsinsertp = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Every column is declared ntext, so all values land as text whatever
                        // their DataColumn type.
                        columns += "[" + dc.ColumnName + "] ntext,";
                        columnsinsert += "[" + dc.ColumnName + "],";
                        columnsinsertp += "@" + dc.ColumnName + ",";
                    }
                    // This is false only for a table with no columns, and then the lists stay
                    // empty; columns A and B give "[A] ntext,[B] ntext", "[A],[B]" and "@A,@B".
                    if (columns.EndsWith(","))
                    {
                        columns = columns.TrimEnd(',');
                        columnsinsert = columnsinsert.Trim(',');
                        columnsinsertp = columnsinsertp.TrimEnd(',');

                    }
                    cm.CommandText = string.Format(createtableSQLTemplate, dt.TableName, columns);
                    cm.ExecuteNonQuery();
                    // The insert text is built once per table, and only the parameter values
                    // change per row.
                    cm.CommandText = string.Format(inserttableSQLTemplate, dt.TableName, columnsinsert, columnsinsertp);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // One command object is reused for every row and table, so the previous
                        // row's parameters must be dropped first.
                        cm.Parameters.Clear();
                        if (i == 0)
                        {
                            foreach (DataColumn dc in dt.Columns)
                            {
                                // DBNull.ToString returns an empty string, so null cells are
                                // written as empty text.
                                cm.Parameters.Add("@" + dc.ColumnName, dt.Rows[i][dc].ToString());
                            }
                        }
                        else
                        {
                            foreach (DataColumn dc in dt.Columns)
                            {
                                cm.Parameters.Add("@" + dc.ColumnName, dt.Rows[i][dc].ToString());
                            }

                        }
                        cm.ExecuteNonQuery();

                    }
                }
            }
            finally
            {
                // Closing in finally releases the file even when a statement throws; that
                // exception then reaches the caller and no success message is shown.
                cn.Close();
            }
            MessageBox.Show("导出数据成功！");
            return true;
        }
    }
}
