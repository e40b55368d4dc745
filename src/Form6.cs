/*
 * Fills a list from AppTexts.SupportedLanguages with the current default preselected. On OK it
 * hands the choice to AppTexts.SetDefaultLanguage and then has Form1 fetch its texts again; Cancel
 * changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaLio
{
    /// <summary>
    /// Picks the language of the texts. OK stores the choice in the config file, so the next start
    /// keeps it, and reloads the main window's texts at once.
    /// </summary>
    public class Form6 : Form
    {
        private Label label1;
        private ListBox listBox1;
        private Button btnOk;
        private Button btnCancel;

        public Form6()
        {
            InitializeComponent();
            this.Text = AppTexts.GetText("T168");
            label1.Text = AppTexts.GetText("T152");
            btnOk.Text = AppTexts.GetText("T147");
            btnCancel.Text = AppTexts.GetText("T148");
            listBox1.Items.AddRange(AppTexts.SupportedLanguages());
            listBox1.SelectedItem = AppTexts.GetDefaultLanguage();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The default is changed first and the main window's texts are fetched after it, in
            // this order.
            AppTexts.SetDefaultLanguage((string)listBox1.SelectedItem);
            Form1.GLOBAL_FORM1.GetAppTexts();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            listBox1 = new ListBox();
            btnOk = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 10);
            label1.Name = "label1";
            label1.Text = "Dil seçin:";
            // 
            // listBox1
            // 
            listBox1.Location = new Point(10, 30);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(200, 95);
            listBox1.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(54, 135);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "Tamam";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(135, 135);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "İptal";
            // 
            // Form6
            // 
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(222, 170);
            this.Controls.Add(label1);
            this.Controls.Add(listBox1);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form6";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
