/*
 * Enables visual styles and runs the message loop on an STA thread until the main calculator
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace TaxaTimbru
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormTaxaTimbru());
        }
    }
}
