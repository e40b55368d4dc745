/*
 * A modal rename dialog that reads the static ChannelName in its constructor, so the name has to
 * be set before the dialog object is created, not just before it is shown. Cancel leaves
 * GLOBAL_OPTION_TEXT as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaLio
{
    /// <summary>
    /// Edits a channel name. Form1 puts the current name in ChannelName before showing the dialog;
    /// OK leaves the edited name in Form1.GLOBAL_OPTION_TEXT.
    /// </summary>
    public class Form3 : Form
    {
        public static string ChannelName;

        private Label label1;
        private TextBox textBox1;
        private Button btnOk;
        private Button btnCancel;

        public Form3()
        {
            InitializeComponent();
            this.Text = AppTexts.GetText("T116");
            label1.Text = AppTexts.GetText("T149");
            btnOk.Text = AppTexts.GetText("T147");
            btnCancel.Text = AppTexts.GetText("T148");
            textBox1.Text = ChannelName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The text is stored as typed, untrimmed and possibly empty; no check is made here.
            Form1.GLOBAL_OPTION_TEXT = textBox1.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            textBox1 = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 10);
            label1.Name = "label1";
            label1.Text = "Yeni kanal adı:";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(10, 30);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(280, 21);
            textBox1.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(134, 62);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "Tamam";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(215, 62);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "İptal";
            // 
            // Form3
            // 
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(302, 97);
            this.Controls.Add(label1);
            this.Controls.Add(textBox1);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
