/*
 * Shows the channels of a SynoDex file in listView1 and lets the user reorder, swap, delete,
 * rename and save them. Each row keeps its parsed SynoDexLine in Tag, and saving writes back each
 * row's RawLine in the current row order. Selecting a row fills listView2 with that line's fields
 * and listView3 with every channel that shares its frequency, polarization and symbol rate.
 * Toolbar buttons forward to the context-menu handlers. Those handlers open Form2 or Form3 and, on
 * OK, read the static GLOBAL_OPTION or GLOBAL_OPTION_TEXT. Every reordering ends in
 * UpdateChannelOrder, which renumbers the rows and clears the checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TorsaLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read as a zero-based row index once a Form2 dialog returns OK. The move and swap
        /// handlers reject a value at or past the current row count.
        /// </summary>
        public static int GLOBAL_OPTION;
        /// <summary>
        /// Read as the new channel name once a Form3 dialog returns OK.
        /// </summary>
        public static string GLOBAL_OPTION_TEXT;
        /// <summary>
        /// Set by every constructor call, so it refers to the most recently built Form1.
        /// </summary>
        public static Form1 GLOBAL_FORM1;

        /// <summary>
        /// False while the form has the narrow width. tsb10_Click flips it each time it resizes the
        /// form.
        /// </summary>
        bool showChannelParameters = false;

        public Form1()
        {
            // Must run before GetAppTexts, which writes captions into the controls created here.
            InitializeComponent();
            GLOBAL_FORM1 = this;
            GetAppTexts();
        }

        /// <summary>
        /// Replaces each designer caption with the AppTexts text for its key. The toolbar and the
        /// context menu use the same keys, T108 to T116, so both show the same labels. It also
        /// clears all three lists, so calling it again on a loaded form drops the channel list and
        /// both panes.
        /// </summary>
        public void GetAppTexts()
        {
            // Items[0] is the single top-level menu that holds all the ms_ items.
            this.menuStrip1.Items[0].Text = AppTexts.GetText("T100");
            this.ms1_1.Text = AppTexts.GetText("T101");
            this.ms_1_2.Text = AppTexts.GetText("T102");
            this.ms_1_3.Text = AppTexts.GetText("T103");
            this.ms_1_3_1.Text = AppTexts.GetText("T104");
            this.ms_1_3_2.Text = AppTexts.GetText("T105");
            this.ms_1_5.Text = AppTexts.GetText("T106");
            this.ms_1_6.Text = AppTexts.GetText("T107");
            this.ms_1_7.Text = AppTexts.GetText("T168");
            this.tsb1.Text = AppTexts.GetText("T108");
            this.tsb2.Text = AppTexts.GetText("T109");
            this.tsb3.Text = AppTexts.GetText("T110");
            this.tsb4.Text = AppTexts.GetText("T111");
            this.tsb5.Text = AppTexts.GetText("T112");
            this.tsb6.Text = AppTexts.GetText("T113");
            this.tsb7.Text = AppTexts.GetText("T114");
            this.tsb8.Text = AppTexts.GetText("T115");
            this.tsb9.Text = AppTexts.GetText("T116");
            this.tsb10.Text = AppTexts.GetText("T119");
            this.cms1_1.Text = AppTexts.GetText("T108");
            this.cms1_2.Text = AppTexts.GetText("T109");
            this.cms1_3.Text = AppTexts.GetText("T110");
            this.cms1_4.Text = AppTexts.GetText("T111");
            this.cms1_5.Text = AppTexts.GetText("T112");
            this.cms1_6.Text = AppTexts.GetText("T113");
            this.cms1_7.Text = AppTexts.GetText("T114");
            this.cms1_8.Text = AppTexts.GetText("T115");
            this.cms1_9.Text = AppTexts.GetText("T116");
            this.listView1.Columns[0].Text = AppTexts.GetText("T117");
            this.listView1.Columns[1].Text = AppTexts.GetText("T118");
            this.listView2.Columns[0].Text = AppTexts.GetText("T119");
            this.listView3.Columns[0].Text = AppTexts.GetText("T120");
            this.listView1.Items.Clear();
            this.listView2.Items.Clear();
            this.listView3.Items.Clear();
        }

        private void Form1_Load(object sender, EventArgs e)
        { 
            // These widths replace the designer widths of 370 and 160 when the form loads.
            listView1.Columns[1].Width = 282;
            listView2.Columns[0].Width = 275;
            listView3.Columns[0].Width = 275;  
        }

        /// <summary>
        /// Writes each row's 1-based position into the first column, so the row at index 4 shows
        /// "5", and unchecks the row. Unchecking a checked row raises ItemCheck, which turns its
        /// background back to white. cms1_1 uses this method to remove all marks.
        /// </summary>
        private void UpdateChannelOrder()
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].SubItems[0].Text = (i + 1).ToString();
                listView1.Items[i].Checked = false;
            }
        }

        /// <summary>
        /// Swaps the selected row with its upper or lower neighbour by replacing each position with
        /// a clone of the other row. For example, with "UP" and a = 3, b becomes 2: index 3
        /// receives a clone of row 2, then index 2 receives the clone of the selected row, and that
        /// row is selected again. Callers pass only "UP" or "DOWN".
        /// </summary>
        private void MoveChannel(string direction)
        {
            object itemClone = listView1.SelectedItems[0].Clone();
            int a = listView1.SelectedItems[0].Index;
            int b = -1;
            object otherClone = null;

            if (direction == "UP")
            {
                // The first row cannot move up, and the last row cannot move down below; both
                // cases only show message T121.
                if (a == 0)
                {
                    MessageBox.Show(AppTexts.GetText("T121"), "Nova SynoDex");
                    return;
                }

                b = a - 1;
                otherClone = listView1.Items[b].Clone();
            }
            else if (direction == "DOWN")
            {
                if (a == (listView1.Items.Count - 1))
                {
                    MessageBox.Show(AppTexts.GetText("T121"), "Nova SynoDex");
                    return;
                }
                b = a + 1;
                otherClone = listView1.Items[b].Clone();
            }

            // Each step removes one row and inserts one at the same index, so the row count stays
            // the same and both a and b stay valid.
            listView1.Items.RemoveAt(a);
            listView1.Items.Insert(a, (ListViewItem)otherClone);

            listView1.Items.RemoveAt(b);
            listView1.Items.Insert(b, (ListViewItem)itemClone);
            // Selecting the moved row raises SelectedIndexChanged, which refreshes the two panes
            // for it.
            listView1.Items[b].Selected = true;
            UpdateChannelOrder();
        }

        /// <summary>
        /// Adds two rows to listView2: a bold, white-on-slate-blue label row, then a plain row with
        /// the trimmed value.
        /// </summary>
        private void InsertChannelInfo(string parameter, string value)
        {
            ListViewItem channelParameter = new ListViewItem();

            channelParameter.BackColor = Color.DarkSlateBlue;
            channelParameter.ForeColor = Color.White;
            channelParameter.Font = new Font(listView2.Font, FontStyle.Bold);
            channelParameter.Text = parameter;
            listView2.Items.Add(channelParameter);
            listView2.Items.Add(value.Trim());
        }

        private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so the colour follows e.NewValue:
            // yellow for checked, white otherwise.
            if (e.NewValue == CheckState.Checked)
                listView1.Items[e.Index].BackColor = Color.Yellow;
            else
                listView1.Items[e.Index].BackColor = Color.White;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selection can raise this event while nothing is selected. The guard
            // keeps SelectedItems[0] from being read then.
            if (listView1.SelectedItems.Count < 1)
                return;

            listView2.Items.Clear();
            listView3.Items.Clear();

            // Every row in listView1 carries its parsed SynoDexLine in Tag. Load, rename and this
            // view all depend on that.
            SynoDexLine sdxLine = (SynoDexLine)listView1.SelectedItems[0].Tag;

            InsertChannelInfo(AppTexts.GetText("T122"), sdxLine.SatelliteName);
            InsertChannelInfo(AppTexts.GetText("T123"), sdxLine.ChannelName);
            InsertChannelInfo(AppTexts.GetText("T124"), sdxLine.ChannelType);
            InsertChannelInfo(AppTexts.GetText("T125"), sdxLine.BroadCastSystem);
            InsertChannelInfo(AppTexts.GetText("T126"), sdxLine.Frequency);
            InsertChannelInfo(AppTexts.GetText("T127"), sdxLine.Polarization);
            InsertChannelInfo(AppTexts.GetText("T128"), sdxLine.SymbolRate);
            InsertChannelInfo(AppTexts.GetText("T129"), sdxLine.Fec);
            InsertChannelInfo(AppTexts.GetText("T130"), sdxLine.Vpid);
            InsertChannelInfo(AppTexts.GetText("T131"), sdxLine.Apid);
            InsertChannelInfo(AppTexts.GetText("T132"), sdxLine.Pcrp);
            InsertChannelInfo(AppTexts.GetText("T133"), sdxLine.Sid);
            InsertChannelInfo(AppTexts.GetText("T134"), sdxLine.Nid);
            InsertChannelInfo(AppTexts.GetText("T135"), sdxLine.Tsid);
            InsertChannelInfo(AppTexts.GetText("T136"), sdxLine.Language);
            InsertChannelInfo(AppTexts.GetText("T137"), sdxLine.CountryCode);
            InsertChannelInfo(AppTexts.GetText("T138"), sdxLine.LanguageCode);
            InsertChannelInfo(AppTexts.GetText("T139"), sdxLine.Crypto);

            // Compares all rows, including the selected one, by exact string equality on the three
            // tuning fields. The selected channel therefore always appears in its own list.
            foreach (string channelName in listView1.Items.Cast<ListViewItem>().ToList()
                .Where(x => ((SynoDexLine)x.Tag).Frequency == sdxLine.Frequency &&
                    ((SynoDexLine)x.Tag).Polarization == sdxLine.Polarization &&
                    ((SynoDexLine)x.Tag).SymbolRate == sdxLine.SymbolRate)
                .Select(x => ((SynoDexLine)x.Tag).ChannelName))
                listView3.Items.Add(channelName);

        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Clears earlier marks first, so each search starts from no checked rows. An empty
                // search box just clears them.
                cms1_1_Click(null, null);

                if (textBox1.Text == "")
                    return;

                // The match ignores case because both sides are lowered. found is a deferred
                // query, so each Count() runs the match again; checking rows does not change
                // names, so each run gives the same rows.
                var found = listView1.Items.Cast<ListViewItem>().ToList()
                    .Where(x => x.SubItems[1].Text.ToLower().Contains(textBox1.Text.ToLower()));

                foreach (ListViewItem lst in found)
                {
                    // Checking a row raises ItemCheck, which colours it yellow.
                    lst.Checked = true;
                }

                if (found.Count() == 0)
                    MessageBox.Show(AppTexts.GetText("T142"), "Nova SynoDex");
                if (found.Count() > 0)
                    MessageBox.Show(found.Count().ToString() + " " + AppTexts.GetText("T143"), "Nova SynoDex");
            }
        }

        private void cms1_1_Click(object sender, EventArgs e)
        {
            UpdateChannelOrder();
        }

        /// <summary>
        /// Each toolbar button calls its context-menu counterpart with null arguments. None of
        /// these handlers use sender or e.
        /// </summary>
        private void tsb1_Click(object sender, EventArgs e)
        {
            cms1_1_Click(null, null);
        }

        private void cms1_2_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
                return;

            MoveChannel("UP");
        }

        private void cms1_3_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
                return;

            MoveChannel("DOWN");
        }

        /// <summary>
        /// Removes only the first selected row, then renumbers the rows that remain.
        /// </summary>
        private void cms1_4_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
                return;

            listView1.SelectedItems[0].Remove();
            UpdateChannelOrder();
        }

        /// <summary>
        /// Removes every checked row, then renumbers the rest.
        /// </summary>
        private void cms1_5_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem itemChecked in listView1.CheckedItems)
            {
                itemChecked.Remove();
            }

            UpdateChannelOrder();
        }

        /// <summary>
        /// Moves the selected row to GLOBAL_OPTION. The row is removed before it is inserted, so
        /// the index counts the list without it. For example, with 5 rows, selected index 1 and
        /// target 3, the row is inserted at 3 of the 4 remaining and becomes the fourth row. A
        /// target of 4 appends it.
        /// </summary>
        private void cms1_6_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
                return;

            Form2 form2 = new Form2(AppTexts.GetText("T113"));

            if (form2.ShowDialog() != DialogResult.OK)
                return;

            if (Form1.GLOBAL_OPTION >= listView1.Items.Count)
            {
                MessageBox.Show(AppTexts.GetText("T121"), "Nova SynoDex");
                return;
            }


            object itemClone = listView1.SelectedItems[0].Clone();
            int a = listView1.SelectedItems[0].Index;

            listView1.Items.RemoveAt(a);
            listView1.Items.Insert(GLOBAL_OPTION, (ListViewItem)itemClone);
            listView1.Items[GLOBAL_OPTION].Selected = true;
            UpdateChannelOrder();


        }

        /// <summary>
        /// Moves all checked rows as one block to GLOBAL_OPTION and keeps their relative order. If
        /// no row is checked, the rows are only renumbered.
        /// </summary>
        private void cms1_7_Click(object sender, EventArgs e)
        {


            if (listView1.Items.Count == 0)
                return;


            Form2 form2 = new Form2(AppTexts.GetText("T114"));


            if (form2.ShowDialog() != DialogResult.OK)
                return;


            if (Form1.GLOBAL_OPTION >= listView1.Items.Count)
            {
                MessageBox.Show(AppTexts.GetText("T121"), "Nova SynoDex");
                return;
            }


            if (listView1.CheckedItems != null && listView1.CheckedItems.Count > 0)
            {
                // The checked rows are copied into an array first, because removing rows changes
                // CheckedItems.
                ListViewItem[] chnlArray = listView1.CheckedItems.Cast<ListViewItem>().ToArray();

                if (chnlArray != null && chnlArray.Length > 0)
                {
                    foreach (ListViewItem lstTmp in chnlArray)
                    {
                        listView1.Items.Remove(lstTmp);
                    }


                    // When the block would overrun the shortened list, every row is inserted at
                    // GLOBAL_OPTION - length, or at the top when that is below 0, last row first,
                    // so the rows keep their order. For example, with 10 rows, 3 checked and a
                    // target of 8, 7 rows remain after removal and the checked rows go in at index 5.
                    if (GLOBAL_OPTION + chnlArray.Length > listView1.Items.Count)
                        foreach (ListViewItem lstTmp in chnlArray.Reverse())
                        {
                            listView1.Items.Insert(Math.Max(0, GLOBAL_OPTION - chnlArray.Length), lstTmp);
                        }
                    else
                        for (int i = chnlArray.Length; i > 0; i--)
                        {
                            ListViewItem lstTmp = chnlArray[i - 1];
                            listView1.Items.Insert(GLOBAL_OPTION, lstTmp);
                        }

                    Array.Clear(chnlArray, 0, chnlArray.Length);

                }
            }
            // Renumbering also unchecks the moved block.
            UpdateChannelOrder();
        }

        /// <summary>
        /// Swaps the selected row with the row at GLOBAL_OPTION, using the same clone, remove and
        /// insert steps as MoveChannel. For example, with selected index 1 and target 4, a clone of
        /// row 4 goes to index 1, and the selected row goes to index 4 and is selected there. A
        /// target equal to the selected index leaves the order unchanged.
        /// </summary>
        private void cms1_8_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
                return;

            Form2 form2 = new Form2(AppTexts.GetText("T115"));

            if (form2.ShowDialog() != DialogResult.OK)
                return;

            if (Form1.GLOBAL_OPTION >= listView1.Items.Count)
            {
                MessageBox.Show(AppTexts.GetText("T121"), "Nova SynoDex");
                return;
            }


            object itemClone = listView1.SelectedItems[0].Clone();
            object otherClone = listView1.Items[GLOBAL_OPTION].Clone();

            int a = listView1.SelectedItems[0].Index;
            int b = listView1.Items[GLOBAL_OPTION].Index;

            listView1.Items.RemoveAt(a);
            listView1.Items.Insert(a, (ListViewItem)otherClone);

            listView1.Items.RemoveAt(b);
            listView1.Items.Insert(b, (ListViewItem)itemClone);

            listView1.Items[b].Selected = true;
            UpdateChannelOrder();
        }

        private void cms1_9_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
                return;

            // The current name is passed through the static Form3.ChannelName before the dialog is
            // built.
            Form3.ChannelName = listView1.SelectedItems[0].SubItems[1].Text;

            Form3 form3 = new Form3();
            if (form3.ShowDialog() != DialogResult.OK)
                return;

            // The raw line is rewritten as well as the displayed name, because saving writes
            // RawLine, not the list text.
            var renamedLine = SynoDex.ChannelNameRename(((SynoDexLine)listView1.SelectedItems[0].Tag).RawLine, GLOBAL_OPTION_TEXT);

            ((SynoDexLine)listView1.SelectedItems[0].Tag).RawLine = renamedLine;
            ((SynoDexLine)listView1.SelectedItems[0].Tag).ChannelName = GLOBAL_OPTION_TEXT;

            listView1.SelectedItems[0].SubItems[1].Text = GLOBAL_OPTION_TEXT;

            // The selection does not change, so the handler is called directly to refresh the
            // panes with the new name.
            listView1_SelectedIndexChanged(null, null);

        }

        private void tsb2_Click(object sender, EventArgs e)
        {
            cms1_2_Click(null, null);
        }

        private void tsb3_Click(object sender, EventArgs e)
        {
            cms1_3_Click(null, null);
        }

        private void tsb4_Click(object sender, EventArgs e)
        {
            cms1_4_Click(null, null);
        }

        private void tsb5_Click(object sender, EventArgs e)
        {
            cms1_5_Click(null, null);
        }

        private void tsb6_Click(object sender, EventArgs e)
        {
            cms1_6_Click(null, null);
        }

        private void tsb7_Click(object sender, EventArgs e)
        {
            cms1_7_Click(null, null);
        }

        private void tsb8_Click(object sender, EventArgs e)
        {
            cms1_8_Click(null, null);
        }

        private void tsb9_Click(object sender, EventArgs e)
        {
            cms1_9_Click(null, null);
        }

        private void ms1_1_Click(object sender, EventArgs e)
        {
            // FileName is reset so the dialog does not suggest the designer default
            // "openFileDialog1".
            openFileDialog1.Filter = "SynoDex Files (*.sdx)|*.sdx|All files (*.*)|*.*";
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The old list is cleared only after the user confirms a file.
                listView1.Items.Clear();
                string[] textLine = File.ReadAllLines(openFileDialog1.FileName, Encoding.Default);

                // The loop stops one line before the end, so the final line of the file is never
                // parsed. A file saved by ms_1_2_Click ends with a newline followed by a single
                // NUL character, which ReadAllLines returns as that final line. An empty file adds
                // no rows.
                for (int i = 0; i < textLine.Length - 1; i++)
                {
                    SynoDexLine sdxLine = SynoDex.GetLine(textLine[i]);
                    // The unparsed text is kept so that saving reproduces the line exactly, unless
                    // it is renamed.
                    sdxLine.RawLine = textLine[i];

                    ListViewItem lst = new ListViewItem();
                    lst.Tag = sdxLine;
                    lst.Text = (i + 1).ToString();
                    lst.SubItems.Add(sdxLine.ChannelName);
                    listView1.Items.Add(lst);
                }

            }
        }

        /// <summary>
        /// Refuses an empty list. Otherwise it creates or overwrites the chosen file and writes
        /// each row's RawLine in the current row order, so moves, swaps, deletions and renames are
        /// saved.
        /// </summary>
        private void ms_1_2_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                MessageBox.Show(AppTexts.GetText("T145"), "Nova SynoDex");
                return;
            }

            saveFileDialog1.Filter = "SynoDex Files (*.sdx)|*.sdx|All files (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fileStream = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default))
                    {
                        foreach (ListViewItem item in listView1.Items)
                        {
                            streamWriter.WriteLine(((SynoDexLine)item.Tag).RawLine);
                        }
                        // Adds one NUL character after the last newline; loading skips this final
                        // line.
                        streamWriter.Write(((char)0).ToString());



                        MessageBox.Show(AppTexts.GetText("T144"), "Nova SynoDex");
                    }
                }
            }

        }

        private void ms_1_5_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Nova SynoDex V.2.5" + "\n" + "Jane Doe" + "\n" + "jane.doe@mail.example");
        }

        private void ms_1_6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens Form4 modally. Nothing from this form is passed to it here.
        /// </summary>
        private void ms_1_3_2_Click(object sender, EventArgs e)
        {
            Form4 form4 = new Form4();
            form4.ShowDialog();
        }

        private void ms_1_3_1_Click(object sender, EventArgs e)
        {
            // The comparison dialog opens only when a channel list is loaded.
            if (listView1.Items.Count == 0)
            {
                MessageBox.Show(AppTexts.GetText("T145"), "Nova SynoDex");
                return;
            }

            Form5 form5 = new Form5();
            form5.ShowDialog();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Keeps fixed bottom margins. At the maximum height of 660, listView1 becomes 532 and
            // listView3 becomes 275, the designer heights.
            listView1.Height = this.Height - 128;
            listView3.Height = this.Height - 385;
        }

        private void ms_1_7_Click(object sender, EventArgs e)
        {
            Form6 form6 = new Form6();
            form6.ShowDialog();
        }

        /// <summary>
        /// Switches between the narrow channel list only and the wide layout with the parameter
        /// panes, as wide as the form may grow.
        /// </summary>
        private void tsb10_Click(object sender, EventArgs e)
        {
            if (!showChannelParameters)
            {
                // MaximumSize.Width is 715, wide enough to show listView2 and listView3, which
                // start at x = 387.
                this.Width = this.MaximumSize.Width;
                showChannelParameters = true;
                return;
            }

            showChannelParameters = false;
            // At width 403, the client area ends near x = 387, so both parameter panes are cut
            // off.
            this.Width = 403;
        }
    }


}
