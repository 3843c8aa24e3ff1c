/*
 * Drives the main form through the Ui helpers and checks its start state, computed results, input
 * checks, culture handling, clearing of results and logo click. xUnit builds a new instance for
 * each test, so every test gets its own freshly shown form with the notice value set to 1. Dispose
 * closes that form and then puts back the earlier registry value.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TaxaTimbru.Tests
{
    public class FormTaxaTimbruTests : IDisposable
    {
        // The notice is marked as shown, so no test here blocks on it.
        private readonly NoticeValue notice = new NoticeValue(1);
        /// <summary>
        /// Field initializers run in textual order, so the notice value is already set when this
        /// form is shown and no modal notice blocks construction.
        /// </summary>
        private readonly FormTaxaTimbru form = Ui.ShowMain();

        public void Dispose()
        {
            form.Dispose();
            // The registry value is put back only after the form is gone.
            notice.Dispose();
        }

        [Fact]
        public void Start_opens_the_main_window_with_M1_and_the_rate()
        {
            Assert.Equal("Taxa Timbru Auto 2014", form.Text);
            Assert.True(form.Visible);
            // Index 0 is the category the theories pass as M1.
            Assert.Equal(0, Ui.Find<ComboBox>(form, "cbCat").SelectedIndex);
            // The calculation cases below rely on this default rate.
            Assert.Equal("4.4485", Ui.Find<TextBox>(form, "txtCurs").Text);
        }

        // Results: euro, lei, euro per gram, euro per cmc, reduction.
        [Theory]
        // M1 Euro 5, the code's example; 130 g is a bound of the inclusive lookup.
        [InlineData(0, "1400", 5, 0, "130", 0, "119.6", "532.04", "0.92", "0", "0")]
        // M1 Euro 4 diesel; 140 g is a bound of the strict lookup, so it takes the next band.
        [InlineData(0, "1400", 4, 6, "140", 1, "1302.87", "5795.82", "11.78", "0", "21")]
        // M1 Euro 6 pays nothing.
        [InlineData(0, "1400", 6, 6, "130", 0, "0", "0", "0", "0", "0")]
        // M1 by capacity, the code's example.
        [InlineData(0, "1100", 0, 19, "", 0, "308", "1370.14", "0", "2.8", "90")]
        // N1 Euro 3, the code's example.
        [InlineData(3, "2000", 3, 6, "", 0, "790", "3514.32", "0", "0.5", "21")]
        // N3 with H3, which shares the Euro 4 rate.
        [InlineData(5, "10000", 10, 0, "", 1, "2500", "11121.25", "0", "0.25", "0")]
        public void Calc_gives_the_stamp_of_each_rule(int cat, string cmc, int norma, int vechime, string emisia, int tip,
            string euro, string lei, string eurEmisie, string eurCmc, string red)
        {
            Ui.Fill(form, cat, cmc, norma, vechime, emisia, tip);

            // Calc returns null when no message box opened, so valid input raises none.
            Assert.Null(Ui.Calc(form));
            // For example 0.92 × 130 = 119.6 euro and 119.6 × 4.4485 = 532.0406, shown as 532.04;
            // 11.78 × 140 = 1649.2, less 21% gives 1302.87; 2.8 × 1100 = 3080, less 90% gives 308;
            // 0.25 × 10000 = 2500.
            Assert.Equal(new[] { euro, lei, eurEmisie, eurCmc, red }, Ui.Results(form));
        }

        [Theory]
        [InlineData(0, "", 5, 0, "130", 0, "4.4485", "Introduceti capacitatea cilindrica", "txtCmc")]
        [InlineData(0, "-1400", 5, 0, "130", 0, "4.4485", "Capacitatea cilindrica trebuie sa fie un numar pozitiv.", "txtCmc")]
        [InlineData(0, "1400", -1, 0, "130", 0, "4.4485", "Selectati norma de poluare", "cbNorma")]
        [InlineData(0, "1400", 5, -1, "130", 0, "4.4485", "Selectati vechimea autovehicolului", "cbVechime")]
        [InlineData(0, "1400", 3, 0, "", 0, "4.4485", "Emisia de dioxid de carbon trebuie sa fie un numar pozitiv.", "txtEmisia")]
        [InlineData(0, "1400", 5, 0, "130", -1, "4.4485", "Selectati tipul autovehicolului", "cbTip")]
        [InlineData(4, "1400", 10, 0, "130", 0, "4.4485", "Normele H0-H5 sunt specifice categoriilor de vehicul N3", "cbNorma")]
        [InlineData(0, "1400", 5, 0, "130", 0, "", "Introduceti cursul de schimb valutar", "txtCurs")]
        public void Calc_rejects_a_missing_or_wrong_input(int cat, string cmc, int norma, int vechime, string emisia, int tip,
            string curs, string message, string field)
        {
            Ui.Fill(form, cat, cmc, norma, vechime, emisia, tip);
            // Fill does not touch the rate, so each case sets it here, either to the default or to
            // empty.
            Ui.Find<TextBox>(form, "txtCurs").Text = curs;

            Assert.Equal(message, Ui.Calc(form));
            // The form moves focus to the field at fault, so the active control names it.
            Assert.Equal(field, form.ActiveControl.Name);
            // A rejected input must leave every result box empty.
            Assert.Equal(new[] { "", "", "", "", "" }, Ui.Results(form));
        }

        [Fact]
        public void Calc_reads_the_default_rate_in_a_Romanian_locale()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // ro-RO uses a comma as its decimal separator, so the default rate text has to be read
            // correctly under that culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ro-RO");
            try
            {
                using (FormTaxaTimbru ro = Ui.ShowMain())
                {
                    Ui.Fill(ro, 0, "1400", 5, 0, "130", 0);
                    Assert.Null(Ui.Calc(ro));
                    // Index 1 is the lei result, written with the culture's comma.
                    Assert.Equal("532,04", Ui.Results(ro)[1]);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void Editing_any_input_clears_the_results()
        {
            // Each pass first computes a result, so the empty boxes afterwards come from that
            // single edit.
            foreach (string name in new[] { "cbCat", "txtCmc", "cbNorma", "cbVechime", "txtEmisia", "cbTip", "txtCurs" })
            {
                Ui.Fill(form, 0, "1400", 5, 0, "130", 0);
                Assert.Null(Ui.Calc(form));
                Assert.Equal("119.6", Ui.Results(form)[0]);

                Control input = Ui.Find<Control>(form, name);
                ComboBox list = input as ComboBox;
                // The modulo wraps to the first item, so the selection changes whenever the list
                // holds more than one item.
                if (list != null) { list.SelectedIndex = (list.SelectedIndex + 1) % list.Items.Count; }
                else { input.Text += "1"; }

                Assert.Equal(new[] { "", "", "", "", "" }, Ui.Results(form));
            }
        }

        [Fact]
        public void Logo_click_opens_the_address_in_the_browser()
        {
            string log = Path.GetTempFileName();
            // The process started by the click inherits this variable, and the test then looks for
            // the address in the named file.
            Environment.SetEnvironmentVariable("BROWSER_STUB_LOG", log);

            // A user's click reaches the Click handlers through OnClick.
            PictureBox logo = Ui.Find<PictureBox>(form, "imgLogo");
            // A PictureBox has no public method that raises Click, so the protected OnClick is
            // called through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(logo, new object[] { EventArgs.Empty });

            // The browser runs apart from the program: wait for its line.
            Stopwatch clock = Stopwatch.StartNew();
            // The file is polled every 100 ms for up to 10 seconds.
            while (!File.ReadAllText(log).Contains("www.plates-info.example") && clock.ElapsedMilliseconds < 10000) { Thread.Sleep(100); }
            Assert.Contains("www.plates-info.example", File.ReadAllText(log));
            File.Delete(log);
        }
    }
}
