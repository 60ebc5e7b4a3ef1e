/*
 * Checks the page order that Form1's wizard follows for its two choices, by clicking the Next and
 * Back buttons through the Wizard helper and reading SelectedIndex after each click. With
 * radioButton1 checked the pages run 0, 1, 5, 6. With the default radioButton2 they run 0, 1, 2,
 * 3, 4, 6. Back retraces either path, and a click past either end leaves the page where it is. The
 * cancel test checks the confirmation question and checks that the form is disposed only after a
 * Yes answer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace csSetup.Tests
{
    public class NavigationTests
    {
        /// <summary>
        /// Clicks the same labelled button the given number of times and records the page index
        /// after each click, so a click that cannot move shows as a repeated index, like the
        /// trailing 6 and 0 in the backup test.
        /// </summary>
        private static List<int> Walk(Wizard w, string button, int steps)
        {
            List<int> pages = new List<int>();
            for (int i = 0; i < steps; i++)
            {
                w.Click(button);
                pages.Add(w.Page);
            }
            return pages;
        }

        [Fact]
        public void Opens_on_the_connection_page_with_restore_chosen()
        {
            using (Wizard w = new Wizard())
            {
                Assert.Equal(0, w.Page);
                Assert.True(w.Get<TextBox>("TB_UserID").Visible);
                Assert.True(w.Get<RadioButton>("radioButton2").Checked);
                Assert.False(w.Get<RadioButton>("radioButton1").Checked);
            }
        }

        [Fact]
        public void Backup_goes_through_export_to_finish_and_back()
        {
            using (Wizard w = new Wizard())
            {
                w.Get<RadioButton>("radioButton1").Checked = true;
                // When backup is chosen, Next from page 1 jumps to 5, and the fourth click leaves
                // the wizard on 6.
                Assert.Equal(new[] { 1, 5, 6, 6 }, Walk(w, "下一步 >", 4));
                Assert.True(w.Get<Label>("label4").Visible);
                // Back from 5 returns to 1, not 4, so the backward path follows the same choice as
                // the forward one.
                Assert.Equal(new[] { 5, 1, 0, 0 }, Walk(w, "< 上一步", 4));
            }
        }

        [Fact]
        public void Restore_goes_through_tablespace_user_and_import_to_finish_and_back()
        {
            using (Wizard w = new Wizard())
            {
                Assert.Equal(new[] { 1, 2, 3, 4, 6 }, Walk(w, "下一步 >", 5));
                Assert.Equal(new[] { 4, 3, 2, 1, 0 }, Walk(w, "< 上一步", 5));
            }
        }

        [Fact]
        public void The_two_choices_stay_exclusive()
        {
            using (Wizard w = new Wizard())
            {
                RadioButton backup = w.Get<RadioButton>("radioButton1"), restore = w.Get<RadioButton>("radioButton2");
                backup.Checked = true;
                Assert.False(restore.Checked);
                // Clearing a WinForms radio button does not check its sibling by itself, so these
                // asserts test handling in Form1 beyond the buttons' own grouping.
                backup.Checked = false;
                Assert.True(restore.Checked);
                restore.Checked = false;
                Assert.True(backup.Checked);
            }
        }

        [Fact]
        public void Cancel_closes_the_form_only_after_yes()
        {
            using (Wizard w = new Wizard())
            {
                // With No, the only message is the confirmation question and the form stays open.
                // Yes then closes it, and a form opened with Show is disposed on close.
                Assert.Equal(new[] { "你确认取消操作吗?" }, w.Click("取消", DialogResult.No));
                Assert.True(w.Form.Visible);
                w.Click("取消", DialogResult.Yes);
                Assert.True(w.Form.IsDisposed);
            }
        }
    }
}
