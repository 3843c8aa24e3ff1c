using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share one display and the registry value: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaxaTimbru.Tests
{
    /// <summary>
    /// Sets the notice value for a test (null: absent) and puts back what was there on Dispose.
    /// </summary>
    sealed class NoticeValue : IDisposable
    {
        private readonly RegistryKey key = Registry.CurrentUser.CreateSubKey(
            FormNotice.REG_KEY.Substring(@"HKEY_CURRENT_USER\".Length));
        private readonly object old;

        public NoticeValue(object value)
        {
            old = key.GetValue(FormNotice.REG_VALUE_NAME);
            Set(value);
        }

        private void Set(object value)
        {
            if (value == null) { key.DeleteValue(FormNotice.REG_VALUE_NAME, false); }
            else { key.SetValue(FormNotice.REG_VALUE_NAME, value); }
        }

        public void Dispose()
        {
            Set(old);
            key.Dispose();
        }
    }

    static class Ui
    {
        /// <summary>Creates the main form and shows it, as Application.Run does in Program.</summary>
        public static FormTaxaTimbru ShowMain()
        {
            FormTaxaTimbru form = new FormTaxaTimbru();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Hands the first open form that matches to act, from inside the modal loop that shows
        /// it. The caller stops the returned timer when nothing opened.
        /// </summary>
        public static System.Windows.Forms.Timer WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (match(open)) { timer.Stop(); act(open); return; }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Sets the inputs; -1 leaves a list unselected.</summary>
        public static void Fill(Form form, int cat, string cmc, int norma, int vechime, string emisia, int tip)
        {
            Find<ComboBox>(form, "cbCat").SelectedIndex = cat;
            Find<TextBox>(form, "txtCmc").Text = cmc;
            Find<ComboBox>(form, "cbNorma").SelectedIndex = norma;
            Find<ComboBox>(form, "cbVechime").SelectedIndex = vechime;
            Find<TextBox>(form, "txtEmisia").Text = emisia;
            Find<ComboBox>(form, "cbTip").SelectedIndex = tip;
        }

        /// <summary>
        /// Clicks btnCalc. Returns the text of the message box it opened, which is closed, or null.
        /// </summary>
        public static string Calc(Form form)
        {
            string message = null;
            // Mono's MessageBox is a Form of this private type that keeps its text in this field.
            System.Windows.Forms.Timer timer = WhenOpen(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                message = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                f.Close();
            });
            Find<Button>(form, "btnCalc").PerformClick();
            timer.Dispose();
            return message;
        }

        /// <summary>txtTaxaEuro, txtTaxaLei, txtEurEmisie, txtEurCmc and txtRed, in this order.</summary>
        public static string[] Results(Form form)
        {
            string[] names = { "txtTaxaEuro", "txtTaxaLei", "txtEurEmisie", "txtEurCmc", "txtRed" };
            return Array.ConvertAll(names, n => Find<TextBox>(form, n).Text);
        }
    }
}
