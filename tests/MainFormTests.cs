/*
 * Drives MainForm only through its controls by index: it sets the two bound boxes, clicks the
 * button and reads the label. One test checks that both inclusive bounds appear and that an
 * int.MaxValue upper bound yields no negative number. The other checks that equal bounds raise an
 * error window and leave the label unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace RandomNumberGenerator
{
    // MainForm's Controls, in the order it adds them: min, max, button, label.
    public class MainFormTests
    {
        [Fact]
        public void GenerateDrawsBothBounds()
        {
            var form = new MainForm();
            form.Show();
            form.Controls[0].Text = "1";
            form.Controls[1].Text = "3";
            var seen = new SortedSet<string>();
            // With 200 clicks over three values, missing one is very unlikely.
            for (int i = 0; i < 200; i++)
            {
                ((Button)form.Controls[2]).PerformClick();
                seen.Add(form.Controls[3].Text);
            }
            Assert.Equal(new[] { "Случайное число: 1", "Случайное число: 2", "Случайное число: 3" }, seen);
            form.Controls[1].Text = "2147483647";
            ((Button)form.Controls[2]).PerformClick();
            Assert.DoesNotContain("-", form.Controls[3].Text);
        }

        [Fact]
        public void EqualBoundsShowTheError()
        {
            var form = new MainForm();
            form.Show();
            form.Controls[0].Text = "5";
            form.Controls[1].Text = "5";
            string caption = null;
            // Tick fires while the click is still blocked, then closes the newest open form and
            // records its caption.
            var timer = new Timer { Enabled = true };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms[Application.OpenForms.Count - 1];
                caption = box.Text;
                box.Close();
            };
            ((Button)form.Controls[2]).PerformClick();
            timer.Stop();
            Assert.Equal("Ошибка", caption);
            Assert.Equal("Результат: ", form.Controls[3].Text);
        }
    }
}
