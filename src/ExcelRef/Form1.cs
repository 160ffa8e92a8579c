/*
 * Turns exported literature-search listings into a table that is shown in a grid and written out
 * as a spreadsheet. Each conversion button opens a file dialog and stores the chosen path and a
 * format key in the shared fields file and tranclass. It then hides the help panel and calls
 * ReadFile. ReadFile picks one of four line parsers by that key, fills a fresh DataTable with one
 * row per record, drops the columns whose field checkboxes are cleared, and binds the table to
 * dataGridView1. The caller reads the table back from the grid's DataSource and passes it in a new
 * DataSet to ExcelExporter, so ReadFile must leave a DataTable bound there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ExcelRef
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Path of the file most recently picked in a conversion dialog; the click handlers set it
        /// just before calling ReadFile and pass it in as an argument.
        /// </summary>
        public string file = "";
        /// <summary>
        /// Format key of the last conversion, one of "endnote", "endnotex1", "sci" or "cnki".
        /// ReadFile compares it with exact, case-sensitive equality, so any other value matches no
        /// branch and leaves DataSource as the caller set it.
        /// </summary>
        public string tranclass = "";

        public Form1()
        {
            // Must run before anything else touches the form, because it creates the checkboxes,
            // grid and group boxes that ReadFile and the handlers reach through fields.
            InitializeComponent();
        }

        /// <summary>
        /// EI转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Converts a tagged export picked as a .ris file, parsing it with the "endnote" key,
            // whose branch in ReadFile reads "XX  - value" lines.
            OpenFileDialog of = new OpenFileDialog();
            // A filter string is "display text|pattern"; the only pattern offered is *.RIS, which
            // the Windows dialog matches without regard to case.
            of.Filter = "*.ris|*.RIS";
            // On Cancel nothing changes: the panels, the grid and the file and tranclass fields
            // keep their current values.
            if (of.ShowDialog() == DialogResult.OK)
            {
               
                // groupBox1 (the grid) and groupBox2 (help page and field checkboxes) sit at the
                // same position, so only one is shown at a time. After a conversion the checkboxes
                // stay hidden until the clear button swaps the panels back.
                groupBox1.Visible = true;
                groupBox2.Visible = false;

                // The grid must be unbound before ReadFile runs, because ReadFile calls
                // dataGridView1.Rows.Clear(), and DataGridView throws on that call while a data
                // source is bound.
                dataGridView1.DataSource = null;
                file = of.FileName;
                tranclass = "endnote";
                ReadFile(file,tranclass);
                DataSet ds = new DataSet();
                // ReadFile returns nothing and leaves its table as the grid's DataSource, so
                // reading it back here is the only way the handler gets the table.
                DataTable dt = (DataTable)dataGridView1.DataSource;
                // The table was created by this ReadFile call and belongs to no other DataSet,
                // which DataSet.Tables.Add requires.
                ds.Tables.Add(dt);
                var excelEx = new ExcelExporter(ds);
                // Export gets a fixed file name, so every run of this converter targets the same
                // name.
                excelEx.Export("EI检索列表.xls");
            }

        }

        /// <summary>
        /// 转换实体函数
        /// </summary>
        /// <param name="file">转换文件名</param>
        /// <param name="tranclass">转换类型，sci</param>
        public void ReadFile(string file,string tranclass)
        {
            // ReadFile runs at most one of four independent branches, chosen by tranclass. Each
            // branch builds a new table with a fixed column set and reads the file line by line
            // into a single reused DataRow buffer. At each record end it copies the buffer into
            // the table, and after the loop it removes columns for cleared checkboxes and binds
            // the table to the grid. This "endnotex1" branch reads "Label: value" lines, and a
            // blank line closes each record.
            if (tranclass == "endnotex1")
            {
                // A new table on every call means no columns or rows carry over from an earlier
                // conversion; the Clear() that follows has nothing to remove.
                DataTable dt = new DataTable();
                dt.Clear();
                // Empties the grid; this works only because every caller sets DataSource to null
                // first.
                this.dataGridView1.Rows.Clear();

                // The table starts empty, so each Contains test here is false and every column is
                // added. The order of these additions becomes the column order in the grid and in
                // the exported file.
                if (!dt.Columns.Contains("Reference_Type"))
                {
                    dt.Columns.Add("Reference_Type");
                }
                if (!dt.Columns.Contains("Record_Number"))
                {
                    dt.Columns.Add("Record_Number");
                }
                if (!dt.Columns.Contains("Author"))
                {
                    dt.Columns.Add("Author");
                }
                if (!dt.Columns.Contains("Publish_Year"))
                {
                    dt.Columns.Add("Publish_Year");
                }
                if (!dt.Columns.Contains("Title"))
                {
                    dt.Columns.Add("Title");
                }
                if (!dt.Columns.Contains("Volume"))
                {
                    dt.Columns.Add("Volume");
                }
                if (!dt.Columns.Contains("Journal"))
                {
                    dt.Columns.Add("Journal");
                }
                if (!dt.Columns.Contains("Issue"))
                {
                    dt.Columns.Add("Issue");
                }
                if (!dt.Columns.Contains("Pages"))
                {
                    dt.Columns.Add("Pages");
                }
                if (!dt.Columns.Contains("Date_T"))
                {
                    dt.Columns.Add("Date_T");
                }
                if (!dt.Columns.Contains("Type_of_Article"))
                {
                    dt.Columns.Add("Type_of_Article");
                }
                if (!dt.Columns.Contains("Short_Title"))
                {
                    dt.Columns.Add("Short_Title");
                }
                if (!dt.Columns.Contains("Alternate Journal"))
                {
                    dt.Columns.Add("Alternate_Journal");
                }
                if (!dt.Columns.Contains("ISSN"))
                {
                    dt.Columns.Add("ISSN");
                }
                if (!dt.Columns.Contains("DOI"))
                {
                    dt.Columns.Add("DOI");
                }
                if (!dt.Columns.Contains("Accession_Number"))
                {
                    dt.Columns.Add("Accession_Number");
                }
                if (!dt.Columns.Contains("Keywords"))
                {
                    dt.Columns.Add("Keywords");
                }
                if (!dt.Columns.Contains("Abstract"))
                {
                    dt.Columns.Add("Abstract");
                }
                if (!dt.Columns.Contains("Notes"))
                {
                    dt.Columns.Add("Notes");
                }
                if (!dt.Columns.Contains("Times_Cited"))
                {
                    dt.Columns.Add("Times_Cited");
                }
                if (!dt.Columns.Contains("Cited_Reference_Count"))
                {
                    dt.Columns.Add("Cited_Reference_Count");
                }
                if (!dt.Columns.Contains("Cited_References"))
                {
                    dt.Columns.Add("Cited_References");
                }
                if (!dt.Columns.Contains("Author_Address"))
                {
                    dt.Columns.Add("Author_Address");
                }
                if (!dt.Columns.Contains("URL_T"))
                {
                    dt.Columns.Add("URL_T");
                }
                if (!dt.Columns.Contains("Language_T"))
                {
                    dt.Columns.Add("Language_T");
                }

                // File.OpenText decodes the file as UTF-8. The reader is closed after the loop has
                // consumed every line.
                StreamReader sr = System.IO.File.OpenText(file);
                string s;

                // m flags a record end: it is 0 while fields are being read and 1 only for the
                // single iteration in which the buffer is copied into the table.
                int m = 0;
                // ecount is 1 while lines after a "Keywords" line are still being collected as
                // further keywords; an "Abstract: " line sets it back to 0.
                int ecount = 0;
                // ccount is 1 while lines after "Cited References: " are still being collected as
                // references; a "URL: " or "Language: " line sets it back to 0.
                int ccount = 0;

                // A single buffer row that is never itself added to the table: each record's
                // values are copied out through ItemArray, and the buffer is then blanked. Its
                // cells start as DBNull, whose ToString() is empty, so the first value of a field
                // comes out with two leading spaces.
                DataRow dr = dt.NewRow();

                // The label tests below are separate ifs with no else-if chain, so each line is
                // checked against every label and every matching test appends to its column.
                while ((s = sr.ReadLine()) != null)
                {
                    if (m == 0)
                    {
                        // Appending instead of assigning lets a label that repeats within a record
                        // collect into one cell. Replace removes every occurrence of the label
                        // text in the line, not only the leading one; note the two spaces after
                        // this label's colon.
                        if (s.StartsWith("Reference Type"))
                        {
                            dr["Reference_Type"] = dr["Reference_Type"].ToString() + "  " + s.Replace("Reference Type:  ", "");
                        }

                        if (s.StartsWith("Record Number"))
                        {
                            dr["Record_Number"] = dr["Record_Number"].ToString() + "  " + s.Replace("Record Number: ", "");
                        }
                        // The colon and space in "Author: " keep "Author Address: " lines from
                        // matching here. For example, "Author: Li" then "Author: Wang" give "  Li
                        // Wang".
                        if (s.StartsWith("Author: "))
                        {
                            dr["Author"] = dr["Author"].ToString() + "  " + s.Replace("Author: ", "");
                        }
                        // Bare prefixes such as "Year", "Title" or "Journal" match any line
                        // starting with that word. "Short Title" and "Alternate Journal" lines do
                        // not start with "Title" or "Journal", so they reach only their own
                        // columns.
                        if (s.StartsWith("Year"))
                        {
                            dr["Publish_Year"] = dr["Publish_Year"].ToString() + "  " + s.Replace("Year: ", "");
                        }
                        if (s.StartsWith("Title"))
                        {
                            dr["Title"] = dr["Title"].ToString() + "  " + s.Replace("Title: ", "");
                        }
                        if (s.StartsWith("Volume"))
                        {
                            dr["Volume"] = dr["Volume"].ToString() + "  " + s.Replace("Volume: ", "");
                        }
                        if (s.StartsWith("Journal"))
                        {
                            dr["Journal"] = dr["Journal"].ToString() + "  " + s.Replace("Journal: ", "");
                        }
                        if (s.StartsWith("Issue"))
                        {
                            dr["Issue"] = dr["Issue"].ToString() + "  " + s.Replace("Issue: ", "");
                        }
                        if (s.StartsWith("Pages"))
                        {
                            dr["Pages"] = dr["Pages"].ToString() + "  " + s.Replace("Pages: ", "");
                        }
                        if (s.StartsWith("Date"))
                        {
                            // The removed text "Date:" has no trailing space, so the stored value
                            // keeps the space that followed the colon.
                            dr["Date_T"] = dr["Date_T"].ToString() + "  " + s.Replace("Date:", "");
                        }
                        if (s.StartsWith("Short Title"))
                        {
                            dr["Short_Title"] = dr["Short_Title"].ToString() + "  " + s.Replace("Short Title: ", "");
                        }
                        if (s.StartsWith("Type of Article"))
                        {
                            dr["Type_of_Article"] = dr["Type_of_Article"].ToString() + "  " + s.Replace("Type of Article: ", "");
                        }
                        if (s.StartsWith("Alternate Journal"))
                        {
                            dr["Alternate_Journal"] = dr["Alternate_Journal"].ToString() + "  " + s.Replace("Alternate Journal: ", "");
                        }
                        if (s.StartsWith("ISSN"))
                        {
                            dr["ISSN"] = dr["ISSN"].ToString() + "  " + s.Replace("ISSN: ", "");
                        }
                        if (s.StartsWith("DOI"))
                        {
                            dr["DOI"] = dr["DOI"].ToString() + "  " + s.Replace("DOI: ", "");
                        }
                        if (s.StartsWith("Accession Number"))
                        {
                            dr["Accession_Number"] = dr["Accession_Number"].ToString() + "  " + s.Replace("Accession Number: ", "");
                        }
                        // Clearing ecount here, before the Keywords test's else branch runs on
                        // this same line, keeps the abstract line itself out of Keywords.
                        if (s.StartsWith("Abstract: "))
                        {
                            ecount = 0;
                            dr["Abstract"] = dr["Abstract"].ToString() + "  " + s.Replace("Abstract: ", "");
                        }
                        // Keywords may span lines. After this line, every following non-empty line
                        // that is not itself a Keywords line is appended with a "|" separator
                        // until an Abstract line ends the run. For example, "Keywords: a", "b",
                        // "c" give "  a|b|c".
                        if (s.StartsWith("Keywords"))
                        {
                            ecount = 1;
                            dr["Keywords"] = dr["Keywords"].ToString() + "  " + s.Replace("Keywords: ", "");
                        }
                        else
                        {
                            if (ecount == 1)
                            {
                                // Blank lines add nothing to the list; they are handled as record
                                // ends further down.
                                if (s != "")
                                {
                                    dr["Keywords"] = dr["Keywords"].ToString() + "|" + s;
                                }
                            }
                            else { }
                        }

                        if (s.StartsWith("Notes: "))
                        {
                            dr["Notes"] = dr["Notes"].ToString() + "  " + s.Replace("Notes: ", "");
                        }
                        // The test needs only "Times Cited:", but the removed text includes a
                        // following space, so a line without that space keeps its label inside the
                        // value.
                        if (s.StartsWith("Times Cited:"))
                        {
                            dr["Times_Cited"] = dr["Times_Cited"].ToString() + "  " + s.Replace("Times Cited: ", "");
                        }
                        if (s.StartsWith("Cited Reference Count: "))
                        {
                            dr["Cited_Reference_Count"] = dr["Cited_Reference_Count"].ToString() + "  " + s.Replace("Cited Reference Count: ", "");
                        }
                        // URL and Language lines clear ccount before the Cited References test
                        // runs on the same line, so they end a reference list and are not added to
                        // it.
                        if (s.StartsWith("URL: "))
                        {
                            dr["URL_T"] = dr["URL_T"].ToString() + "  " + s.Replace("URL: ", "");
                            ccount = 0;
                        }
                        if (s.StartsWith("Language: "))
                        {
                            dr["Language_T"] = dr["Language_T"].ToString() + "  " + s.Replace("Language: ", "");
                            ccount = 0;
                        }
                        // Cited references continue the same way as keywords: each later non-empty
                        // line is appended with "|" until a URL or Language line. For example,
                        // "Cited References: x" then "y" give "  x|y".
                        if (s.StartsWith("Cited References: "))
                        {
                            ccount = 1;
                            dr["Cited_References"] = dr["Cited_References"].ToString() + "  " + s.Replace("Cited References: ", "");
                        }
                        else
                        {
                            if (ccount == 1)
                            {
                                if (s != "")
                                {
                                    dr["Cited_References"] = dr["Cited_References"].ToString() + "|" + s;
                                }
                            }
                            else { }
                        }
                        if (s.StartsWith("Author Address: "))
                        {
                            dr["Author_Address"] = dr["Author_Address"].ToString() + "  " + s.Replace("Author Address: ", "");
                        }
                    }
                    // A line that is empty or all whitespace closes the record. This test runs on
                    // every line whatever m is, and each such line adds one row, so consecutive
                    // blank lines add rows whose cells are all empty.
                    if (s.Trim().Length == 0)
                    {
                        if (m == 0)
                        {
                            m = m + 1;
                        }
                    }
                    if (m == 1)
                    {
                        // Rows.Add(object[]) builds a new row from the copied values, so the
                        // buffer stays detached from the table and can be reused.
                        dt.Rows.Add(dr.ItemArray);
                        // Blanks every cell with "" so the next record's appends start from an
                        // empty string; m then returns to 0 so field reading resumes.
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dr[i] = "";
                        }
                        m = 0;
                    }

                }

                sr.Close();
                // Columns are removed only after the whole file is read, so every field is parsed
                // whatever the checkboxes say. CTitle also drops Short_Title, and CYear drops both
                // Date_T and Publish_Year. CISSN and CDOI are not read in this branch, and
                // Record_Number, ISSN, DOI and Cited_Reference_Count are always kept.
                if (CTitle.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Title"]);
                    dt.Columns.Remove(dt.Columns["Short_Title"]);
                }
                // Binding happens midway through the removals. The later removals still show in
                // the grid, because the grid is bound to this same table object, and callers read
                // it back only after ReadFile returns.
                dataGridView1.DataSource = dt;
                if (CReferenceType.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Reference_Type"]);
                }
                if (CNotes.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Notes"]);
                }
                if (CJournal.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Journal"]);
                }
                if (CVolume.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Volume"]);
                }
                if (CAuthor.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Author"]);
                }
                if (CIssue.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Issue"]);
                }
                if (CAuthorAddress.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Author_Address"]);
                }
                if (CYear.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Date_T"]);
                    dt.Columns.Remove(dt.Columns["Publish_Year"]);
                }
                if (CPage.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Pages"]);
                }
                if (CAbstract.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Abstract"]);
                }
                if (CKeywords.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Keywords"]);
                }
                if (CLanguage.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Language_T"]);
                }
                if (CISIURL.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["URL_T"]);
                }
                if (CCiteTime.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Times_Cited"]);
                }
                if (CTypeofArticle.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Type_of_Article"]);
                }
                if (CAlternateJournal.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Alternate_Journal"]);
                }
                if (CAccessionNumber.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Accession_Number"]);
                }
                if (CCited_References.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Cited_References"]);
                }

            }

            // Branch for the two-letter tagged layout: a line starts with a tag and a space ("AU
            // ", "TI "), continuation lines start with three spaces, and a line that is exactly
            // "ER" ends a record.
            if (tranclass == "sci")
            {
                DataTable dt = new DataTable();
                dt.Clear();
                this.dataGridView1.Rows.Clear();

                // Columns are named by tag, except that IS values go into a column named "Issue",
                // the name the CIssue removal below looks for.
                if (!dt.Columns.Contains("PT"))
                {
                    dt.Columns.Add("PT");
                }
                if (!dt.Columns.Contains("AU"))
                {
                    dt.Columns.Add("AU");
                }
                if (!dt.Columns.Contains("TI"))
                {
                    dt.Columns.Add("TI");
                }
                if (!dt.Columns.Contains("AF"))
                {
                    dt.Columns.Add("AF");
                }
                if (!dt.Columns.Contains("SO"))
                {
                    dt.Columns.Add("SO");
                }
                if (!dt.Columns.Contains("VL"))
                {
                    dt.Columns.Add("VL");
                }
                if (!dt.Columns.Contains("Issue"))
                {
                    dt.Columns.Add("Issue");
                }
                if (!dt.Columns.Contains("BP"))
                {
                    dt.Columns.Add("BP");
                }
                if (!dt.Columns.Contains("EP"))
                {
                    dt.Columns.Add("EP");
                }
                if (!dt.Columns.Contains("PY"))
                {
                    dt.Columns.Add("PY");
                }
                if (!dt.Columns.Contains("TC"))
                {
                    dt.Columns.Add("TC");
                }
                if (!dt.Columns.Contains("DE"))
                {
                    dt.Columns.Add("DE");
                }
                if (!dt.Columns.Contains("AB"))
                {
                    dt.Columns.Add("AB");
                }
                if (!dt.Columns.Contains("UT"))
                {
                    dt.Columns.Add("UT");
                }
                if (!dt.Columns.Contains("SN"))
                {
                    dt.Columns.Add("SN");
                }
                if (!dt.Columns.Contains("DI"))
                {
                    dt.Columns.Add("DI");
                }

                // Same reader handling as the first branch: UTF-8 decoding, closed after the loop.
                StreamReader sr = System.IO.File.OpenText(file);
                string s;

                // m marks a record end as in the first branch; n, ecount and ccount flag open
                // continuations of AU, AF and AB respectively.
                int m = 0;
                int ecount = 0;
                int n = 0;
                int ccount = 0;

                // Reused buffer row; values leave it through ItemArray at each "ER" line, as in
                // the first branch.
                DataRow dr = dt.NewRow();

                while ((s = sr.ReadLine()) != null)
                {
                    if (m == 0)
                    {
                        if (s.StartsWith("PT "))
                        {
                            dr["PT"] = dr["PT"].ToString() + "  " + s.Replace("PT ", "");
                        }
                        // While n is 1, each following line that begins with three spaces is
                        // appended to AU unchanged, leading spaces included. The first line
                        // without them clears n. For example, "AU Li, X" then "   Wang, Y" give "
                        // Li, X   Wang, Y".
                        if (s.StartsWith("AU "))
                        {
                            n = 1;
                            dr["AU"] = dr["AU"].ToString() + "  " + s.Replace("AU ", "");
                        }
                        else
                        {
                            if (n == 1)
                            {
                                if (s.StartsWith("   "))
                                {
                                    dr["AU"] = dr["AU"].ToString() + s;
                                }
                                else
                                {
                                    n = 0;
                                }
                            }
                            else { }
                        }
                        // AF continues the same way as AU, using ecount as its flag.
                        if (s.StartsWith("AF "))
                        {
                            ecount = 1;
                            dr["AF"] = dr["AF"].ToString() + "  " + s.Replace("AF ", "");
                        }
                        else
                        {
                            if (ecount == 1)
                            {
                                if (s.StartsWith("   "))
                                {
                                    dr["AF"] = dr["AF"].ToString() + s;
                                }
                                else
                                {
                                    ecount = 0;
                                }
                            }
                            else { }
                        }
                        // A TI line clears both author continuation flags; any non-indented line
                        // would already have cleared them in the tests above.
                        if (s.StartsWith("TI "))
                        {
                            ecount = 0;
                            n = 0;
                            dr["TI"] = dr["TI"].ToString() + "  " + s.Replace("TI ", "");
                        }
                        if (s.StartsWith("SO "))
                        {
                            dr["SO"] = dr["SO"].ToString() + "  " + s.Replace("SO ", "");
                        }
                        if (s.StartsWith("VL "))
                        {
                            dr["VL"] = dr["VL"].ToString() + "  " + s.Replace("VL ", "");
                        }
                        if (s.StartsWith("IS "))
                        {
                            dr["Issue"] = dr["Issue"].ToString() + "  " + s.Replace("IS ", "");
                        }
                        if (s.StartsWith("BP "))
                        {
                            dr["BP"] = dr["BP"].ToString() + "  " + s.Replace("BP ", "");
                        }
                        if (s.StartsWith("EP "))
                        {
                            dr["EP"] = dr["EP"].ToString() + "  " + s.Replace("EP ", "");
                        }
                        if (s.StartsWith("PY "))
                        {
                            dr["PY"] = dr["PY"].ToString() + "  " + s.Replace("PY ", "");
                        }
                        if (s.StartsWith("TC "))
                        {
                            dr["TC"] = dr["TC"].ToString() + "  " + s.Replace("TC ", "");
                        }
                        if (s.StartsWith("DE "))
                        {
                            dr["DE"] = dr["DE"].ToString() + "  " + s.Replace("DE ", "");
                        }
                        // AB continuation works differently. Replace("   ", "") strips every run
                        // of three spaces from a continuation line, and the result is appended
                        // with no separator. For example, "AB First part" then "   second part"
                        // give "  First partsecond part".
                        if (s.StartsWith("AB "))
                        {
                            ccount = 1;
                            dr["AB"] = dr["AB"].ToString() + "  " + s.Replace("AB ", "");
                        }
                        else
                        {
                            if (ccount == 1)
                            {
                                if (s.StartsWith("   "))
                                {
                                    dr["AB"] = dr["AB"].ToString() + s.Replace("   ", "");
                                }
                                else
                                {
                                    ccount = 0;
                                }
                            }
                            else { }
                        }

                        if (s.StartsWith("UT "))
                        {
                            dr["UT"] = dr["UT"].ToString() + "  " + s.Replace("UT ", "");
                        }
                        // SN also clears ccount, though a non-indented SN line has already cleared
                        // it in the AB test above.
                        if (s.StartsWith("SN "))
                        {
                            ccount = 0;
                            dr["SN"] = dr["SN"].ToString() + "  " + s.Replace("SN ", "");
                        }
                        if (s.StartsWith("DI "))
                        {
                            dr["DI"] = dr["DI"].ToString() + "  " + s.Replace("DI ", "");
                        }
                        // Only a line exactly equal to "ER" ends the record; a line with trailing
                        // spaces or indentation does not match.
                        if (s == "ER")
                        {
                            m = m + 1;
                        }
                    }
                    // Row copying and buffer reset work as in the first branch.
                    if (m == 1)
                    {
                        dt.Rows.Add(dr.ItemArray);
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dr[i] = "";
                        }
                        m = 0;
                    }

                }

                sr.Close();
                // Checkbox-to-column map for this layout: CTitle to TI, CReferenceType to PT,
                // CJournal to SO, CVolume to VL, CAuthor to AU, CIssue to Issue, CYear to PY,
                // CPage to BP and EP, CAbstract to AB, CKeywords to DE, CDOI to DI. AF, TC, UT and
                // SN are always kept, and the other boxes are not read.
                if (CTitle.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["TI"]);
                }
                if (CReferenceType.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["PT"]);
                }
                if (CJournal.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["SO"]);
                }
                if (CVolume.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["VL"]);
                }
                if (CAuthor.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["AU"]);
                }
                if (CIssue.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Issue"]);
                }
                if (CYear.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["PY"]);
                }
                if (CPage.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["BP"]);
                    dt.Columns.Remove(dt.Columns["EP"]);
                }
                if (CAbstract.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["AB"]);
                }
                if (CKeywords.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["DE"]);
                }
                if (CDOI.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["DI"]);
                }
                // Unlike the first branch, the table is bound here only after every removal.
                dataGridView1.DataSource = dt;

            }

            // Branch for "XX  - value" lines (tag, two spaces, hyphen, space), with a line
            // starting "ER  -" ending each record; the .ris converter button passes this "endnote"
            // key.
            if (tranclass== "endnote")
            {
                DataTable dt = new DataTable();
                dt.Clear();
                this.dataGridView1.Rows.Clear();

                if (!dt.Columns.Contains("TY"))
                {
                    dt.Columns.Add("TY");
                }
                if (!dt.Columns.Contains("N1"))
                {
                    dt.Columns.Add("N1");
                }
                if (!dt.Columns.Contains("TI"))
                {
                    dt.Columns.Add("TI");
                }
                if (!dt.Columns.Contains("JO"))
                {
                    dt.Columns.Add("JO");
                }
                if (!dt.Columns.Contains("VL"))
                {
                    dt.Columns.Add("VL");
                }
                // The test looks for "IS", but the column is named "Issue". On a fresh table the
                // column is added either way, and IS values are written to "Issue" below.
                if (!dt.Columns.Contains("IS"))
                {
                    dt.Columns.Add("Issue");
                }
                if (!dt.Columns.Contains("A1"))
                {
                    dt.Columns.Add("A1");
                }
                if (!dt.Columns.Contains("AD"))
                {
                    dt.Columns.Add("AD");
                }
                if (!dt.Columns.Contains("PY"))
                {
                    dt.Columns.Add("PY");
                }
                if (!dt.Columns.Contains("U1"))
                {
                    dt.Columns.Add("U1");
                }
                if (!dt.Columns.Contains("SP"))
                {
                    dt.Columns.Add("SP");
                }
                if (!dt.Columns.Contains("EP"))
                {
                    dt.Columns.Add("EP");
                }
                if (!dt.Columns.Contains("SN"))
                {
                    dt.Columns.Add("SN");
                }
                if (!dt.Columns.Contains("PB"))
                {
                    dt.Columns.Add("PB");
                }
                if (!dt.Columns.Contains("N2"))
                {
                    dt.Columns.Add("N2");
                }
                if (!dt.Columns.Contains("KW"))
                {
                    dt.Columns.Add("KW");
                }
                if (!dt.Columns.Contains("U2"))
                {
                    dt.Columns.Add("U2");
                }
                if (!dt.Columns.Contains("L2"))
                {
                    dt.Columns.Add("L2");
                }

                // Same reader handling as the other branches: UTF-8 decoding, closed after the
                // loop.
                StreamReader sr = System.IO.File.OpenText(file);
                string s;

                // Only m is needed here: this layout has no continuation handling, and each field
                // line carries its own tag.
                int m = 0;

                DataRow dr = dt.NewRow();

                while ((s = sr.ReadLine()) != null)
                {
                    if (m == 0)
                    {
                        // Repeated tags collect in one cell separated by two spaces. For example,
                        // "KW  - soil" and "KW  - water" in one record give "  soil  water" in KW.
                        if (s.StartsWith("TY  - "))
                        {
                            dr["TY"] = dr["TY"].ToString() + "  " + s.Replace("TY  - ", "");
                        }
                        if (s.StartsWith("N1  - "))
                        {
                            dr["N1"] = dr["N1"].ToString() + "  " + s.Replace("N1  - ", "");
                        }
                        
                        if (s.StartsWith("TI  - "))
                        {
                            dr["TI"] = dr["TI"].ToString() + "  " + s.Replace("TI  - ", "");
                        }
                        if (s.StartsWith("JO  - "))
                        {
                            dr["JO"] = dr["JO"].ToString() + "  " + s.Replace("JO  - ", "");
                        }
                        if (s.StartsWith("VL  - "))
                        {
                            dr["VL"] = dr["VL"].ToString() + "  " + s.Replace("VL  - ", "");
                        }
                        if (s.StartsWith("A1  - "))
                        {
                            dr["A1"] = dr["A1"].ToString() + "  " + s.Replace("A1  - ", "");
                        }
                        if (s.StartsWith("IS  - "))
                        {
                            dr["Issue"] = dr["Issue"].ToString() + "  " + s.Replace("IS  - ", "");
                        }
                        if (s.StartsWith("AD  - "))
                        {
                            dr["AD"] = dr["AD"].ToString() + "  " + s.Replace("AD  - ", "");
                        }
                        if (s.StartsWith("PY  - "))
                        {
                            dr["PY"] = dr["PY"].ToString() + "  " + s.Replace("PY  - ", "");
                        }
                        if (s.StartsWith("U1  - "))
                        {
                            dr["U1"] = dr["U1"].ToString() + "  " + s.Replace("U1  - ", "");
                        }
                        if (s.StartsWith("SP  - "))
                        {
                            dr["SP"] = dr["SP"].ToString() + "  " + s.Replace("SP  - ", "");
                        }
                        if (s.StartsWith("EP  - "))
                        {
                            dr["EP"] = dr["EP"].ToString() + "  " + s.Replace("EP  - ", "");
                        }
                        if (s.StartsWith("SN  - "))
                        {
                            dr["SN"] = dr["SN"].ToString() + "  " + s.Replace("SN  - ", "");
                        }
                        if (s.StartsWith("PB  - "))
                        {
                            dr["PB"] = dr["PB"].ToString() + "  " + s.Replace("PB  - ", "");
                        }
                        if (s.StartsWith("N2  - "))
                        {
                            dr["N2"] = dr["N2"].ToString() + "  " + s.Replace("N2  - ", "");
                        }
                        if (s.StartsWith("KW  - "))
                        {
                            dr["KW"] = dr["KW"].ToString() + "  " + s.Replace("KW  - ", "");
                        }
                        if (s.StartsWith("U2  - "))
                        {
                            dr["U2"] = dr["U2"].ToString() + "  " + s.Replace("U2  - ", "");
                        }
                        if (s.StartsWith("L2  - "))
                        {
                            dr["L2"] = dr["L2"].ToString() + "  " + s.Replace("L2  - ", "");
                        }
                        
                    }
                    // The record-end test sits outside the m==0 block. The check on m keeps the
                    // flag at 1, and the row is copied out in this same iteration.
                    if (s.StartsWith("ER  -"))
                    {
                        if (m == 0)
                        {
                            m=m+1;
                        }
                    }
                    if (m==1)
                    {
                        dt.Rows.Add(dr.ItemArray);
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dr[i] = "";
                        }
                        m = 0;
                    }
                    
                }

                sr.Close();
                // Checkbox-to-column map for this layout: CTitle to TI, CReferenceType to TY,
                // CNotes to N1, CJournal to JO, CVolume to VL, CAuthor to A1, CIssue to Issue,
                // CAuthorAddress to AD, CYear to PY, CPage to SP and EP, CAbstract to N2,
                // CKeywords to KW, CDOI to L2. U1, SN, PB and U2 are always kept.
                if (CTitle.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["TI"]);
                }
                if (CReferenceType.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["TY"]);
                }
                if (CNotes.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["N1"]);
                }
                if (CJournal.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["JO"]);
                }
                if (CVolume.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["VL"]);
                }
                if (CAuthor.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["A1"]);
                }
                if (CIssue.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["Issue"]);
                }
                if (CAuthorAddress.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["AD"]);
                }
                if (CYear.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["PY"]);
                }
                if (CPage.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["SP"]);
                    dt.Columns.Remove(dt.Columns["EP"]);
                }
                if (CAbstract.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["N2"]);
                }
                if (CKeywords.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["KW"]);
                }
                if (CDOI.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["L2"]);
                }
                dataGridView1.DataSource = dt;

            }

            // Branch for bilingual "English-中文:  value" lines; the columns use the Chinese part of
            // each label, and a record ends at the Period line instead of a blank line.
            if (tranclass == "cnki")
            {
                DataTable dt = new DataTable();
                dt.Clear();
                this.dataGridView1.Rows.Clear();
                if (!dt.Columns.Contains("来源库"))
                {
                    dt.Columns.Add("来源库");
                }
                if (!dt.Columns.Contains("题名"))
                {
                    dt.Columns.Add("题名");
                }
                if (!dt.Columns.Contains("作者"))
                {
                    dt.Columns.Add("作者");
                }
                if (!dt.Columns.Contains("单位"))
                {
                    dt.Columns.Add("单位");
                }
                if (!dt.Columns.Contains("文献来源"))
                {
                    dt.Columns.Add("文献来源");
                }
                if (!dt.Columns.Contains("摘要"))
                {
                    dt.Columns.Add("摘要");
                }
                if (!dt.Columns.Contains("发表时间"))
                {
                    dt.Columns.Add("发表时间");
                }
                if (!dt.Columns.Contains("第一责任人"))
                {
                    dt.Columns.Add("第一责任人");
                }
                if (!dt.Columns.Contains("年"))
                {
                    dt.Columns.Add("年");
                }
                if (!dt.Columns.Contains("期"))
                {
                    dt.Columns.Add("期");
                }

                // Same reader handling as the other branches: UTF-8 decoding, closed after the
                // loop.
                StreamReader sr = System.IO.File.OpenText(file);
                string s;

                int m = 0;

                DataRow dr = dt.NewRow();

                while ((s = sr.ReadLine()) != null)
                {
                    if (m == 0)
                    {
                        // Each prefix includes the two spaces after the colon, so a line with only
                        // one space there matches no test and is dropped.
                        if (s.StartsWith("SrcDatabase-来源库:  "))
                        {
                            dr["来源库"] = dr["来源库"].ToString() + "  " + s.Replace("SrcDatabase-来源库:  ", "");
                        }
                        if (s.StartsWith("Title-题名:  "))
                        {
                            dr["题名"] = dr["题名"].ToString() + "  " + s.Replace("Title-题名:  ", "");
                        }
                        if (s.StartsWith("Author-作者:  "))
                        {
                            dr["作者"] = dr["作者"].ToString() + "  " + s.Replace("Author-作者:  ", "");
                        }
                        if (s.StartsWith("Organ-单位:  "))
                        {
                            dr["单位"] = dr["单位"].ToString() + "  " + s.Replace("Organ-单位:  ", "");
                        }
                        if (s.StartsWith("Source-文献来源:  "))
                        {
                            dr["文献来源"] = dr["文献来源"].ToString() + "  " + s.Replace("Source-文献来源:  ", "");
                        }
                        if (s.StartsWith("Summary-摘要:  "))
                        {
                            dr["摘要"] = dr["摘要"].ToString() + "  " + s.Replace("Summary-摘要:  ", "");
                        }
                        if (s.StartsWith("PubTime-发表时间:  "))
                        {
                            dr["发表时间"] = dr["发表时间"].ToString() + "  " + s.Replace("PubTime-发表时间:  ", "");
                        }
                        if (s.StartsWith("FirstDuty-第一责任人:  "))
                        {
                            dr["第一责任人"] = dr["第一责任人"].ToString() + "  " + s.Replace("FirstDuty-第一责任人:  ", "");
                        }
                        if (s.StartsWith("Year-年:  "))
                        {
                            dr["年"] = dr["年"].ToString() + "  " + s.Replace("Year-年:  ", "");
                        }
                        // The Period line is the record terminator: m is set here, the value is
                        // appended, and the row is copied out in this same iteration. A labelled
                        // line that follows it lands in the next row.
                        if (s.StartsWith("Period-期:  "))
                        {
                            m = m + 1;
                            dr["期"] = dr["期"].ToString() + "  " + s.Replace("Period-期:  ", "");
                        }
                    }
               
                    if (m == 1)
                    {
                        dt.Rows.Add(dr.ItemArray);
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dr[i] = "";
                        }
                        m = 0;
                    }
                }

                sr.Close();
                // Checkbox-to-column map for this layout: CTitle to 题名, CAuthor to 作者,
                // CAuthorAddress to 单位, CAbstract to 摘要, CYear to both 发表时间 and 年, CIssue to 期.
                // 来源库, 文献来源 and 第一责任人 are always kept.
                if (CTitle.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["题名"]);
                }
                if (CAuthor.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["作者"]);
                }
                if (CAuthorAddress.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["单位"]);
                }
                if (CAbstract.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["摘要"]);
                }
                if (CYear.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["发表时间"]);
                    dt.Columns.Remove(dt.Columns["年"]);
                }
                if (CIssue.Checked == false)
                {
                    dt.Columns.Remove(dt.Columns["期"]);
                }
                dataGridView1.DataSource = dt;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts a .txt file with the "cnki" key, using the same steps as button1_Click: unbind
        /// the grid, parse the file, read the table back from the grid, and export it under a fixed
        /// name.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "*.txt|*.TXT";
            if (of.ShowDialog() == DialogResult.OK)
            {

                groupBox1.Visible = true;
                groupBox2.Visible = false;

                dataGridView1.DataSource = null;
                file = of.FileName;
                tranclass = "cnki";
                ReadFile(file, tranclass);
                DataSet ds = new DataSet();
                DataTable dt = (DataTable)dataGridView1.DataSource;
                ds.Tables.Add(dt);
                var excelEx = new ExcelExporter(ds);
                excelEx.Export("CNKI检索列表.xls");
            }
        }

        /// <summary>
        /// Converts a .txt file with the "sci" key, using the same unbind, parse, read-back and
        /// export steps as the other converters.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "*.txt|*.TXT";
            if (of.ShowDialog() == DialogResult.OK)
            {

                groupBox1.Visible = true;
                groupBox2.Visible = false;

                dataGridView1.DataSource = null;
                file = of.FileName;
                tranclass = "sci";
                ReadFile(file, tranclass);
                DataSet ds = new DataSet();
                DataTable dt = (DataTable)dataGridView1.DataSource;
                ds.Tables.Add(dt);
                var excelEx = new ExcelExporter(ds);
                excelEx.Export("SCI检索列表.xls");
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Show is modeless, so each click opens another aboutus window and the main form stays
        /// usable.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            aboutus about = new aboutus();
            about.Show();
        }

        /// <summary>
        /// Returns to the help panel, which also holds the field checkboxes. The grid keeps its
        /// data source until the next conversion unbinds it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = false;
            groupBox2.Visible = true;

        }

        /// <summary>
        /// Converts a .txt file with the "endnotex1" key, the plain "Label: value" layout, using
        /// the same steps as the other converters.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "*.txt|*.TXT";
            if (of.ShowDialog() == DialogResult.OK)
            {

                groupBox1.Visible = true;
                groupBox2.Visible = false;

                dataGridView1.DataSource = null;
                file = of.FileName;
                tranclass = "endnotex1";
                ReadFile(file, tranclass);
                DataSet ds = new DataSet();
                DataTable dt = (DataTable)dataGridView1.DataSource;
                ds.Tables.Add(dt);
                var excelEx = new ExcelExporter(ds);
                excelEx.Export("EndNote导出列表.xls");
            }
        }

        private void CSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CAuthor.Checked = true;
        }
    }
}
