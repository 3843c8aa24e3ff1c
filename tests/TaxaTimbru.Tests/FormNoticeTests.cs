/*
 * Checks that showing the main form opens the notice, and that only a ticked box stops it from
 * opening again. Each test starts with the value absent through NoticeValue(null) and restores the
 * earlier value at the end. ShowMain answers the notice from a timer that runs inside the notice's
 * modal loop.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TaxaTimbru.Tests
{
    public class FormNoticeTests
    {
        /// <summary>Shows a new main form; returns whether the notice opened, closing it as asked.</summary>
        private static bool ShowMain(bool tick)
        {
            bool opened = false;
            System.Windows.Forms.Timer timer = Ui.WhenOpen(f => f is FormNotice, f =>
            {
                opened = true;
                Ui.Find<CheckBox>(f, "chkNuMaiAfisa").Checked = tick;
                Ui.Find<Button>(f, "btnOK").PerformClick();
            });
            // If the notice opens modally while the form is shown, this returns only after the
            // timer's OK click has closed it.
            using (FormTaxaTimbru form = Ui.ShowMain())
            {
                // The timer is disposed even when no notice opened, so it cannot act on a form in
                // a later test.
                timer.Dispose();
            }
            return opened;
        }

        private static object Stored()
        {
            return Registry.GetValue(FormNotice.REG_KEY, FormNotice.REG_VALUE_NAME, null);
        }

        [Fact]
        public void Notice_opens_at_start_until_its_box_is_ticked()
        {
            using (new NoticeValue(null))
            {
                Assert.True(ShowMain(true));
                // The boxed int read back equals 1 through object equality.
                Assert.Equal(1, Stored());
                // Nothing ticks the box on this run, so only the stored value keeps the notice
                // closed.
                Assert.False(ShowMain(false));
            }
        }

        [Fact]
        public void OK_without_the_tick_stores_nothing()
        {
            using (new NoticeValue(null))
            {
                Assert.True(ShowMain(false));
                Assert.Null(Stored());
                // The notice still opens after an OK without the tick.
                Assert.True(ShowMain(false));
            }
        }
    }
}
