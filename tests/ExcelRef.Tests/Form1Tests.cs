/*
 * xUnit tests that build a Form1 and drive it the way its buttons do. The conversion tests pass a
 * sample file and a conversion kind to ReadFile, then read back the DataTable bound to
 * dataGridView1 and check row counts, columns and cell text. Some tests untick field check boxes
 * first to check which columns are left out. The others show the form and click buttons to check
 * group box visibility and the about window.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExcelRef.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Searches the whole control tree, since the second argument is true. Single throws when
        /// the name matches no control or more than one, so a renamed control fails the test at
        /// once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // ReadFile as the conversion buttons call it, on a file from data/.
        private static DataTable Convert(Form1 form, string fileName, string tranclass)
        {
            // Sample files are resolved under the test's base directory, so the data folder must
            // be present in the build output.
            form.ReadFile(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", fileName), tranclass);
            // Relies on ReadFile leaving a DataTable as the grid's DataSource.
            return (DataTable)Find<DataGridView>(form, "dataGridView1").DataSource;
        }

        [Fact]
        public void SciConversionFillsTheGrid()
        {
            using (var form = new Form1())
            {
                DataTable dt = Convert(form, "sci.txt", "sci");
                Assert.Equal(2, dt.Rows.Count);
                // Expected values begin with two spaces, which is the form in which the grid holds
                // them.
                Assert.Equal("  Graphene oxide membranes for ion sieving", dt.Rows[0]["TI"]);
                Assert.Equal("  CARBON", dt.Rows[1]["SO"]);
                Assert.Equal("  2021", dt.Rows[1]["PY"]);
                // the next tag (BE, AF, C1) ends an AU or AB run; the first line of an abstract stands once
                Assert.Equal("  Zhang, W   Li, M", dt.Rows[0]["AU"]);
                Assert.Equal("  Porous carbon was made from wood.", dt.Rows[1]["AB"]);

                // Unticks all ten field boxes before converting the same file again on the same
                // form.
                foreach (string box in new[] { "CReferenceType", "CNotes", "CJournal", "CAuthor", "CIssue", "CAuthorAddress", "CPage", "CAbstract", "CKeywords", "CDOI" })
                {
                    Find<CheckBox>(form, box).Checked = false;
                }
                dt = Convert(form, "sci.txt", "sci");
                // Two rows again, so a repeated conversion must not add to the rows from the first
                // one.
                Assert.Equal(2, dt.Rows.Count);
                // The sequence comparison checks column order as well as names: only these seven
                // columns remain with every box unticked.
                Assert.Equal(new[] { "TI", "AF", "VL", "PY", "TC", "UT", "SN" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void EiConversionFillsTheGrid()
        {
            using (var form = new Form1())
            {
                // ER ends a record: extra blank lines add no row, and the last record needs no blank line after it
                DataTable dt = Convert(form, "ei.ris", "endnote");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("  Zhang, Wei", dt.Rows[0]["A1"]);
                Assert.Equal("  3", dt.Rows[0]["Issue"]);
                Assert.Equal("  Porous carbon electrodes", dt.Rows[1]["TI"]);
            }
        }

        [Fact]
        public void CnkiConversionFillsTheGrid()
        {
            using (var form = new Form1())
            {
                DataTable dt = Convert(form, "cnki.txt", "cnki");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("  石墨烯膜的制备", dt.Rows[0]["题名"]);
                Assert.Equal("  清华大学化学系", dt.Rows[0]["单位"]);
                // The issue is kept as text, leading zero included.
                Assert.Equal("  01", dt.Rows[1]["期"]);
            }
        }

        [Fact]
        public void EndNoteConversionFillsTheGrid()
        {
            using (var form = new Form1())
            {
                // This kind, "endnotex1", is a different kind from the "endnote" used for the RIS
                // file.
                DataTable dt = Convert(form, "endnote.txt", "endnotex1");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("  Graphene oxide membranes for ion sieving", dt.Rows[0]["Title"]);
                Assert.Equal("  Journal of Membrane Science", dt.Rows[0]["Journal"]);
                Assert.Equal("  2021", dt.Rows[1]["Publish_Year"]);
                Assert.Equal("  Zhang, W.  Li, M.", dt.Rows[0]["Author"]);
                // Several keyword lines, or several reference lines, end up in one cell, joined by
                // "|".
                Assert.Equal("  graphene oxide|membrane", dt.Rows[0]["Keywords"]);
                Assert.Equal("  Geim, A. K., 2007, NAT MATER, V6, P183|Novoselov, K. S., 2004, SCIENCE, V306, P666", dt.Rows[0]["Cited_References"]);
            }
        }

        [Fact]
        public void UntickedFieldBoxLeavesItsColumnsOut()
        {
            using (var form = new Form1())
            {
                Find<CheckBox>(form, "CPage").Checked = false;
                DataTable dt = Convert(form, "ei.ris", "endnote");
                // The single CPage box removes both the start page and the end page columns.
                Assert.False(dt.Columns.Contains("SP"));
                Assert.False(dt.Columns.Contains("EP"));
                Assert.True(dt.Columns.Contains("TI"));
            }
        }

        [Fact]
        public void DataClearShowsTheHelpAgain()
        {
            using (var form = new Form1())
            {
                // The form must be shown first, because a control reports Visible as false while
                // its form is hidden.
                form.Show();
                Find<GroupBox>(form, "groupBox1").Visible = true;
                Find<GroupBox>(form, "groupBox2").Visible = false;
                // button5 is the data clear button. After the click, groupBox1 is hidden and
                // groupBox2 is shown.
                Find<Button>(form, "button5").PerformClick();
                Assert.False(Find<GroupBox>(form, "groupBox1").Visible);
                Assert.True(Find<GroupBox>(form, "groupBox2").Visible);
            }
        }

        [Fact]
        public void AboutButtonOpensTheAboutWindow()
        {
            using (var form = new Form1())
            {
                form.Show();
                Find<Button>(form, "button2").PerformClick();
                // Application.OpenForms must hold exactly one aboutus after the click.
                aboutus about = Application.OpenForms.OfType<aboutus>().Single();
                Assert.Equal("关于", about.Text);
                // Closed here because disposing Form1 at the end of the using block does not close
                // this separate window.
                about.Close();
            }
        }
    }
}
