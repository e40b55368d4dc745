/*
 * Loads a second SynoDex (.sdx) file into a checkable list, lets the user mark channels by name
 * search or by hand, and inserts the marked channels at the top of the main form's channel list.
 * Loading parses each line through SynoDex.GetLine and keeps the parsed line in the item's Tag.
 * The ItemCheck handler highlights checked rows in yellow. UpdateChannelOrder renumbers the rows
 * and clears every check, and both the search and the clear-selections link start with it. Copying
 * reaches the "listView1" control of Form1.GLOBAL_FORM1, so that form must already exist with a
 * ListView of that name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TorsaLio
{
    public class Form4 : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox1;
        private ListView listView1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private LinkLabel linkLoadSynoDex;
        private Button btnCopyToChannelList;
        private OpenFileDialog openFileDialog1;
        private LinkLabel linkCancel;

        public Form4()
        {
            InitializeComponent();
            // Localized texts replace the designer defaults, so InitializeComponent must run first
            // to create the controls.
            this.Text = AppTexts.GetText("T103");
            label1.Text = AppTexts.GetText("T105");
            label3.Text = AppTexts.GetText("T166");
            linkLoadSynoDex.Text = AppTexts.GetText("T163");
            listView1.Columns[0].Text = AppTexts.GetText("T117");
            listView1.Columns[1].Text = AppTexts.GetText("T118");
            linkCancel.Text = AppTexts.GetText("T161");
            btnCopyToChannelList.Text = AppTexts.GetText("T162");

        }

        private void linkLoadSynoDex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.Filter = "SynoDex Files (*.sdx)|*.sdx|All files (*.*)|*.*";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Clearing first makes a newly loaded file replace the previous list instead of
                // appending to it.
                listView1.Items.Clear();
                string[] lines = File.ReadAllLines(openFileDialog1.FileName, Encoding.Default);
                // The loop stops before the final line: as in Form1, a .sdx file ends with a lone
                // NUL character after the last newline, which reads back as one extra line.
                for (int k = 0; k < lines.Length - 1; k++)
                {
                    SynoDexLine synoDexLine = SynoDex.GetLine(lines[k]);
                    // The unparsed text is kept on the parsed object, which rides in Tag and is
                    // handed on to the main list when copying.
                    synoDexLine.RawLine = lines[k];
                    ListViewItem item = new ListViewItem();
                    item.Tag = synoDexLine;
                    // The first column holds the 1-based line position, so the third line shows
                    // "3".
                    item.Text = (k + 1).ToString();
                    item.SubItems.Add(synoDexLine.ChannelName);
                    listView1.Items.Add(item);
                }
            }
        }

        private void UpdateChannelOrder()
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                // SubItems[0] is the item's own text, the order column; unchecking also raises
                // ItemCheck, which turns the row white again.
                listView1.Items[i].SubItems[0].Text = (i + 1).ToString();
                listView1.Items[i].Checked = false;
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData==Keys.Return)
            {
                UpdateChannelOrder();
                // Renumbering and unchecking run before the empty test, so pressing Return in an
                // empty box just clears the selection.
                if (textBox1.Text == "")
                {
                    return;
                }
                // The match is a case-insensitive substring test on the channel name: "tr" matches
                // both "TRT 1" and "Star". The query is deferred, so each Count() call runs the
                // filter again.
                IEnumerable<ListViewItem> found = from item in listView1.Items.Cast<ListViewItem>().ToList() where item.SubItems[1].Text.ToLower().Contains(textBox1.Text.ToLower()) select item;
                foreach (var item in found)
                {
                    item.Checked = true;
                }
                if(found.Count()==0)
                {
                    MessageBox.Show(AppTexts.GetText("T142"), "Nova SynoDex");
                }
                if(found.Count()>0)
                {
                    MessageBox.Show(found.Count().ToString() + " " + AppTexts.GetText("T143"), "Nova SynoDex");
                }
            }
        }

        private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                // ItemCheck fires before the state changes, so NewValue is read rather than the
                // item's Checked.
                listView1.Items[e.Index].BackColor = Color.Yellow;
            }
            else
            {
                listView1.Items[e.Index].BackColor = Color.White;
            }
        }

        private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UpdateChannelOrder();
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            // Setting the width at load replaces the designer's 370.
            listView1.Columns[1].Width = 282;
        }

        private void btnCopyToChannelList_Click(object sender, EventArgs e)
        {
           if(listView1.CheckedItems!=null && listView1.CheckedItems.Count>0)
           {
              ListViewItem[] checkedArray = listView1.CheckedItems.Cast<ListViewItem>().ToArray();
              ListView mainList = (ListView)Form1.GLOBAL_FORM1.Controls["listView1"];
              // Each item is inserted at index 0 in reverse order, which keeps the original order
              // on top: with A, B, C checked, C goes in, then B, then A, giving A, B, C.
              foreach (ListViewItem item in checkedArray.Reverse())
              {
                ListViewItem copy = new ListViewItem();
                copy.SubItems.Add(item.SubItems[1].Text);
                copy.Tag = item.Tag;
                copy.Checked = true;
                mainList.Items.Insert(0,copy);
              }
              // Existing rows shift down, and the new ones have an empty order column, so the
              // whole main list is renumbered.
              for(int i=0;i<mainList.Items.Count;i++)
              {
                mainList.Items[i].SubItems[0].Text=(i+1).ToString();
              }
           }
           // The dialog closes whether or not anything was copied.
           this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form4));
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            textBox1 = new TextBox();
            listView1 = new ListView();
            columnHeader2 = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            linkLoadSynoDex = new LinkLabel();
            btnCopyToChannelList = new Button();
            openFileDialog1 = new OpenFileDialog();
            linkCancel = new LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label1.Location = new Point(10, 10);
            label1.Name = "label1";
            label1.Size = new Size(225, 16);
            label1.TabIndex = 0;
            label1.Text = "Farklı Dosyadan Kanal Kopyalama";
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(10, 31);
            label2.Name = "label2";
            label2.Size = new Size(368, 1);
            label2.TabIndex = 1;
            // 
            // label3
            // 
            label3.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label3.Location = new Point(10, 39);
            label3.Name = "label3";
            label3.Size = new Size(368, 41);
            label3.TabIndex = 2;
            label3.Text = "Farklı SynoDex dosyaları içerisinde yer alan kanalların mevcut kanal listenize taşınmasını sağlar. Kopyalamak istediğiniz kanalları seçin ve Kanal Listesine Kopyala komutunu çalıştırın.";
            // 
            // textBox1
            // 
            textBox1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox1.Location = new Point(10, 105);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(365, 21);
            textBox1.TabIndex = 13;
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            // 
            // listView1
            // 
            listView1.CheckBoxes = true;
            listView1.Columns.AddRange(new ColumnHeader[] {
            columnHeader2,
            columnHeader1});
            listView1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Location = new Point(10, 131);
            listView1.Name = "listView1";
            listView1.Size = new Size(365, 289);
            listView1.TabIndex = 14;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.ItemCheck += new ItemCheckEventHandler(listView1_ItemCheck);
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Sıra";
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Kanallar";
            columnHeader1.Width = 370;
            // 
            // linkLoadSynoDex
            // 
            linkLoadSynoDex.AutoSize = true;
            linkLoadSynoDex.Location = new Point(10, 83);
            linkLoadSynoDex.Name = "linkLoadSynoDex";
            linkLoadSynoDex.Size = new Size(156, 13);
            linkLoadSynoDex.TabIndex = 15;
            linkLoadSynoDex.TabStop = true;
            linkLoadSynoDex.Text = "SynoDex Dosyası Yükleyin";
            linkLoadSynoDex.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLoadSynoDex_LinkClicked);
            // 
            // btnCopyToChannelList
            // 
            btnCopyToChannelList.Location = new Point(211, 431);
            btnCopyToChannelList.Name = "btnCopyToChannelList";
            btnCopyToChannelList.Size = new Size(164, 23);
            btnCopyToChannelList.TabIndex = 16;
            btnCopyToChannelList.Text = "Kanal Listesine Kopyala";
            btnCopyToChannelList.UseVisualStyleBackColor = true;
            btnCopyToChannelList.Click += new EventHandler(btnCopyToChannelList_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // linkCancel
            // 
            linkCancel.AutoSize = true;
            linkCancel.Location = new Point(10, 431);
            linkCancel.Name = "linkCancel";
            linkCancel.Size = new Size(126, 13);
            linkCancel.TabIndex = 17;
            linkCancel.TabStop = true;
            linkCancel.Text = "Tüm Seçimleri Kaldır";
            linkCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkCancel_LinkClicked);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(386, 469);
            this.Controls.Add(linkCancel);
            this.Controls.Add(btnCopyToChannelList);
            this.Controls.Add(linkLoadSynoDex);
            this.Controls.Add(listView1);
            this.Controls.Add(textBox1);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form4";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SynoDex Çoklu İşlemler";
            this.Load += new EventHandler(Form4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
