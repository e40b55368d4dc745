/*
 * A modal dialog whose title comes from the caller and whose other texts come from AppTexts. Enter
 * and Escape act as OK and Cancel, and Cancel leaves GLOBAL_OPTION as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaLio
{
    /// <summary>
    /// Asks for a position as the first column of the channel list shows it (1 is the first row).
    /// OK leaves that position less one in Form1.GLOBAL_OPTION.
    /// </summary>
    public class Form2 : Form
    {
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Button btnOk;
        private Button btnCancel;

        public Form2(string title)
        {
            InitializeComponent();
            this.Text = title;
            label1.Text = AppTexts.GetText("T146");
            btnOk.Text = AppTexts.GetText("T147");
            btnCancel.Text = AppTexts.GetText("T148");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The spinner runs from 1 to int.MaxValue, so the stored index is 0 or more; entering
            // 3 stores 2.
            Form1.GLOBAL_OPTION = (int)numericUpDown1.Value - 1;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            numericUpDown1 = new NumericUpDown();
            btnOk = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)(numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 14);
            label1.Name = "label1";
            label1.Text = "Sıra numarası:";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new Point(130, 10);
            numericUpDown1.Minimum = 1;
            numericUpDown1.Maximum = int.MaxValue;
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(100, 21);
            numericUpDown1.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(74, 45);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "Tamam";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(155, 45);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "İptal";
            // 
            // Form2
            // 
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(242, 80);
            this.Controls.Add(label1);
            this.Controls.Add(numericUpDown1);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
