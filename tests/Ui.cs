using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TorsaLio.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: test .sdx files, clicks, and a timer that
    /// answers each dialog that opens, since under Mono they are forms in Application.OpenForms.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>One .sdx channel line, 127 characters, in the columns that SynoDex.GetLine reads.</summary>
        public static string Line(string name, string frequency = "011054000", string polarization = "H", string symbolRate = "27500")
        {
            string n = name.PadRight(20);
            return "SDX0100001" + "TURKSAT 42E       " + "T" + "DVBS" + frequency + polarization + n.Substring(0, 8)
                + "0420" + "              " + symbolRate + "3" + "0512" + "0513" + "0514" + "10001" + "00002" + "00003"
                + "tur" + " " + "TR" + "TUR" + "FTA " + n.Substring(8, 12);
        }

        /// <summary>Writes the lines as a .sdx file, closed by one NUL as Form1's save does.</summary>
        public static string File(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdx");
            System.IO.File.WriteAllText(path, string.Concat(lines.Select(l => l + "\r\n")) + "\0");
            return path;
        }

        /// <summary>Starts the main window and loads a list of channels with these names.</summary>
        public static Form1 Start(params string[] names)
        {
            Form1 form1 = new Form1();
            form1.Show();
            if (names.Length > 0)
                Run(() => Click(form1, "ms1_1"), Pick(File(names.Select(n => Line(n)).ToArray())));
            return form1;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Click(Form form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
        }

        /// <summary>Calls a private event handler, such as a link's or a key's.</summary>
        public static void Handle(Form form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, e });
        }

        public static ListView List(Form form)
        {
            return Get<ListView>(form, "listView1");
        }

        public static string[] Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        /// <summary>Answers a file dialog: types the path into the file name box and accepts.</summary>
        public static Action<Form> Pick(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>Answers Form2: gives the position and presses OK.</summary>
        public static Action<Form> Position(int position)
        {
            return dialog =>
            {
                dialog.Controls.OfType<NumericUpDown>().Single().Value = position;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Runs act while a timer answers each modal form that opens from now on: a message box is
        /// read and closed, any other form gets the next answer. A form is answered from the tick
        /// after the one that first sees it shown, and a message box is closed on each tick until
        /// it is gone, since a close that comes while a form is still opening is lost. Returns the
        /// messages, in the order shown.
        /// </summary>
        public static List<string> Run(Action act, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> shown = new HashSet<Form>();
            HashSet<Form> answered = new HashSet<Form>();
            List<string> messages = new List<string>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !before.Contains(f) && !shown.Add(f)).ToList())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
                    bool first = answered.Add(dialog);
                    try
                    {
                        if (text != null)
                        {
                            if (first)
                                messages.Add((string)text.GetValue(dialog));
                            dialog.Close();
                        }
                        else if (first)
                            queue.Dequeue()(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
                throw new Exception("A dialog's answer failed", failure);
            Xunit.Assert.Empty(queue);
            return messages;
        }
    }
}
