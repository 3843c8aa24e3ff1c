/*
 * Computes a vehicle environmental stamp fee in euro and lei from the inputs on a Windows Forms
 * dialog. btnCalc_Click validates every input, maps the engine capacity and CO2 emission to
 * positions in inline rate tables, and multiplies the chosen rate by grams or by cubic
 * centimetres. It then applies an age reduction percentage and rounds to cents before converting
 * with the exchange rate. Any change to an input clears the results through Reset. When the form
 * is first shown, a registry flag decides whether FormNotice appears as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TaxaTimbru
{

    /// <summary>
    /// All state lives in the controls; btnCalc_Click reads them fresh on each click and keeps
    /// nothing between clicks.
    /// </summary>
    public class FormTaxaTimbru : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Index 0 is M1, the only category priced from the norm-specific tables, and index 5 is
        /// N3, the only category allowed the H norms.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCmc;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// btnCalc_Click adds 1 to this index, so norma 1 is Non Euro, 4 to 6 are Euro 3 to 5, 7 is
        /// Euro 6 and 8 to 13 are H0 to H5.
        /// </summary>
        private System.Windows.Forms.ComboBox cbNorma;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its 20 items match the 20 entries of red_vech one for one, and the selected index is
        /// used directly as the table position.
        /// </summary>
        private System.Windows.Forms.ComboBox cbVechime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmisia;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Index 0 selects the petrol tables, and any other index selects the d tables where a norm
        /// has them.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTip;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTaxaEuro;
        private System.Windows.Forms.TextBox txtTaxaLei;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCurs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtEurEmisie;
        private System.Windows.Forms.TextBox txtEurCmc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtRed;
        private System.Windows.Forms.PictureBox imgLogo;
        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region constructor_public_FormTaxaTimbru_Destructor_protected_Dispose

        public FormTaxaTimbru()
        {
            InitializeComponent();
        }

        #endregion

        #region private_Button_btnCalc_Click

        private void btnCalc_Click(object sender, System.EventArgs e)
        {

            // Index 0 means M1, and this value alone decides between the two large branches below.
            int cat = cbCat.SelectedIndex;

            uint cmc;
            if (String.IsNullOrEmpty(txtCmc.Text))
            { MessageBox.Show("Introduceti capacitatea cilindrica", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); txtCmc.Focus(); return; }
            else {
                // TryParse rejects signs, decimals and values above UInt32.MaxValue; 0 is accepted
                // and later yields a zero per-cmc fee.
                if (!UInt32.TryParse(txtCmc.Text, out cmc))
                { MessageBox.Show("Capacitatea cilindrica trebuie sa fie un numar pozitiv.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); txtCmc.Focus(); return; }
            }

            int norma = cbNorma.SelectedIndex;
            // The +1 comes after the -1 test, so an empty selection is still caught, and every
            // later check uses the shifted numbers.
            if (norma == -1) { MessageBox.Show("Selectati norma de poluare", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); cbNorma.Focus(); return; } norma += 1;

            int vech = cbVechime.SelectedIndex;
            if (vech == -1) { MessageBox.Show("Selectati vechimea autovehicolului", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); cbVechime.Focus(); return; }

            // On a failed parse TryParse leaves emis at 0, and that 0 is what the branches that
            // ignore emission carry.
            uint emis = 0;
            // Euro 3-5 in M1 are taxed by emission, so there it must be a whole number; elsewhere
            // it is not used.
            if (!UInt32.TryParse(txtEmisia.Text, out emis) && cat == 0 && norma >= 4 && norma <= 6)
            { MessageBox.Show("Emisia de dioxid de carbon trebuie sa fie un numar pozitiv.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); txtEmisia.Focus(); return; }

            int tip = cbTip.SelectedIndex;
            if (tip == -1) { MessageBox.Show("Selectati tipul autovehicolului", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); cbTip.Focus(); return; }
            // Because this runs after the +1, norma > 7 means any H item, and those are refused
            // outside N3 (cat 5).
            if (cat != 5 && norma > 7) { MessageBox.Show("Normele H0-H5 sunt specifice categoriilor de vehicul N3", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); cbNorma.Focus(); return; }

            double curs = 0;
            // A zero or negative rate still parses and is simply multiplied in, giving a zero or
            // negative lei amount.
            if (!Double.TryParse(txtCurs.Text, out curs))
            { MessageBox.Show("Introduceti cursul de schimb valutar", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error); txtCurs.Focus(); return; }

            // Only M1 Euro 3 to 5 assigns this, so every other case shows 0 in txtEurEmisie.
            double euro_emis = 0;


            //emisie

            int cmc_poz = -1, emis_poz = -1;
            uint[] cmc_lim = { 1000, 1200, 1400, 1600, 2000, 3000, UInt32.MaxValue };
            // Maps capacity to cmc_poz 2..8, one per table in each norm group. A bound is
            // exclusive, e.g. 1400 cmc is not below 1400, so it gives cmc_poz 5.
            for (int i = 0; i < cmc_lim.Length; i++) { if (cmc < cmc_lim[i]) { cmc_poz = i + 2; break; } }
            

            // Reduction percentages, from 0 for a new vehicle to 90 for the last item; every fee
            // is multiplied by (100 - red) / 100.
            uint[] red_vech = { 0, 3, 5, 8, 10, 13, 21, 28, 33, 38, 43, 49, 55, 61, 66, 73, 79, 84, 89, 90 };
            // e5_2-e5_8 are the Euro 5 rates for capacity bands 2..8. They are used for both
            // ignition types; Euro 4 and Euro 3 have separate diesel tables, ending in d.
            double[] e5_2 = { 0.30, 0.42, 0.54, 0.66, 0.78, 0.96, 1.26, 1.44, 1.62, 2.04 };
            double[] e5_3 = { 0.36, 0.50, 0.65, 0.79, 0.94, 1.15, 1.51, 1.73, 1.94, 2.45 };
            double[] e5_4 = { 0.45, 0.63, 0.81, 0.99, 1.17, 1.44, 1.89, 2.16, 2.43, 3.06 };
            double[] e5_5 = { 0.51, 0.71, 0.92, 1.12, 1.33, 1.63, 2.14, 2.45, 2.75, 3.47 };
            double[] e5_6 = { 0.60, 0.84, 1.08, 1.32, 1.56, 1.92, 2.52, 2.88, 3.24, 4.08 };
            double[] e5_7 = { 0.81, 1.13, 1.46, 1.78, 2.11, 2.59, 3.40, 3.89, 4.37, 5.51 };
            double[] e5_8 = { 0.99, 1.39, 1.78, 2.18, 2.57, 3.17, 4.16, 4.75, 5.35, 6.73 };
            // The Euro 4 and Euro 3 tables have nine entries, one per band of emis_lim_e34,
            // compared with the ten Euro 5 entries.
            double[] e4_2 = { 1.8 , 2.52, 3.24, 3.96, 4.68, 5.76, 7.56, 8.64, 9.72 };
            double[] e4_3 = { 2.16, 3.02, 3.89, 4.75, 5.62, 6.91, 9.07, 10.37, 11.66 };
            double[] e4_4 = { 2.7, 3.78, 4.86, 5.94, 7.02, 8.64, 11.34, 12.96, 14.58 };
            double[] e4_5 = { 3.06, 4.28, 5.51, 6.73, 7.96, 9.79, 12.85, 14.69, 16.52 };
            double[] e4_6 = { 3.6, 5.04, 6.48, 7.92, 9.36, 11.52, 15.12, 17.28, 19.44 };
            double[] e4_7 = { 4.86, 6.80, 8.75, 10.69, 12.64, 15.55, 20.41, 23.33, 26.24 };
            double[] e4_8 = { 5.94, 8.32, 10.69, 13.07, 15.44, 19.01, 24.95, 28.51, 32.08 };
            double[] e3_2 = { 5.4, 7.56, 9.72, 11.88, 14.04, 17.28, 22.68, 25.92, 29.16 };
            double[] e3_3 = { 6.48, 9.07, 11.66, 14.26, 16.85, 20.74, 27.22, 31.10, 34.99 };
            double[] e3_4 = { 8.10, 11.34, 14.58, 17.82, 21.06, 25.92, 34.02, 38.88, 43.74 };
            double[] e3_5 = { 9.18, 12.85, 16.52, 20.20, 23.87, 29.38, 38.56, 44.06, 49.57 };
            double[] e3_6 = { 10.8, 15.12, 19.44, 23.76, 28.08, 34.56, 45.36, 51.84, 58.32 };
            double[] e3_7 = { 14.58, 20.41, 26.24, 32.08, 37.91, 46.66, 61.24, 69.98, 78.73 };
            double[] e3_8 = { 17.82, 24.95, 32.08, 39.20, 46.33, 57.02, 74.84, 85.54, 96.23 };

            double[] e4d_2 = { 3.15, 4.41, 5.67, 6.93, 8.19, 10.08, 13.23, 15.12, 17.01 };
            double[] e4d_3 = { 3.78, 5.29, 6.80, 8.32, 9.83, 12.10, 15.88, 18.14, 20.41 };
            double[] e4d_4 = { 4.73, 6.62, 8.51, 10.40, 12.29, 15.12, 19.85, 22.68, 25.52 };
            double[] e4d_5 = { 5.36, 7.50, 9.64, 11.78, 13.92, 17.14, 22.49, 25.70, 28.92 };
            double[] e4d_6 = { 6.30, 8.82, 11.34, 13.86, 16.38, 20.16, 26.46, 30.24, 34.02 };
            double[] e4d_7 = { 8.51, 11.91, 15.31, 18.71, 22.11, 27.22, 35.72, 40.82, 45.93 };
            double[] e4d_8 = { 10.40, 14.55, 18.71, 22.87, 27.03, 33.26, 43.66, 49.90, 56.13 };
            double[] e3d_2 = { 9.45, 13.23, 17.01, 20.79, 24.57, 30.24, 39.69, 45.36, 51.03 };
            double[] e3d_3 = { 11.34, 15.88, 20.41, 24.95, 29.48, 36.29, 47.63, 54.43, 61.24 };
            double[] e3d_4 = { 14.18, 19.85, 25.52, 31.19, 36.86, 45.36, 59.54, 68.04, 76.55 };
            double[] e3d_5 = { 16.07, 22.49, 28.92, 35.34, 41.77, 51.41, 67.47, 77.11, 86.75 };
            double[] e3d_6 = { 18.9, 26.46, 34.02, 41.58, 49.14, 60.48, 79.38, 90.72, 102.06 };
            double[] e3d_7 = { 25.52, 35.72, 45.93, 56.13, 66.34, 81.65, 107.16, 122.47, 137.78 };
            double[] e3d_8 = { 31.19, 43.66, 56.13, 68.61, 81.08, 99.79, 130.98, 149.69, 168.40 };
            // Cilindree ccm
            double[] euro_e2 = { 3, 3.5, 4, 4.3, 4.6, 4.9 };
            // These per-cmc rates and euro_e2 serve Non Euro, Euro 1 and Euro 2 in M1; each has
            // six entries for cmc_poz 3 to 8, with petrol first and then the d variant.
            double[] euro_e2d = { 5.25, 6.13, 7.00, 7.53, 8.05, 8.58 };
            double[] euro_e1 = { 2.9, 3.3, 3.8, 4.2, 4.4, 4.5 };
            double[] euro_e1d = { 5.08, 5.78, 6.65, 7.35, 7.70, 7.88 };
            double[] euro_e0 = { 2.8, 3.2, 3.7, 4.0, 4.2, 4.3 };
            double[] euro_e0d = { 4.9, 5.6, 6.48, 7.00, 7.35, 7.53 };
            // Categoria N3 Euro VI / V / IV - 6 / 5 / 4
            double[] euro_nc = { 0, 0.05, 0.25, 0.50, 2, 4, 9 };

            uint[] emis_lim_e5 = { 110, 120, 130, 140, 150, 165, 180, 195, 210, UInt32.MaxValue };
            // These nine bounds are compared with <, so 125 g already falls in band 2 and 110 g in
            // band 1, unlike the inclusive Euro 5 bounds.
            uint[] emis_lim_e34 = { 110, 125, 140, 155, 170, 185, 200, 215, UInt32.MaxValue };


            // M1 uses the norm-specific tables, and every other category goes through euro_nc in
            // the else branch.
            if (cat == 0)
            {
                if (norma == 6)
                {
                    // Bounds are inclusive and end at UInt32.MaxValue, so any emission lands in
                    // one of ten bands, matching the ten entries of e5_2-e5_8.
                    for (int i = 0; i < emis_lim_e5.Length; i++) 
                        { if (emis <= emis_lim_e5[i]) { emis_poz = i; break; } }
                
                    // At most one of these lines matches; cmc_poz picks the table and emis_poz the
                    // column within it.
                    if (cmc_poz == 2) { euro_emis = e5_2[emis_poz]; }
                    if (cmc_poz == 3) { euro_emis = e5_3[emis_poz]; }
                    if (cmc_poz == 4) { euro_emis = e5_4[emis_poz]; }
                    if (cmc_poz == 5) { euro_emis = e5_5[emis_poz]; }
                    if (cmc_poz == 6) { euro_emis = e5_6[emis_poz]; }
                    if (cmc_poz == 7) { euro_emis = e5_7[emis_poz]; }
                    if (cmc_poz == 8) { euro_emis = e5_8[emis_poz]; }
              }
                else
                {
                    if (norma == 4 || norma == 5)
                    {
                        // For example, 140 g is not below 110, 125 or 140, so it lands in band 3.
                        for (int i = 0; i < emis_lim_e34.Length; i++) { if (emis < emis_lim_e34[i]) { emis_poz = i; break; } }
                        if (norma == 4)
                        {
                            // Euro 3 (norma 4) uses the e3 tables for the first cbTip item and the
                            // e3d tables otherwise.
                            if (tip == 0)
                            {
                                if (cmc_poz == 2) { euro_emis = e3_2[emis_poz]; }
                                if (cmc_poz == 3) { euro_emis = e3_3[emis_poz]; }
                                if (cmc_poz == 4) { euro_emis = e3_4[emis_poz]; }
                                if (cmc_poz == 5) { euro_emis = e3_5[emis_poz]; }
                                if (cmc_poz == 6) { euro_emis = e3_6[emis_poz]; }
                                if (cmc_poz == 7) { euro_emis = e3_7[emis_poz]; }
                                if (cmc_poz == 8) { euro_emis = e3_8[emis_poz]; }
                            }
                            else
                            {
                                if (cmc_poz == 2) { euro_emis = e3d_2[emis_poz]; }
                                if (cmc_poz == 3) { euro_emis = e3d_3[emis_poz]; }
                                if (cmc_poz == 4) { euro_emis = e3d_4[emis_poz]; }
                                if (cmc_poz == 5) { euro_emis = e3d_5[emis_poz]; }
                                if (cmc_poz == 6) { euro_emis = e3d_6[emis_poz]; }
                                if (cmc_poz == 7) { euro_emis = e3d_7[emis_poz]; }
                                if (cmc_poz == 8) { euro_emis = e3d_8[emis_poz]; }
                            }
                        }
                        else
                        {
                            // Euro 4 (norma 5) chooses between the e4 and e4d tables in the same
                            // way.
                            if (tip == 0)
                            {
                                if (cmc_poz == 2) { euro_emis = e4_2[emis_poz]; }
                                if (cmc_poz == 3) { euro_emis = e4_3[emis_poz]; }
                                if (cmc_poz == 4) { euro_emis = e4_4[emis_poz]; }
                                if (cmc_poz == 5) { euro_emis = e4_5[emis_poz]; }
                                if (cmc_poz == 6) { euro_emis = e4_6[emis_poz]; }
                                if (cmc_poz == 7) { euro_emis = e4_7[emis_poz]; }
                                if (cmc_poz == 8) { euro_emis = e4_8[emis_poz]; }
                            }
                            else
                            {
                                if (cmc_poz == 2) { euro_emis = e4d_2[emis_poz]; }
                                if (cmc_poz == 3) { euro_emis = e4d_3[emis_poz]; }
                                if (cmc_poz == 4) { euro_emis = e4d_4[emis_poz]; }
                                if (cmc_poz == 5) { euro_emis = e4d_5[emis_poz]; }
                                if (cmc_poz == 6) { euro_emis = e4d_6[emis_poz]; }
                                if (cmc_poz == 7) { euro_emis = e4d_7[emis_poz]; }
                                if (cmc_poz == 8) { euro_emis = e4d_8[emis_poz]; }
                            }
                        }
                    }
                }

                // cilindrica
                double red = red_vech[cbVechime.SelectedIndex];
                double euro_cmc = 0;
                double euro_rez = 0;
                double lei_rez = 0;

                // The per-cmc arrays have only six entries, indexed by cmc_poz - 3, so engines
                // under 1000 cmc take the 1000-1199 rate. This runs after the emission lookup,
                // which still uses band 2 for them.
                if (cmc_poz < 3) { cmc_poz = 3; }

                // Only norms 1 to 3 set euro_cmc; for Euro 3 to 6 it stays 0 and the emission
                // formula is used instead.
                if (norma == 1)
                {
                    if (tip == 0) { euro_cmc = euro_e0[cmc_poz - 3]; }
                    else { euro_cmc = euro_e0d[cmc_poz - 3]; }
                }

                if (norma == 2)
                {
                    if (tip == 0) { euro_cmc = euro_e1[cmc_poz - 3]; }
                    else { euro_cmc = euro_e1d[cmc_poz - 3]; }
                }

                if (norma == 3)
                {
                    if (tip == 0) { euro_cmc = euro_e2[cmc_poz - 3]; }
                    else { euro_cmc = euro_e2d[cmc_poz - 3]; }
                }

                // Euro 6 in M1 zeroes the emission, its rate and the reduction, so the fee and
                // both shown figures come out 0.
                if (norma == 7) { emis = 0; euro_emis = 0; red = 0; }

                if (norma >= 4 && norma <= 7)
                {
                    // Example: Euro 5 petrol, 1400 cmc, 130 g, new: e5_5[2] = 0.92, so 130 * 0.92 =
                    // 119.6 euro, and at 4.4485 that is 532.04 lei.
                    euro_rez = (emis * euro_emis * (100 - red)) / 100;
                }

                // Example: Euro 2 petrol, 1600 cmc, 1 to 2 years old: cmc_poz 6 picks euro_e2[3] =
                // 4.3, and 4.3 * 1600 * (100 - 21) / 100 = 5435.2 euro.
                if (norma >= 1 && norma <= 3)
                {
                    euro_rez = (euro_cmc * cmc * (100 - red)) / 100;
                }

                // Math.Round with no mode rounds midpoints to even, and lei is computed from the
                // already rounded euro amount, so both figures are rounded separately.
                euro_rez = Math.Round(euro_rez * 100) / 100;
                lei_rez = euro_rez * curs;
                lei_rez = Math.Round(lei_rez * 100) / 100;

                // ToString uses the current culture, so decimals appear with the user's separator.
                txtTaxaLei.Text = lei_rez.ToString();
                txtTaxaEuro.Text = euro_rez.ToString();
                txtEurEmisie.Text = euro_emis.ToString();
                txtEurCmc.Text = euro_cmc.ToString();
                txtRed.Text = red.ToString();
            }
            else
            {
                // The vehicle's age reduces the fee here as well, through the same table.
                double red = red_vech[cbVechime.SelectedIndex];
                double euro_cmc = 0;

                // Each H norm shares a rate with one Euro norm; for example H2 (norma 10) and Euro
                // 3 (norma 4) both take euro_nc[3] = 0.50, so 12000 cmc new gives 6000 euro.
                // Ignition type and emission play no part here.
                if (norma == 12 || norma == 6) { euro_cmc = euro_nc[1]; }
                if (norma == 11 || norma == 5) { euro_cmc = euro_nc[2]; }
                if (norma == 10 || norma == 4) { euro_cmc = euro_nc[3]; }
                if (norma == 9 || norma == 3) { euro_cmc = euro_nc[4]; }
                if (norma == 2) { euro_cmc = euro_nc[5]; }
                if (norma == 8 || norma == 1) { euro_cmc = euro_nc[6]; }

                // This is the same per-cmc formula as M1 Non Euro to Euro 2, with the age
                // reduction applied.
                double euro_rez = (euro_cmc * cmc * (100 - red)) / 100;

                euro_rez = Math.Round(euro_rez * 100) / 100;
                double lei_rez = euro_rez * curs;
                lei_rez = Math.Round(lei_rez * 100) / 100;

                txtTaxaLei.Text = lei_rez.ToString();
                txtTaxaEuro.Text = euro_rez.ToString();
                // euro_emis is still its initial 0 in this branch.
                txtEurEmisie.Text = euro_emis.ToString();
                txtEurCmc.Text = euro_cmc.ToString();
                txtRed.Text = red.ToString();
            }
        }

        #endregion


        private void FormTaxaTimbru_Load(object sender, System.EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which runs Reset on the still-empty
            // outputs; it also keeps cat from being -1 in btnCalc_Click.
            cbCat.SelectedIndex = 0;
            // Written in the user's number format, which btnCalc_Click parses it with.
            txtCurs.Text = (4.4485).ToString();
        }

        /// <summary>
        /// Clears only the five output boxes, leaving the inputs and the exchange rate untouched.
        /// </summary>
        private void Reset()
        {
            txtTaxaLei.Text = string.Empty;
            txtTaxaEuro.Text = string.Empty;
            txtEurEmisie.Text = string.Empty;
            txtEurCmc.Text = string.Empty;
            txtRed.Text = string.Empty;
        }

        /// <summary>
        /// Handler for input changes so stale results are never shown next to edited inputs.
        /// </summary>
        private void InputValueChanged(object sender, EventArgs e)
        {
            Reset();
        }

        private void imgLogo_Click(object sender, EventArgs e)
        {
            // Process.Start given a bare string hands it to the shell, which opens it with the
            // default handler.
            System.Diagnostics.Process.Start("www.plates-info.example");
        }

        private void FormTaxaTimbru_Shown(object sender, EventArgs e)
        {
            // Registry.GetValue returns null when the key is missing and the default 0 when only
            // the value is missing, so the notice is skipped only when the stored value is 1.
            object objVal = Microsoft.Win32.Registry.GetValue(FormNotice.REG_KEY, FormNotice.REG_VALUE_NAME, 0);

            if (objVal == null || (int)objVal != 1)
            {
                // The using block disposes the dialog after ShowDialog returns, because a form
                // shown modally is not disposed when it closes.
                using (FormNotice frm = new FormNotice())
                {                  
                    frm.ShowDialog(this);
                }
            }
        }

        #region Dispose_Disposing


        protected override void Dispose(bool disposing)
        {
            // Only the container's components are released here on the disposing path;
            // base.Dispose then disposes the form and its child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region INITIALIZE COMPONENT

        /// <summary>
        /// The item order in cbCat, cbNorma, cbVechime and cbTip is what the index checks in
        /// btnCalc_Click and the red_vech table depend on. Reordering the items changes the
        /// amounts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaxaTimbru));
            this.label1 = new System.Windows.Forms.Label();
            this.cbCat = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCmc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbNorma = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbVechime = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmisia = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTip = new System.Windows.Forms.ComboBox();
            this.btnCalc = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTaxaEuro = new System.Windows.Forms.TextBox();
            this.txtTaxaLei = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCurs = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEurEmisie = new System.Windows.Forms.TextBox();
            this.txtEurCmc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRed = new System.Windows.Forms.TextBox();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Categoria";
            // 
            // cbCat
            // 
            this.cbCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCat.FormattingEnabled = true;
            this.cbCat.Items.AddRange(new object[] {
            "M1, M1G - Vehicul transport  pasageri cu cel mult opt locuri pe scaun",
            "M2, M2G - Vehicul transport pasageri cu mai mult de opt locuri pe scaune si masa m" +
                "axima sub 5 t",
            "M3, M3G - Vehicul transport pasageri cu  mai mult de opt locuri pe scaune si o mas" +
                "a maxima peste 5 t",
            "N1, N1G - Vehicul pentru transportul de marfuri cu masa maxima sub 3,5 t",
            "N2, N2G - Vehicul pentru transportul de marfuri cu masa maxima peste 3,5 t dar ca" +
                "re nu depaseste 12 t",
            "N3, N3G - Vehicul pentru transportul de marfuri cu masa maxima peste 12 t"});
            this.cbCat.Location = new System.Drawing.Point(275, 12);
            this.cbCat.Name = "cbCat";
            this.cbCat.Size = new System.Drawing.Size(511, 21);
            this.cbCat.TabIndex = 1;
            this.cbCat.SelectedIndexChanged += new EventHandler(InputValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(138, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Capacitate cilindrica (cmc)";
            // 
            // txtCmc
            // 
            this.txtCmc.Location = new System.Drawing.Point(275, 39);
            this.txtCmc.Name = "txtCmc";
            this.txtCmc.Size = new System.Drawing.Size(100, 20);
            this.txtCmc.TabIndex = 3;
            this.txtCmc.TextChanged += new EventHandler(InputValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Norma de poluare";
            // 
            // cbNorma
            // 
            this.cbNorma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNorma.FormattingEnabled = true;
            this.cbNorma.Items.AddRange(new object[] {
            "Non Euro                   - E0 sau R0",
            "Euro 1 / Euro I           - E1 / R1",
            "Euro 2 / Euro II          - E2 / R2",
            "Euro 3 / Euro III         - E3 / R3",
            "Euro 4 / Euro IV         - E4 / R4",
            "Euro 5 / Euro V          - E5 / R5 sau RE",
            "Euro 6 / Euro VI         - E6 / R6",
            "Non Euro                   - H0 pt categoria N3",
            "Euro II                         - H1 pt categoria N3",
            "Euro III                        - H2 pt categoria N3",
            "Euro IV                        - H3 pt categoria N3",
            "Euro V                         - H4 pt categoria N3",
            "Euro VI                        - H5 pt categoria N3"});
            this.cbNorma.Location = new System.Drawing.Point(275, 65);
            this.cbNorma.Name = "cbNorma";
            this.cbNorma.Size = new System.Drawing.Size(271, 21);
            this.cbNorma.TabIndex = 5;
            this.cbNorma.SelectedIndexChanged += new EventHandler(InputValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(141, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Vechimea autovehiculului";
            // 
            // cbVechime
            // 
            this.cbVechime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVechime.FormattingEnabled = true;
            this.cbVechime.Items.AddRange(new object[] {
            "nou",
            "1 luna inclusiv",
            "1 luna - 3 luni  inclusiv",
            "3 luni - 6 luni inclusiv",
            "6 luni - 9 luni inclusiv",
            "9 luni - 1 an inclusiv",
            "1 an - 2 ani inclusiv",
            "2 ani - 3 ani inclusiv",
            "3 ani - 4 ani inclusiv",
            "4 ani - 5 ani inclusiv",
            "5 ani - 6 ani inclusiv",
            "6 ani - 7 ani inclusiv",
            "7 ani - 8 ani inclusiv",
            "8 ani - 9 ani inclusiv",
            "9 ani - 10 ani inclusiv",
            "10 ani - 11 ani inclusiv",
            "11 ani - 12 ani inclusiv",
            "12 ani - 13 ani inclusiv",
            "13 ani - 14 ani inclusiv",
            "> 14 ani"});
            this.cbVechime.Location = new System.Drawing.Point(275, 92);
            this.cbVechime.Name = "cbVechime";
            this.cbVechime.Size = new System.Drawing.Size(271, 21);
            this.cbVechime.TabIndex = 7;
            this.cbVechime.SelectedIndexChanged += new EventHandler(InputValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(195, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Emisia de dioxid de carbon (gr CO2/Km)";
            // 
            // txtEmisia
            // 
            this.txtEmisia.Location = new System.Drawing.Point(275, 119);
            this.txtEmisia.Name = "txtEmisia";
            this.txtEmisia.Size = new System.Drawing.Size(100, 20);
            this.txtEmisia.TabIndex = 9;
            this.txtEmisia.TextChanged += new EventHandler(InputValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(189, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Tip autovehicul";
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTip.FormattingEnabled = true;
            this.cbTip.Items.AddRange(new object[] {
            "Autovehicul cu motor cu aprindere prin scanteie",
            "Autovehicul cu motor cu aprindere prin comprimare"});
            this.cbTip.Location = new System.Drawing.Point(275, 145);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new System.Drawing.Size(271, 21);
            this.cbTip.TabIndex = 12;
            this.cbTip.SelectedIndexChanged += new EventHandler(InputValueChanged);
            // 
            // btnCalc
            // 
            this.btnCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(275, 181);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(255, 23);
            this.btnCalc.TabIndex = 13;
            this.btnCalc.Text = "Calculeaza valoarea timbrului de mediu";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(148, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Timbru de mediu in Euro";
            // 
            // txtTaxaEuro
            // 
            this.txtTaxaEuro.Location = new System.Drawing.Point(275, 219);
            this.txtTaxaEuro.Name = "txtTaxaEuro";
            this.txtTaxaEuro.Size = new System.Drawing.Size(100, 20);
            this.txtTaxaEuro.TabIndex = 15;
            // 
            // txtTaxaLei
            // 
            this.txtTaxaLei.Location = new System.Drawing.Point(275, 245);
            this.txtTaxaLei.Name = "txtTaxaLei";
            this.txtTaxaLei.Size = new System.Drawing.Size(100, 20);
            this.txtTaxaLei.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(156, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Timbru de mediu in Lei";
            // 
            // txtCurs
            // 
            this.txtCurs.Location = new System.Drawing.Point(275, 271);
            this.txtCurs.Name = "txtCurs";
            this.txtCurs.Size = new System.Drawing.Size(100, 20);
            this.txtCurs.TabIndex = 18;
            this.txtCurs.TextChanged += new EventHandler(InputValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(155, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Curs de schimb valutar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 300);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(250, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Euro / 1 gr CO2 pentru categoria M1 (E5, E4 si E3) ";
            // 
            // txtEurEmisie
            // 
            this.txtEurEmisie.Location = new System.Drawing.Point(275, 297);
            this.txtEurEmisie.Name = "txtEurEmisie";
            this.txtEurEmisie.Size = new System.Drawing.Size(100, 20);
            this.txtEurEmisie.TabIndex = 21;
            // 
            // txtEurCmc
            // 
            this.txtEurCmc.Location = new System.Drawing.Point(275, 323);
            this.txtEurCmc.Name = "txtEurCmc";
            this.txtEurCmc.Size = new System.Drawing.Size(100, 20);
            this.txtEurCmc.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(99, 326);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Euro / 1 cmc pentru categoria M1 ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 339);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(255, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "(E2, E1 si Non-Euro) si pentru celelalte categorii auto";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(169, 361);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Cota de reducere %";
            // 
            // txtRed
            // 
            this.txtRed.Location = new System.Drawing.Point(275, 358);
            this.txtRed.Name = "txtRed";
            this.txtRed.Size = new System.Drawing.Size(100, 20);
            this.txtRed.TabIndex = 26;
            // 
            // imgLogo
            // 
            this.imgLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgLogo.Image = global::TaxaTimbru.Properties.Resources.program;
            this.imgLogo.Location = new System.Drawing.Point(566, 51);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(207, 301);
            this.imgLogo.TabIndex = 27;
            this.imgLogo.TabStop = false;
            this.imgLogo.Click += new System.EventHandler(this.imgLogo_Click);
            // 
            // FormTaxaTimbru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 392);
            this.Controls.Add(this.imgLogo);
            this.Controls.Add(this.txtRed);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEurCmc);
            this.Controls.Add(this.txtEurEmisie);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCurs);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTaxaLei);
            this.Controls.Add(this.txtTaxaEuro);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.cbTip);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtEmisia);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbVechime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbNorma);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCmc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbCat);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTaxaTimbru";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taxa Timbru Auto 2014";
            this.Load += new EventHandler(FormTaxaTimbru_Load);
            this.Shown += new EventHandler(FormTaxaTimbru_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
