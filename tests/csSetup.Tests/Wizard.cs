/*
 * Gives the test classes one shared helper and turns off parallel runs. The tests share the
 * startup folder, the config file and the message boxes they answer, so tests run at once could
 * overwrite each other's files and answer each other's boxes. Click finds a button and runs its
 * PerformClick inside Answer, which watches the open forms on a timer during the click and returns
 * the message texts. Next and Fill are shortcuts built on Click and Get.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace csSetup.Tests
{
    // Drives Form1 as SubMain starts it: shown, with its controls found by name and the wizard's
    // buttons by the labels Form1 gives them. Message boxes are answered by a timer and their texts kept.
    public sealed class Wizard : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Wizard()
        {
            Form.Show();
            // Runs the messages that Show queued before a test touches the form.
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Find searches all descendants; no match throws IndexOutOfRangeException, and a
            // control of the wrong type throws InvalidCastException.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public int Page
        {
            get { return Get<WizardControl>("wizardControl1").SelectedIndex; }
        }

        // Clicks a form button by its name, or a wizard button by its label.
        public List<string> Click(string nameOrText, DialogResult answer = DialogResult.OK)
        {
            Control[] named = Form.Controls.Find(nameOrText, true);
            // A control name takes precedence over a label. If FindButton finds no label either,
            // it gives null and the click cannot run.
            Button button = named.Length > 0 ? (Button)named[0] : FindButton(Form, nameOrText);
            return Answer(answer, button.PerformClick);
        }

        public void Next(int times)
        {
            for (int i = 0; i < times; i++) Click("下一步 >");
        }

        public void Fill(params string[] namesAndTexts)
        {
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                Get<TextBox>(namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }

        private static List<string> Answer(DialogResult answer, Action act)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // The box is recognised by the nested MessageBoxForm type, and its text is read from
            // the non-public msgbox_text field.
            FieldInfo text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // The timer ticks on the UI thread inside the box's modal loop, which is how a box
            // gets answered while PerformClick is still blocked on it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The open forms are copied first because closing a box can change the collection
                // during the loop.
                Form[] open = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
                foreach (Form box in open)
                    if (box.GetType() == text.DeclaringType && answered.Add(box))
                    {
                        texts.Add((string)text.GetValue(box));
                        // Setting DialogResult ends the modal loop with that answer. Every box
                        // raised during this click gets the same answer.
                        box.DialogResult = answer;
                    }
            };
            timer.Start();
            try { act(); Application.DoEvents(); }
            finally { timer.Dispose(); }
            return texts;
        }

        private static Button FindButton(Control parent, string text)
        {
            foreach (Control child in parent.Controls)
            {
                Button found = child as Button;
                // The search recurses into any control that is not the wanted button, so the first
                // match in depth-first order wins.
                if (found == null || found.Text != text) found = FindButton(child, text);
                if (found != null) return found;
            }
            return null;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
