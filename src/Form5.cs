/*
 * Lets the user pick a .sdx file, parses every line but the last with SynoDex.GetLine and sets the
 * names against column 1 of Form1's listView1. The left list gets main-list names the file lacks,
 * the right list gets file names the main list lacks, and each load clears both first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TorsaLio
{
    /// <summary>
    /// Compares another .sdx file with the main window's channel list by trimmed channel name.
    /// </summary>
    public class Form5 : Form
    {
        private LinkLabel linkLoadSynoDex;
        private Label label1;
        private Label label2;
        private ListBox listBox1;
        private ListBox listBox2;
        private OpenFileDialog openFileDialog1;

        public Form5()
        {
            InitializeComponent();
            this.Text = AppTexts.GetText("T104");
            linkLoadSynoDex.Text = AppTexts.GetText("T163");
            label1.Text = AppTexts.GetText("T150");
            label2.Text = AppTexts.GetText("T151");
        }

        private void linkLoadSynoDex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.Filter = "SynoDex Files (*.sdx)|*.sdx|All files (*.*)|*.*";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // As in Form1's loader, the last line is the closing NUL and holds no channel.
            string[] lines = File.ReadAllLines(openFileDialog1.FileName, Encoding.Default);
            List<string> fileNames = new List<string>();
            // Stops one line short of the end; an empty file has Length 0, so the loop does not
            // run.
            for (int k = 0; k < lines.Length - 1; k++)
            {
                fileNames.Add(SynoDex.GetLine(lines[k]).ChannelName.Trim());
            }

            // The control is looked up by its name among Form1's child controls.
            ListView mainList = (ListView)Form1.GLOBAL_FORM1.Controls["listView1"];
            // SubItems[1] is the name column, because column 0 holds the position number.
            List<string> listNames = mainList.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text.Trim()).ToList();

            listBox1.Items.Clear();
            listBox2.Items.Clear();
            // Contains compares exact, case-sensitive strings, and duplicates are kept. For a main
            // list A, B, C and a file B, D, C, the left list gets A and the right list gets D.
            listBox1.Items.AddRange(listNames.Where(name => !fileNames.Contains(name)).ToArray());
            listBox2.Items.AddRange(fileNames.Where(name => !listNames.Contains(name)).ToArray());
        }

        private void InitializeComponent()
        {
            linkLoadSynoDex = new LinkLabel();
            label1 = new Label();
            label2 = new Label();
            listBox1 = new ListBox();
            listBox2 = new ListBox();
            openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // linkLoadSynoDex
            // 
            linkLoadSynoDex.AutoSize = true;
            linkLoadSynoDex.Location = new Point(10, 10);
            linkLoadSynoDex.Name = "linkLoadSynoDex";
            linkLoadSynoDex.TabIndex = 0;
            linkLoadSynoDex.TabStop = true;
            linkLoadSynoDex.Text = "SynoDex Dosyası Yükleyin";
            linkLoadSynoDex.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLoadSynoDex_LinkClicked);
            // 
            // label1
            // 
            label1.Location = new Point(10, 35);
            label1.Name = "label1";
            label1.Size = new Size(260, 16);
            label1.Text = "Dosyada olmayan kanallar:";
            // 
            // label2
            // 
            label2.Location = new Point(280, 35);
            label2.Name = "label2";
            label2.Size = new Size(260, 16);
            label2.Text = "Kanal listesinde olmayan kanallar:";
            // 
            // listBox1
            // 
            listBox1.Location = new Point(10, 55);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(260, 365);
            listBox1.TabIndex = 1;
            // 
            // listBox2
            // 
            listBox2.Location = new Point(280, 55);
            listBox2.Name = "listBox2";
            listBox2.Size = new Size(260, 365);
            listBox2.TabIndex = 2;
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(550, 430);
            this.Controls.Add(linkLoadSynoDex);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(listBox1);
            this.Controls.Add(listBox2);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form5";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
