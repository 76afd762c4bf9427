/*
 * Drives the real MainForm on a dedicated STA thread per test, as a user would. Run owns that
 * thread and form and must wrap every other helper, since they touch controls and pump messages on
 * it. CloseMessageBox answers a modal box that would otherwise block the thread.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SubnetCalculator.Tests
{
    /// <summary>
    /// Drives the real MainForm on a UI thread of its own, as the program runs it.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action<MainForm> body)
        {
            // Rethrown after Join, so a failure inside body fails the test with its original stack
            // trace.
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                MainForm form = new MainForm();
                try
                {
                    form.Show();
                    Application.DoEvents();
                    body(form);
                }
                catch (Exception e)
                {
                    failure = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    // Copied first, since closing removes forms from Application.OpenForms; no
                    // form is left open for the next test.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        open.Close();
                    }
                    form.Dispose();
                }
            });
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                failure.Throw();
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single throws on no match or on several.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(MainForm form, string buttonName)
        {
            // PerformClick runs the item's click handler, and DoEvents lets its effects land
            // before the next step.
            Find<ToolStrip>(form, "toolStrip1").Items[buttonName].PerformClick();
            Application.DoEvents();
        }

        public static Control Choose(MainForm form, string buttonName, string calculatorName)
        {
            Click(form, buttonName);
            return Find<Control>(form, calculatorName);
        }

        public static void Type(Control calculator, string editName, string text)
        {
            TextEdit edit = Find<TextEdit>(calculator, editName);
            foreach (char typed in text)
            {
                // One assignment per character, so text handlers see each partial value, as with
                // real typing.
                edit.Text += typed;
            }
        }

        /// <summary>
        /// Picks an entry that the combo offers, as the user does from its list.
        /// </summary>
        public static void Pick(Control calculator, string comboName, string item)
        {
            ComboBoxEdit combo = Find<ComboBoxEdit>(calculator, comboName);
            int index = combo.Properties.Items.IndexOf(item);
            // IndexOf gives -1 for an absent entry, which fails the test here with a message
            // naming the combo.
            Assert.True(index >= 0, item + " is not offered by " + comboName);
            combo.SelectedIndex = index;
        }

        public static string TextOf(Control calculator, string name)
        {
            return Find<Control>(calculator, name).Text;
        }

        /// <summary>
        /// Runs action, closing the message box it opens; returns the box's caption and text.
        /// </summary>
        public static string CloseMessageBox(MainForm form, Action action)
        {
            string shown = null;
            // This timer ticks on this thread's message loop, which the modal box keeps pumping
            // while action is blocked in it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                // Polls every 100 ms for a modal form other than the main one; stopping the timer
                // first means the box is read and closed only once.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                if (box != null)
                {
                    timer.Stop();
                    System.Reflection.FieldInfo message = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // msgbox_text is read only when the box type has that non-public field;
                    // otherwise just the caption is reported.
                    shown = box.Text + ": " + (message == null ? "" : message.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            // Null when no box appeared while action ran.
            return shown;
        }
    }
}
