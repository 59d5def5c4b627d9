using System.Drawing;
using System.Windows.Forms;

namespace JText_Studio_Minus
{
    partial class ClickEventControl
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private ToolTip toolTip1;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;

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
            button1 = new Button();
            button2 = new Button();
            textBox1 = new TextBox();
            comboBox1 = new ComboBox();
            toolTip1 = new ToolTip(components);
            groupBox1 = new GroupBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // button1
            button1.Location = new Point(152, 261);
            button1.Name = "button1";
            button1.Size = new Size(113, 44);
            button1.TabIndex = 2;
            button1.Text = "取消";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // button2
            button2.Location = new Point(6, 261);
            button2.Name = "button2";
            button2.Size = new Size(113, 44);
            button2.TabIndex = 2;
            button2.Text = "确认";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // textBox1
            textBox1.Location = new Point(6, 82);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Size = new Size(259, 173);
            textBox1.TabIndex = 1;
            // comboBox1
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "open_url", "run_command", "suggest_command", "copy_to_clipboard", "change_page" });
            comboBox1.Location = new Point(6, 37);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(259, 39);
            comboBox1.TabIndex = 0;
            comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
            // toolTip1
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 5;
            toolTip1.Popup += new PopupEventHandler(toolTip1_Popup);
            // groupBox1
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(button2);
            groupBox1.Location = new Point(12, -3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(270, 314);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "点击事件";
            groupBox1.Enter += new System.EventHandler(groupBox1_Enter);
            // ClickEventControl
            AutoScaleDimensions = new SizeF(14f, 31f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(295, 320);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ClickEventControl";
            ShowInTaskbar = false;
            Text = "ClickEventControl";
            Load += new System.EventHandler(ClickEventControl_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
