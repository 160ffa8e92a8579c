// Stand-in for the Jet OLE DB provider's Excel 8.0 driver (Microsoft.Jet.OLEDB.4.0), which only Windows has.
// Compiled into ExcelRef only when the build is not on Windows. It does the driver's work for the two statements
// that ExcelExporter sends: "Create Table [name] ([col] ntext,...)" makes the sheet named by the table with the
// column names in its first row, and each "Insert Into [name] (...) values(@...)" appends one row holding the
// parameter values in the order they were added. The workbook (Excel 97 .xls, written by NPOI's HSSF) goes to
// the connection string's Data Source when the connection closes.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string dataSource;
        internal HSSFWorkbook Workbook;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = pair[1].Trim();
                }
            }
        }

        public void Open()
        {
            Workbook = new HSSFWorkbook();
        }

        public void Close()
        {
            if (Workbook == null) return;
            using (FileStream fs = File.Create(dataSource))
            {
                Workbook.Write(fs);
            }
            Workbook = null;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            Match create = Regex.Match(CommandText, @"^\s*Create\s+Table\s+\[([^\]]*)\]\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (create.Success)
            {
                IRow header = Connection.Workbook.CreateSheet(create.Groups[1].Value).CreateRow(0);
                MatchCollection columns = Regex.Matches(create.Groups[2].Value, @"\[([^\]]*)\]");
                for (int i = 0; i < columns.Count; i++)
                {
                    header.CreateCell(i).SetCellValue(columns[i].Groups[1].Value);
                }
                return 0;
            }
            Match insert = Regex.Match(CommandText, @"^\s*Insert\s+Into\s+\[([^\]]*)\]", RegexOptions.IgnoreCase);
            if (insert.Success)
            {
                ISheet sheet = Connection.Workbook.GetSheet(insert.Groups[1].Value);
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < Parameters.Values.Count; i++)
                {
                    row.CreateCell(i).SetCellValue(Parameters.Values[i]);
                }
                return 1;
            }
            throw new NotSupportedException(CommandText);
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<string> Values = new List<string>();

        public void Clear()
        {
            Values.Clear();
        }

        public void Add(string parameterName, object value)
        {
            Values.Add(Convert.ToString(value));
        }
    }
}
