namespace TorsaLio
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ms1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ms_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_1_3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_1_3_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ms_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ms_1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cms1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cms1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cms1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cms1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cms1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cms1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cms1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cms1_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cms1_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.listView3 = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tsb1 = new System.Windows.Forms.ToolStripButton();
            this.tsb2 = new System.Windows.Forms.ToolStripButton();
            this.tsb3 = new System.Windows.Forms.ToolStripButton();
            this.tsb4 = new System.Windows.Forms.ToolStripButton();
            this.tsb5 = new System.Windows.Forms.ToolStripButton();
            this.tsb6 = new System.Windows.Forms.ToolStripButton();
            this.tsb7 = new System.Windows.Forms.ToolStripButton();
            this.tsb8 = new System.Windows.Forms.ToolStripButton();
            this.tsb9 = new System.Windows.Forms.ToolStripButton();
            this.tsb10 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms1_1
            // 
            this.ms1_1.Name = "ms1_1";
            this.ms1_1.Size = new System.Drawing.Size(300, 22);
            this.ms1_1.Text = "SynoDex Yükle";
            this.ms1_1.Click += new System.EventHandler(this.ms1_1_Click);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms1_1,
            this.ms_1_2,
            this.toolStripSeparator4,
            this.ms_1_3,
            this.toolStripSeparator12,
            this.ms_1_7,
            this.toolStripSeparator6,
            this.ms_1_5,
            this.ms_1_6});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem.Text = "Menü";
            // 
            // ms_1_2
            // 
            this.ms_1_2.Name = "ms_1_2";
            this.ms_1_2.Size = new System.Drawing.Size(300, 22);
            this.ms_1_2.Text = "Kanal Listesini SynoDex Olarak Farklı Kaydet";
            this.ms_1_2.Click += new System.EventHandler(this.ms_1_2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(297, 6);
            // 
            // ms_1_3
            // 
            this.ms_1_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_1_3_1,
            this.ms_1_3_2});
            this.ms_1_3.Name = "ms_1_3";
            this.ms_1_3.Size = new System.Drawing.Size(300, 22);
            this.ms_1_3.Text = "SynoDex Çoklu İşlemler";
            // 
            // ms_1_3_1
            // 
            this.ms_1_3_1.Name = "ms_1_3_1";
            this.ms_1_3_1.Size = new System.Drawing.Size(251, 22);
            this.ms_1_3_1.Text = "Karşılaştırma";
            this.ms_1_3_1.Click += new System.EventHandler(this.ms_1_3_1_Click);
            // 
            // ms_1_3_2
            // 
            this.ms_1_3_2.Name = "ms_1_3_2";
            this.ms_1_3_2.Size = new System.Drawing.Size(251, 22);
            this.ms_1_3_2.Text = "Farklı Dosyadan Kanal Kopyalama";
            this.ms_1_3_2.Click += new System.EventHandler(this.ms_1_3_2_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(297, 6);
            // 
            // ms_1_7
            // 
            this.ms_1_7.Name = "ms_1_7";
            this.ms_1_7.Size = new System.Drawing.Size(300, 22);
            this.ms_1_7.Text = "Dil - Language";
            this.ms_1_7.Click += new System.EventHandler(this.ms_1_7_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(297, 6);
            // 
            // ms_1_5
            // 
            this.ms_1_5.Name = "ms_1_5";
            this.ms_1_5.Size = new System.Drawing.Size(300, 22);
            this.ms_1_5.Text = "Hakkında";
            this.ms_1_5.Click += new System.EventHandler(this.ms_1_5_Click);
            // 
            // ms_1_6
            // 
            this.ms_1_6.Name = "ms_1_6";
            this.ms_1_6.Size = new System.Drawing.Size(300, 22);
            this.ms_1_6.Text = "Kapat";
            this.ms_1_6.Click += new System.EventHandler(this.ms_1_6_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(387, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cms1_1
            // 
            this.cms1_1.Name = "cms1_1";
            this.cms1_1.Size = new System.Drawing.Size(181, 22);
            this.cms1_1.Text = "Tüm İşaretleri Kaldır";
            this.cms1_1.Click += new System.EventHandler(this.cms1_1_Click);
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(11, 78);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(365, 532);
            this.listView1.TabIndex = 5;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sıra";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Kanallar";
            this.columnHeader1.Width = 370;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms1_1,
            this.toolStripSeparator3,
            this.cms1_2,
            this.cms1_3,
            this.toolStripSeparator2,
            this.cms1_4,
            this.cms1_5,
            this.toolStripSeparator1,
            this.cms1_6,
            this.cms1_7,
            this.cms1_8,
            this.toolStripSeparator5,
            this.cms1_9});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(182, 226);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(178, 6);
            // 
            // cms1_2
            // 
            this.cms1_2.Name = "cms1_2";
            this.cms1_2.Size = new System.Drawing.Size(181, 22);
            this.cms1_2.Text = "Yukarı Taşı";
            this.cms1_2.Click += new System.EventHandler(this.cms1_2_Click);
            // 
            // cms1_3
            // 
            this.cms1_3.Name = "cms1_3";
            this.cms1_3.Size = new System.Drawing.Size(181, 22);
            this.cms1_3.Text = "Aşağı Taşı";
            this.cms1_3.Click += new System.EventHandler(this.cms1_3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(178, 6);
            // 
            // cms1_4
            // 
            this.cms1_4.Name = "cms1_4";
            this.cms1_4.Size = new System.Drawing.Size(181, 22);
            this.cms1_4.Text = "Seçili Kanalı Sil";
            this.cms1_4.Click += new System.EventHandler(this.cms1_4_Click);
            // 
            // cms1_5
            // 
            this.cms1_5.Name = "cms1_5";
            this.cms1_5.Size = new System.Drawing.Size(181, 22);
            this.cms1_5.Text = "İşaretli Kanalları Sil";
            this.cms1_5.Click += new System.EventHandler(this.cms1_5_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // cms1_6
            // 
            this.cms1_6.Name = "cms1_6";
            this.cms1_6.Size = new System.Drawing.Size(181, 22);
            this.cms1_6.Text = "Seçili Kanalı Taşı";
            this.cms1_6.Click += new System.EventHandler(this.cms1_6_Click);
            // 
            // cms1_7
            // 
            this.cms1_7.Name = "cms1_7";
            this.cms1_7.Size = new System.Drawing.Size(181, 22);
            this.cms1_7.Text = "İşaretli Kanalları Taşı";
            this.cms1_7.Click += new System.EventHandler(this.cms1_7_Click);
            // 
            // cms1_8
            // 
            this.cms1_8.Name = "cms1_8";
            this.cms1_8.Size = new System.Drawing.Size(181, 22);
            this.cms1_8.Text = "Seçili Kanalı Takas Et";
            this.cms1_8.Click += new System.EventHandler(this.cms1_8_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(178, 6);
            // 
            // cms1_9
            // 
            this.cms1_9.Name = "cms1_9";
            this.cms1_9.Size = new System.Drawing.Size(181, 22);
            this.cms1_9.Text = "Kanal Adını Değiştir";
            this.cms1_9.Click += new System.EventHandler(this.cms1_9_Click);
            // 
            // listView2
            // 
            this.listView2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listView2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView2.FullRowSelect = true;
            this.listView2.Location = new System.Drawing.Point(387, 52);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(300, 277);
            this.listView2.TabIndex = 7;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Kanal Parametreleri";
            this.columnHeader3.Width = 160;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.Location = new System.Drawing.Point(11, 53);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(365, 21);
            this.textBox1.TabIndex = 12;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb1,
            this.toolStripSeparator10,
            this.tsb2,
            this.tsb3,
            this.toolStripSeparator7,
            this.tsb4,
            this.tsb5,
            this.toolStripSeparator8,
            this.tsb6,
            this.tsb7,
            this.tsb8,
            this.toolStripSeparator9,
            this.tsb9,
            this.toolStripSeparator11,
            this.tsb10});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(387, 25);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // listView3
            // 
            this.listView3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.listView3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView3.FullRowSelect = true;
            this.listView3.Location = new System.Drawing.Point(387, 335);
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(300, 275);
            this.listView3.TabIndex = 14;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Bu Paketteki Kanallar";
            this.columnHeader4.Width = 160;
            // 
            // tsb1
            // 
            this.tsb1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb1.Image = global::TorsaLio.Properties.Resources.MultiSelect;
            this.tsb1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb1.Name = "tsb1";
            this.tsb1.Size = new System.Drawing.Size(23, 22);
            this.tsb1.Text = "Tüm İşaretleri Kaldır";
            this.tsb1.Click += new System.EventHandler(this.tsb1_Click);
            // 
            // tsb2
            // 
            this.tsb2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb2.Image = global::TorsaLio.Properties.Resources.FillUp;
            this.tsb2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb2.Name = "tsb2";
            this.tsb2.Size = new System.Drawing.Size(23, 22);
            this.tsb2.Text = "Yukarı Taşı";
            this.tsb2.Click += new System.EventHandler(this.tsb2_Click);
            // 
            // tsb3
            // 
            this.tsb3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb3.Image = global::TorsaLio.Properties.Resources.FillDown;
            this.tsb3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb3.Name = "tsb3";
            this.tsb3.Size = new System.Drawing.Size(23, 22);
            this.tsb3.Text = "Aşağı Taşı";
            this.tsb3.Click += new System.EventHandler(this.tsb3_Click);
            // 
            // tsb4
            // 
            this.tsb4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb4.Image = global::TorsaLio.Properties.Resources.Delete;
            this.tsb4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb4.Name = "tsb4";
            this.tsb4.Size = new System.Drawing.Size(23, 22);
            this.tsb4.Text = "Seçili Kanalı Sil";
            this.tsb4.Click += new System.EventHandler(this.tsb4_Click);
            // 
            // tsb5
            // 
            this.tsb5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb5.Image = global::TorsaLio.Properties.Resources.DeleteTable;
            this.tsb5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb5.Name = "tsb5";
            this.tsb5.Size = new System.Drawing.Size(23, 22);
            this.tsb5.Text = "İşaretli Kanalları Sil";
            this.tsb5.Click += new System.EventHandler(this.tsb5_Click);
            // 
            // tsb6
            // 
            this.tsb6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb6.Image = global::TorsaLio.Properties.Resources.BringForward;
            this.tsb6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb6.Name = "tsb6";
            this.tsb6.Size = new System.Drawing.Size(23, 22);
            this.tsb6.Text = "Seçili Kanalı Taşı";
            this.tsb6.Click += new System.EventHandler(this.tsb6_Click);
            // 
            // tsb7
            // 
            this.tsb7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb7.Image = global::TorsaLio.Properties.Resources.BringToFront;
            this.tsb7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb7.Name = "tsb7";
            this.tsb7.Size = new System.Drawing.Size(23, 22);
            this.tsb7.Text = "İşaretli Kanalları Taşı";
            this.tsb7.Click += new System.EventHandler(this.tsb7_Click);
            // 
            // tsb8
            // 
            this.tsb8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb8.Image = global::TorsaLio.Properties.Resources.Conflict;
            this.tsb8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb8.Name = "tsb8";
            this.tsb8.Size = new System.Drawing.Size(23, 22);
            this.tsb8.Text = "Seçili Kanalı Takas Et";
            this.tsb8.Click += new System.EventHandler(this.tsb8_Click);
            // 
            // tsb9
            // 
            this.tsb9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb9.Image = global::TorsaLio.Properties.Resources.EditTable;
            this.tsb9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb9.Name = "tsb9";
            this.tsb9.Size = new System.Drawing.Size(23, 22);
            this.tsb9.Text = "Kanal Adını Değiştir";
            this.tsb9.Click += new System.EventHandler(this.tsb9_Click);
            // 
            // tsb10
            // 
            this.tsb10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb10.Image = global::TorsaLio.Properties.Resources.Parameters;
            this.tsb10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb10.Name = "tsb10";
            this.tsb10.Size = new System.Drawing.Size(23, 22);
            this.tsb10.Text = "toolStripButton1";
            this.tsb10.Click += new System.EventHandler(this.tsb10_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 621);
            this.Controls.Add(this.listView3);
            this.Controls.Add(this.listView2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(715, 660);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nova SynoDex";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripMenuItem ms1_1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_1_2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ms_1_5;
        private System.Windows.Forms.ToolStripMenuItem ms_1_6;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cms1_1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cms1_4;
        private System.Windows.Forms.ToolStripMenuItem cms1_5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cms1_6;
        private System.Windows.Forms.ToolStripMenuItem cms1_7;
        private System.Windows.Forms.ToolStripMenuItem cms1_8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cms1_2;
        private System.Windows.Forms.ToolStripMenuItem cms1_3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cms1_9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb2;
        private System.Windows.Forms.ToolStripButton tsb3;
        private System.Windows.Forms.ToolStripButton tsb4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsb5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsb6;
        private System.Windows.Forms.ToolStripButton tsb7;
        private System.Windows.Forms.ToolStripButton tsb8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsb9;
        private System.Windows.Forms.ToolStripButton tsb1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem ms_1_3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem ms_1_3_1;
        private System.Windows.Forms.ToolStripMenuItem ms_1_3_2;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripMenuItem ms_1_7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsb10;
    }
}
