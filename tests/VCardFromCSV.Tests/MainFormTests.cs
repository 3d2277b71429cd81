/*
 * These xUnit tests drive a real MainForm on the test thread. They show it, reach its private
 * controls and methods by reflection, and answer its dialogs with a WinForms timer that acts on
 * open dialogs of a given type while messages are pumped. xUnit creates one instance per test, so
 * Dispose runs after each one to close out open forms and temporary files. The tests cover the
 * startup layout, loading a CSV into the preview and mapping grids, CSV parsing, vCard output,
 * export validation, the About dialog and closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VCardFromCSV.Tests
{
    // One class, so that the forms of one test are never pumped by another test's thread.
    public class MainFormTests : IDisposable
    {
        private readonly List<string> files = new List<string>();

        public void Dispose()
        {
            // The list is copied first because disposing a form changes Application.OpenForms
            // while it is being enumerated.
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Dispose();
            foreach (string file in files)
                File.Delete(file);
        }

        private static object Field(object target, string name)
        {
            // A wrong name makes GetField return null and GetValue throw, so a renamed field fails
            // the test instead of passing silently.
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static object Call(object target, string name, params object[] args)
        {
            // The method is looked up on MainForm whatever the target is, and static methods are
            // included, which lets the CSV parser be called with a null target.
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
        }

        private string TempFile(string text)
        {
            // GetTempFileName creates the file empty; recording the path lets Dispose delete it,
            // and export tests overwrite it.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            files.Add(path);
            return path;
        }

        private static MainForm Start()
        {
            MainForm frm = new MainForm();
            // Show creates the window and raises Load, so the form's startup work is done before
            // the test reads its controls.
            frm.Show();
            return frm;
        }

        // A timer of the test's own acts on each dialog of type T that the program shows.
        private static System.Windows.Forms.Timer OnDialog<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            // The list is copied because act may close a dialog. The timer ticks only while
            // something pumps messages, such as a modal dialog loop or Application.DoEvents, and
            // disposing it at the end of a using block stops it.
            timer.Tick += (s, e) => { foreach (T dialog in Application.OpenForms.OfType<T>().ToList()) act(dialog); };
            timer.Start();
            return timer;
        }

        // timer1 opens the browse dialog; its box is filled and OK pressed, then timer2 loads the file.
        private static void PickCsv(MainForm frm, string path)
        {
            // The dialog is answered through its own box and OK button, so BrowseForm's checks run
            // and it sets GCSVName itself.
            using (OnDialog<BrowseForm>(dialog =>
            {
                ((TextBox)Field(dialog, "txtFileName")).Text = path;
                ((Button)Field(dialog, "btnOk")).PerformClick();
            }))
            {
                DateTime end = DateTime.Now.AddSeconds(10);
                // Waits at most ten seconds for GCSVName to equal the path and timer2 to have
                // stopped, the state taken as loaded. On timeout it returns quietly and the
                // assertions that follow fail.
                while (!(frm.GCSVName == path && !((System.Windows.Forms.Timer)Field(frm, "timer2")).Enabled) && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
        }

        private static IEnumerable<object> Column(DataGridView grid, int column)
        {
            // Yields one cell value per grid row, in row order, for use with Assert.Equal and
            // Assert.All.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].Value);
        }

        [Fact]
        public void StartsAsTheTrialWithMenuToolBarAndPlaceholderGrids()
        {
            MainForm frm = Start();

            Assert.EndsWith("Trial Version", frm.Text);
            Assert.Equal(new[] { "File", "About" }, ((MenuStrip)Field(frm, "menuStrip1")).Items.Cast<ToolStripItem>().Select(item => item.Text));
            Assert.Equal(new[] { "Add", "Export", "Buy", "Support", "Help", "Live Chat", "Close" },
                ((ToolStrip)Field(frm, "toolStrip1")).Items.OfType<ToolStripButton>().Select(item => item.Text));
            // Before any file is loaded, the preview grid holds 27 rows and every mapping row sits
            // at the placeholder.
            Assert.Equal(27, ((DataGridView)Field(frm, "dataGridView2")).Rows.Count);
            Assert.All(Column((DataGridView)Field(frm, "dataGridView1"), 1), value => Assert.Equal(" Please Select", value));
        }

        [Fact]
        public void PickedCsvFillsBothGridsAndAddReplacesIt()
        {
            MainForm frm = Start();
            DataGridView preview = (DataGridView)Field(frm, "dataGridView2");
            DataGridView mapping = (DataGridView)Field(frm, "dataGridView1");

            PickCsv(frm, TempFile("First,Last,Company\r\nJohn,Smith,\"Acme, Inc\"\r\nJane,Doe,Widgets\r\nMax,Muster,\r\n"));
            Assert.Equal(new[] { "John", "Jane", "Max" }, Column(preview, 0));
            // The quoted field keeps its comma, and the third record's empty last field still
            // makes a row.
            Assert.Equal("Acme, Inc", preview.Rows[0].Cells[2].Value);
            Assert.Equal(new[] { "First", "Last", "Company" }, Column(mapping, 0));
            Assert.All(Column(mapping, 1), value => Assert.Equal(" Please Select", value));

            ((ToolStripButton)Field(frm, "btnAddFile")).PerformClick();
            // After Add, a second pick replaces both grids: one preview row and only the new
            // headers.
            PickCsv(frm, TempFile("Name,Phone\r\nAnn,123\r\n"));
            Assert.Equal(new[] { "Ann" }, Column(preview, 0));
            Assert.Equal(new[] { "Name", "Phone" }, Column(mapping, 0));
        }

        [Fact]
        public void CsvLoadKeepsEveryRecordWhenAHeaderRepeatsOrARecordHasTooManyFields()
        {
            DataTable table = (DataTable)Call(null, "GetDataTableFromCSVFile", TempFile("A,B,A\r\n1,2,3\r\n4,5,6,7\r\n8,9,10\r\n"));

            // Header A,B,A gives A, B and A 2, and the four-field record adds a column named
            // Column1 holding 7, while all three records stay as rows.
            Assert.Equal(new[] { "A", "B", "A 2", "Column1" }, table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
            Assert.Equal(new object[] { "1", "4", "8" }, table.Rows.Cast<DataRow>().Select(row => row[0]));
            Assert.Equal("7", table.Rows[1][3]);
        }

        [Fact]
        public void ExportWritesOneVCardPerRowWithTheMappedValues()
        {
            MainForm frm = Start();
            // Phone stays at the placeholder, so 555 and 777 do not appear, and Jane's empty
            // Company gives no ORG line.
            PickCsv(frm, TempFile("First,Last,Company,Phone\r\nJohn,Smith,\"Acme, Inc\",555\r\nJane,Doe,,777\r\n"));
            DataGridView mapping = (DataGridView)Field(frm, "dataGridView1");
            mapping.Rows[0].Cells[1].Value = "FirstName";
            mapping.Rows[1].Cells[1].Value = "LastName";
            mapping.Rows[2].Cells[1].Value = "CompanyName";
            string vcf = TempFile(string.Empty);

            // ExportNow is expected to show ConvertForm. The timer writes straight to the temp
            // file and closes the dialog, skipping its Convert button and message box.
            using (OnDialog<ConvertForm>(dialog => { dialog.ConvertToVCard(vcf); dialog.Close(); }))
                Call(frm, "ExportNow");

            Assert.Equal("BEGIN:VCARD\r\nVERSION:3.0\r\nN:Smith;John;;;\r\nFN:John Smith\r\nORG:Acme\\, Inc;\r\nEND:VCARD\r\n" +
                "BEGIN:VCARD\r\nVERSION:3.0\r\nN:Doe;Jane;;;\r\nFN:Jane Doe\r\nEND:VCARD\r\n", File.ReadAllText(vcf));
        }

        [Fact]
        public void ConversionJoinsNamesAddressesAndCategoriesAndNamesOtherFields()
        {
            // Each field is mapped to itself. Row 2 supplies only four values, so its remaining
            // cells are DBNull and are dropped.
            string[] fields = { "GivenName", "LastName", "FullName", "DisplayName", "CompanyName", "Department",
                "BusinessAddressStreet", "BusinessAddressCity", "BusinessAddressCountry", "Categories1", "Categories3",
                "MobileTelephoneNumber", "Notes", "HomeAddress_CountryCode", "SpouseName" };
            DataTable table = new DataTable();
            foreach (string field in fields)
                table.Columns.Add(field);
            table.Rows.Add("Ann", "Lee", null, "Annie", null, "Sales", "1 Main St", "Springfield", "US", "VIP", "Friends",
                "555", "a;b\\c\r\nnext", "DE", "Bo");
            table.Rows.Add(null, "Lee", "Dr Ann Lee", "Annie");
            ConvertForm convert = new ConvertForm { MyDataTable = table };
            convert.lstMapping = fields.Select(field => new MappingClass { ExcelColumn = field, VCardColumn = field }).ToList();
            string vcf = TempFile(string.Empty);

            Assert.Equal(2, convert.ConvertToVCard(vcf));
            string[] cards = File.ReadAllText(vcf).Split(new[] { "END:VCARD\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Row 1 shows GivenName standing in for FirstName and DisplayName for the missing
            // FullName, the escaped note, and two X- lines. It also shows ORG with only the
            // department and empty state and postal parts kept in ADR.
            Assert.Equal("BEGIN:VCARD\r\nVERSION:3.0\r\nN:Lee;Ann;;;\r\nFN:Annie\r\nTEL;TYPE=CELL:555\r\nNOTE:a\\;b\\\\c\\nnext\r\n" +
                "X-HOMEADDRESS-COUNTRYCODE:DE\r\nX-SPOUSENAME:Bo\r\nORG:;Sales\r\nADR;TYPE=WORK:;;1 Main St;Springfield;;;US\r\n" +
                "CATEGORIES:VIP,Friends\r\n", cards[0]);
            // Row 2 has a FullName, which wins over DisplayName, and no first name leaves the
            // given part of N empty.
            Assert.Equal("BEGIN:VCARD\r\nVERSION:3.0\r\nN:Lee;;;;\r\nFN:Dr Ann Lee\r\n", cards[1]);
        }

        [Fact]
        public void ExportNeedsOneColumnMappedAwayFromThePlaceholder()
        {
            MainForm frm = Start();

            // A new form has every mapping at the placeholder, so validation fails; mapping the
            // fourth row to any real field is enough to pass.
            Assert.False((bool)Call(frm, "CheckValidation"));
            ((DataGridView)Field(frm, "dataGridView1")).Rows[3].Cells[1].Value = "Notes";
            Assert.True((bool)Call(frm, "CheckValidation"));
        }

        [Fact]
        public void AboutUsShowsTheProductUntilOk()
        {
            MainForm frm = Start();
            string shown = null;

            using (OnDialog<About>(dialog =>
            {
                // The text is read before OK is pressed, because the click closes the dialog.
                shown = ((Label)Field(dialog, "lblProduct")).Text;
                ((Button)Field(dialog, "btnOk")).PerformClick();
            }))
                ((ToolStripMenuItem)Field(frm, "aboutUsToolStripMenuItem")).PerformClick();

            Assert.StartsWith("VCardFromCSV", shown);
        }

        [Fact]
        public void CloseHidesTheWindowAndShowsFeedback()
        {
            MainForm frm = Start();

            ((ToolStripButton)Field(frm, "btnClose")).PerformClick();

            // The toolbar Close hides the main window without disposing it and opens exactly one
            // Feedback dialog.
            Assert.False(frm.Visible);
            Assert.False(frm.IsDisposed);
            Assert.Single(Application.OpenForms.OfType<Feedback>());
        }
    }
}
