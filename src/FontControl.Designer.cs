using System.Drawing;
using System.Windows.Forms;

namespace JText_Studio_Minus
{
    partial class FontControl
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;
        private ToolTip toolTip1;
        private Button button2;
        private Button button1;
        private GroupBox groupBox1;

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
            components = new System.ComponentModel.Container();
            groupBox1 = new GroupBox();
            button2 = new Button();
            button1 = new Button();
            textBox1 = new TextBox();
            toolTip1 = new ToolTip(components);
            groupBox1.SuspendLayout();
            SuspendLayout();
            // groupBox1
            groupBox1.Controls.Add(button2);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Location = new Point(11, -2);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(274, 130);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "字体";
            toolTip1.SetToolTip(groupBox1, "填入【命名空间:字体json文件名】，例如mdh:md。该文件应在assets/mdh/font/md.json");
            // button2
            button2.Location = new Point(6, 81);
            button2.Name = "button2";
            button2.Size = new Size(113, 44);
            button2.TabIndex = 2;
            button2.Text = "确认";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // button1
            button1.Location = new Point(155, 81);
            button1.Name = "button1";
            button1.Size = new Size(113, 44);
            button1.TabIndex = 2;
            button1.Text = "取消";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // textBox1
            textBox1.Location = new Point(6, 37);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(262, 38);
            textBox1.TabIndex = 0;
            toolTip1.SetToolTip(textBox1, "填入【命名空间:字体json文件名】，例如mdh:md。该文件应在assets/mdh/font/md.json");
            // FontControl
            AutoScaleDimensions = new SizeF(14f, 31f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(295, 140);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FontControl";
            ShowInTaskbar = false;
            Text = "FontControl";
            toolTip1.SetToolTip(this, "填入【命名空间:字体json文件名】，例如mdh:md。该文件应在assets/mdh/font/md.json");
            Load += new System.EventHandler(FontControl_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            toolTip1.ReshowDelay = 5;
        }
    }
}
