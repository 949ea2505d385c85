/*
 * Shows a small window where the user types a lower and an upper bound and clicks a button to get
 * a random whole number between them, or an error box when the input is rejected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RandomNumberGenerator
{
    public class MainForm : Form
    {
        /// <summary>
        /// Made once in the constructor and reused by every click, so all results come from one
        /// sequence.
        /// </summary>
        private Random random;
        private TextBox txtMin;
        private TextBox txtMax;
        private Button btnGenerate;
        private Label lblResult;

        public MainForm()
        {
            this.Text = "Генератор случайных чисел";
            Size = new Size(300, 200);

            txtMin = new TextBox { Left = 20, Top = 20, Width = 100 };
            txtMax = new TextBox { Left = 150, Top = 20, Width = 100 };
            btnGenerate = new Button { Left = 20, Top = 60, Width = 230, Text = "Сгенерировать" };
            lblResult = new Label { Left = 20, Top = 100, Width = 230, Text = "Результат: " };

            btnGenerate.Click += BtnGenerate_Click;

            Controls.Add(txtMin);
            Controls.Add(txtMax);
            Controls.Add(btnGenerate);
            Controls.Add(lblResult);

            random = new Random();
        }

        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            int min, max;
            // Both boxes must parse as int and min must be strictly below max, so equal bounds
            // such as 5 and 5 are rejected too.
            if (int.TryParse(txtMin.Text, out min) && int.TryParse(txtMax.Text, out max) && min < max)
            {
                // The count of numbers from min to max is a long, as max + 1 overflows at int.MaxValue;
                // NextDouble stays below 1, so each of them, max too, can be drawn. Bounds 1 and
                // 6 give 1 through 6.
                int number = (int)(min + (long)(random.NextDouble() * ((long)max - min + 1)));
                lblResult.Text = $"Случайное число: {number}";
            }
            else
            {
                // On rejection the label keeps the previous result unchanged.
                MessageBox.Show("Введите корректные числа (min < max)", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
