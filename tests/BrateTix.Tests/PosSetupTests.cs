// Tests of the POS setup (frmPosSetup) and the printer margins (frmPrinterMargin), run through
// the forms' own handlers; every setting a test changes is put back.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    public class PosSetupTests
    {
        /// <summary>
        /// Folder named FastReport under the test base directory. Tests here create and delete
        /// files in it, and InstallFastReportPutsTheReportsBesideTheProgram deletes the whole
        /// folder first.
        /// </summary>
        static readonly string Reports = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FastReport");
        /// <summary>
        /// Shorthand for the default settings instance, which Keep snapshots and Restore writes
        /// back.
        /// </summary>
        static Properties.Settings S { get { return Properties.Settings.Default; } }

        /// <summary>
        /// Runs once before any test of this class. It loads the embedded FastReport assembly and
        /// hooks AssemblyResolve, so later load requests for an assembly by name are answered
        /// through EmbeddedAssembly.Get.
        /// </summary>
        static PosSetupTests()
        {
            EmbeddedAssembly.Load("ALTENIX.FastReport.dll", "FastReport.dll");
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => EmbeddedAssembly.Get(e.Name);
        }

        /// <summary>
        /// Reads a private instance field by name through reflection and casts it to T. A wrong
        /// name makes GetField return null and the call throw NullReferenceException; a wrong T
        /// throws InvalidCastException.
        /// </summary>
        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance handler, passing the object itself as sender and
        /// EventArgs.Empty when no arguments are given. Any exception the handler throws arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object o, string handler, EventArgs e = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Sets the box text and then fires its name + "_Leave" handler, so whatever the handler
        /// does on leaving runs on the new text. The box and the handler must share that name stem.
        /// </summary>
        static void Leave(object o, string box, string text)
        {
            F<TextBox>(o, box).Text = text;
            Call(o, box + "_Leave");
        }

        /// <summary>
        /// Builds the setup form and runs its Load handler without showing it. Its controls are
        /// therefore filled as on a real start, and two calls give two independent forms to
        /// compare.
        /// </summary>
        static PL.frmPosSetup Open()
        {
            PL.frmPosSetup f = new PL.frmPosSetup();
            Call(f, "frmPosSetup_Load");
            return f;
        }

        /// <summary>Clicks OK (or Open) of a shown common dialog.</summary>
        static void Accept(Form d)
        {
            // First throws when no button reads OK or Open, so a dialog with other captions fails
            // the test at this point.
            d.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open").PerformClick();
        }

        /// <summary>
        /// Returns the label text of the frmOK box that show opens, clicking its OK. The result
        /// stays null if the handler never runs.
        /// </summary>
        static string Message(Action show)
        {
            string text = null;
            UI.WhenShown<ALTENIX.PL.frmOK>(m => { text = m.lblText.Text; m.btnOk.PerformClick(); }, show);
            return text;
        }

        /// <summary>
        /// Snapshots every settings property by name. Restore later writes back only the values
        /// that differ and then saves, which also undoes anything a form's OK saved during the
        /// test.
        /// </summary>
        static Dictionary<string, object> Keep()
        {
            Dictionary<string, object> kept = new Dictionary<string, object>();
            foreach (SettingsProperty p in S.Properties)
                kept[p.Name] = S[p.Name];
            return kept;
        }

        static void Restore(Dictionary<string, object> kept)
        {
            foreach (KeyValuePair<string, object> v in kept)
                if (!Equals(S[v.Key], v.Value))
                    S[v.Key] = v.Value;
            // Save runs even when nothing changed, so the persisted settings always end up
            // matching the snapshot.
            S.Save();
        }

        [Fact]
        public void PosSetupBringsBackEveryValueAfterOk()
        {
            Dictionary<string, object> kept = Keep();
            // A unique .frx file and an .accdb file named after it are created in Reports, so the
            // report list and file dialogs have real files to pick. Both are deleted in finally;
            // the folder itself stays.
            string rpt = "T" + Guid.NewGuid().ToString("N") + ".frx", accdb = Path.Combine(Reports, rpt + ".accdb");
            Directory.CreateDirectory(Reports);
            File.WriteAllText(Path.Combine(Reports, rpt), "<Report/>");
            File.WriteAllText(accdb, "");
            try
            {
                new PL.frmMain();
                PL.frmPosSetup f = Open();
                // Each of the four printer buttons opens frmPosSelectPrinter, where "PDF" is
                // selected. The later assertion expects PDF in all four printer labels.
                foreach (string btn in new[] { "btnRptPrinter_Click", "button1_Click", "btnRptPrinter1_Click", "btnRptPrinter2_Click" })
                    UI.WhenShown<ALTENIX.PL.Stock.frmPosSelectPrinter>(p => { p.cboLocalPrinters.SelectedItem = "PDF"; p.btnOk.PerformClick(); }, () => Call(f, btn));
                // The store picker's second row is chosen; the expected button caption is that
                // store's name.
                UI.WhenShown<ALTENIX.PL.Stock.frmStor>(s => { s.dataGridView1.CurrentCell = s.dataGridView1.Rows[1].Cells[0]; s.btnOk.PerformClick(); }, () => Call(f, "btnStor_Click"));
                UI.WhenShown<ALTENIX.PL.frmPrintDialog>(d => { d.lstARReports.SelectedItem = rpt; d.btnOk.PerformClick(); }, () => Call(f, "btnSearchRpt_Click"));
                // Each font button opens a dialog whose first ListBox gets the text 14 before OK.
                // The four font boxes are then expected at size 14.
                foreach (string btn in new[] { "btnHeaderFont_Click", "btnInvoiceFont_Click", "btnFooterFont_Click", "btnLabelFont_Click" })
                    UI.WhenShown<Form>(d => { d.Controls.OfType<ListBox>().First().Text = "14"; Accept(d); }, () => Call(f, btn));
                // The form keeps one OpenFileDialog in its field dir. Presetting FileName before
                // accepting means the three search buttons take the .frx and btnBrowes takes the
                // .accdb.
                F<OpenFileDialog>(f, "dir").FileName = Path.Combine(Reports, rpt);
                foreach (string btn in new[] { "btnSearch37_Click", "btnSearch38_Click", "btnSearch39_Click" })
                    UI.WhenShown<Form>(Accept, () => Call(f, btn));
                F<OpenFileDialog>(f, "dir").FileName = accdb;
                UI.WhenShown<Form>(Accept, () => Call(f, "btnBrowes_Click"));

                // Entries "x", "" and "2a", and later "8o", are expected to come back as 100, 100,
                // 27 and 100. Valid entries such as 150, 60 and 29 are kept as typed.
                Leave(f, "txtLogoWidth", "x");
                Leave(f, "txtLogoHigh", "150");
                Leave(f, "lblBarcodeHeight", "60");
                Leave(f, "lblBarcodeWeght", "");
                Leave(f, "txt27", "2a");
                Leave(f, "txt27_1", "29");
                // The width and height boxes apply through their KeyUp handlers. Width 120 is
                // valid and height "8o" is not, so the test button btnPrdTest is expected to end
                // at 120 by 100.
                F<TextBox>(f, "txtbtnWidth").Text = "120";
                Call(f, "txtbtnWidth_KeyUp", new KeyEventArgs(Keys.D0));
                F<TextBox>(f, "txtbtnHeight").Text = "8o";
                Call(f, "txtbtnHeight_KeyUp", new KeyEventArgs(Keys.O));
                // Every checkbox and the radio button are flipped from their loaded state.
                // Whatever each one started as, the comparison after reopening then catches any
                // value that OK does not save.
                string[] checks = { "chkPrintExtraRpt", "chkTaxCol", "chkPnlPrd", "chkShareOverInternet", "chkShowImage", "chkTel", "chkTaxNo", "chkCastName", "chkTaxInvoice", "chkLogo", "chkAccessRpt" };
                foreach (string c in checks)
                    F<CheckBox>(f, c).Checked = !F<CheckBox>(f, c).Checked;
                F<RadioButton>(f, "rdbBarcodeQty").Checked = !F<RadioButton>(f, "rdbBarcodeQty").Checked;

                // These expected values are the results of the invalid entries made in the Leave
                // and KeyUp steps above.
                Assert.Equal(new[] { "100", "100", "27", "100" }, new[] { "txtLogoWidth", "lblBarcodeWeght", "txt27", "txtbtnHeight" }.Select(n => F<TextBox>(f, n).Text));
                Assert.Equal(new System.Drawing.Size(120, 100), F<Button>(f, "btnPrdTest").Size);
                Assert.Equal("مخزن المطبخ Kitchen store", F<Button>(f, "btnStor").Text);
                Assert.Equal(new[] { "PDF", "PDF", "PDF", "PDF", rpt, rpt, rpt, rpt, accdb },
                    new[] { "lblRptPrinter", "lblMizanPrinter", "lblFSPosPrinter", "lblFSBarcodePrinter", "lblPOSRpt", "lblFSPosRpt", "lblFsMizanRpt", "lblFsExtraInvRpt", "txtDir" }.Select(n => F<Control>(f, n).Text));
                string[] fonts = { "txtHeadrFont", "txtInvoiceFont", "txtFoterFont", "txtLabelFont" };
                Assert.All(fonts, n => Assert.Equal(14, F<TextBox>(f, n).Font.Size));

                // After OK a fresh form g loads from the saved settings. Every private TextBox
                // field, and every Label whose field name starts with lbl, must show the same text
                // in both forms; the && binds tighter than ||.
                Call(f, "btnOk_Click");
                PL.frmPosSetup g = Open();
                foreach (FieldInfo fi in typeof(PL.frmPosSetup).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                    if (fi.GetValue(f) is TextBox || fi.GetValue(f) is Label && fi.Name.StartsWith("lbl"))
                        Assert.Equal(((Control)fi.GetValue(f)).Text, ((Control)fi.GetValue(g)).Text);
                Assert.All(fonts, n => Assert.Equal(F<TextBox>(f, n).Font, F<TextBox>(g, n).Font));
                Assert.Equal("مخزن المطبخ Kitchen store", F<Button>(g, "btnStor").Text);
                Assert.All(checks, c => Assert.Equal(F<CheckBox>(f, c).Checked, F<CheckBox>(g, c).Checked));
                Assert.Equal(F<RadioButton>(f, "rdbBarcodeQty").Checked, F<RadioButton>(g, "rdbBarcodeQty").Checked);
                Assert.Equal(new System.Drawing.Size(120, 100), F<Button>(g, "btnPrdTest").Size);
            }
            finally
            {
                // Restore runs even on failure, so the flipped checks and chosen printers never
                // outlive this test.
                Restore(kept);
                File.Delete(Path.Combine(Reports, rpt));
                File.Delete(accdb);
            }
        }

        [Fact]
        public void ChosenLanguageShowsAfterRestartAndOkSetsTheMainWindow()
        {
            Dictionary<string, object> kept = Keep();
            // Both thread cultures are saved because the loop changes the UI culture to match the
            // saved language.
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture, culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                PL.frmMain main = new PL.frmMain();
                string[] texts = new string[2];
                // For each language: check its radio button and click OK, then expect it in the
                // settings and in main.PosLang. The UI culture is set from S.language before
                // reopening, so g is built in that language, with RightToLeft on only for "ar".
                foreach (string lang in new[] { "en", "ar" })
                {
                    PL.frmPosSetup f = Open();
                    F<RadioButton>(f, lang == "en" ? "rdbEn" : "rdbArb").Checked = true;
                    Call(f, "btnOk_Click");
                    Assert.Equal(lang, S.language);
                    Assert.Equal(lang, main.PosLang);
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(S.language);
                    PL.frmPosSetup g = Open();
                    Assert.True(F<RadioButton>(g, lang == "en" ? "rdbEn" : "rdbArb").Checked);
                    Assert.False(F<RadioButton>(g, lang == "en" ? "rdbArb" : "rdbEn").Checked);
                    Assert.Equal(lang == "en" ? RightToLeft.No : RightToLeft.Yes, g.RightToLeft);
                    texts[lang == "en" ? 0 : 1] = g.Text + "|" + F<Label>(g, "label34").Text;
                }
                // Expected caption and label34 text for each language, English first.
                Assert.Equal(new[] { "POS setup|Invoice printer", "إعدادات نقطة البيع|طابعة الفواتير" }, texts);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
                Thread.CurrentThread.CurrentCulture = culture;
                Restore(kept);
            }
        }

        [Fact]
        public void PrinterMarginsAreKeptPerPrinterAndEscapeKeepsNothing()
        {
            Dictionary<string, object> kept = Keep();
            try
            {
                PL.frmPosSetup f = Open();
                string[] seen = new string[4];
                // In the first margin dialog, "x" in the top box is expected to come back as 20,
                // while a bottom of 7 is kept, and OK saves both.
                UI.WhenShown<PL.frmPrinterMargin>(m =>
                {
                    seen[0] = m.lblTitle.Text;
                    Leave(m, "txtTop", "x");
                    Leave(m, "txtBatom", "7");
                    seen[1] = F<TextBox>(m, "txtTop").Text;
                    Call(m, "btnOk_Click");
                }, () => Call(f, "btnP1Margin_Click"));
                // In the second margin dialog, left is set to 9 and Escape is pressed. The later
                // assertion expects P2Left to be 20, not 9.
                UI.WhenShown<PL.frmPrinterMargin>(m =>
                {
                    seen[2] = m.lblTitle.Text;
                    Leave(m, "txtLeft", "9");
                    Call(m, "frmPrinterMargin_KeyDown", new KeyEventArgs(Keys.Escape));
                }, () => Call(f, "btnP2Margin_Click"));
                // Reopening the first printer's dialog concatenates top and bottom, so "20" + "7"
                // = "207". This shows its saved values are unchanged by the second dialog.
                UI.WhenShown<PL.frmPrinterMargin>(m => { seen[3] = F<TextBox>(m, "txtTop").Text + F<TextBox>(m, "txtBatom").Text; m.Close(); }, () => Call(f, "btnP1Margin_Click"));

                // The two dialog titles differ, showing each button opens margins for its own
                // printer.
                Assert.Equal(new[] { "اعداد هوامش طابعة الفواتير", "20", "اعداد هوامش طابعة اللصاقات", "207" }, seen);
                Assert.Equal(new[] { 20, 7, 20, 20 }, new[] { S.p1Top, S.p1Batom, S.p2Batom, S.P2Left });
            }
            finally
            {
                Restore(kept);
            }
        }

        [Fact]
        public void InstallFastReportPutsTheReportsBesideTheProgram()
        {
            // Starting without the folder means the listed files can only come from the install
            // button. Exactly two .frx files are expected, sorted by name.
            if (Directory.Exists(Reports))
                Directory.Delete(Reports, true);
            Assert.Equal("يجب اعادة تشغيل البرنامج لاتمام الاجراء", Message(() => Call(Open(), "btnFastReprt_Click")));
            Assert.Equal(new[] { "PosInvoice.frx", "ScaleBarcode.frx" }, Directory.GetFiles(Reports).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void EachDesignButtonOpensItsReportWithTheInvoiceSource()
        {
            Dictionary<string, object> kept = Keep();
            try
            {
                // CurrentUser is set to admin so the design buttons do not refuse, unlike in the
                // read-only test.
                S.CurrentUser = "admin";
                PL.frmPosSetup f = Open();
                // Installs the reports first so PosInvoice.frx and ScaleBarcode.frx exist. The
                // message it raises is answered and ignored.
                Message(() => Call(f, "btnFastReprt_Click"));
                // Buttons 2 and 4 are pointed at PosInvoice and button 3 at ScaleBarcode, in the
                // same order as the expected list.
                F<Label>(f, "lblFSPosRpt").Text = F<Label>(f, "lblFsExtraInvRpt").Text = "PosInvoice.frx";
                F<Label>(f, "lblFsMizanRpt").Text = "ScaleBarcode.frx";
                List<string> seen = new List<string>();
                foreach (string btn in new[] { "btnDesgin2_Click", "btnDesgin3_Click", "btnDesgin4_Click" })
                    UI.WhenShown<Form>(d =>
                    {
                        // Reads the designer window's only TreeView. It records the first node's
                        // file name, with backslashes turned into slashes so GetFileName finds it
                        // on any platform, then the second node's text, its child count, and the
                        // text of its child at index 12.
                        TreeNodeCollection nodes = d.Controls.OfType<TreeView>().Single().Nodes;
                        seen.Add(Path.GetFileName(nodes[0].Text.Replace('\\', '/')) + " " + nodes[1].Text + " " + nodes[1].Nodes.Count + " " + nodes[1].Nodes[12].Text);
                        d.Close();
                    }, () => Call(f, btn));
                Assert.Equal(new[] { "PosInvoice.frx", "ScaleBarcode.frx", "PosInvoice.frx" }.Select(r => r + " ALTENIX 40 رقم الفاتورة Invoice No"), seen);

                // A report name that does not exist must produce a single error message instead of
                // a designer window.
                F<Label>(f, "lblFSPosRpt").Text = "missing.frx";
                Assert.Equal("تعذر فتح ملف التقارير", Message(() => Call(f, "btnDesgin2_Click")));
            }
            finally
            {
                Restore(kept);
            }
        }

        [Fact]
        public void ReadOnlyUserIsRefusedAndRestoreNeedsFastReportInstalled()
        {
            Dictionary<string, object> kept = Keep();
            // A unique read-only user is inserted and then deleted in finally, so it never
            // collides with other users.
            string user = "ro" + Guid.NewGuid().ToString("N");
            UI.Sql("INSERT INTO users (user_name, read_only) VALUES (@u, true)", new NpgsqlParameter("@u", user));
            try
            {
                PL.frmPosSetup f = Open();
                // The user is switched after the form has loaded, so the check happens when each
                // of the four buttons is clicked. Each must answer with the read-only message
                // prefix.
                S.CurrentUser = user;
                foreach (string btn in new[] { "btnDesgin2_Click", "btnDesgin3_Click", "btnDesgin4_Click", "btnResorDefult_Click" })
                    Assert.StartsWith("خطأ أمني . لديكم صلاحية القراءة فقط", Message(() => Call(f, btn)));
                // As admin, restore-defaults gets past the permission check but still stops with
                // its own message, compared by prefix only.
                S.CurrentUser = "admin";
                Assert.StartsWith("ملفات الفاست ريبورت غير مثبتة", Message(() => Call(f, "btnResorDefult_Click")));
            }
            finally
            {
                Restore(kept);
                UI.Sql("DELETE FROM users WHERE user_name = @u", new NpgsqlParameter("@u", user));
            }
        }
    }
}
