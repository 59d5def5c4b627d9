/*
 * A borderless dialog that edits one click action and its value. On Load, the committed pair (ce,
 * cont) fills the combo box and text box, and a null action defaults to open_url. Confirm copies
 * the controls back into ce and cont. Cancel resets the controls from them. Both hide the form
 * rather than close it, so it can be shown again. ToJText and deepCopy read only the committed
 * fields, not the live controls. The tooltip handlers record the text and handle of the control
 * under the cursor in tipp and hh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JText_Studio_Minus
{
    public partial class ClickEventControl : Form
    {
        /// <summary>
        /// Committed action name, which must match one of the five combo box items to be shown as a
        /// selection.
        /// </summary>
        public string ce = null;
        public string cont = null;
        /// <summary>
        /// Handle of the control whose tooltip was last found under the cursor.
        /// </summary>
        public IntPtr hh = IntPtr.Zero;
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern IntPtr WindowFromPoint(Point p);

        /// <summary>
        /// Text of the tooltip found by the popup handler.
        /// </summary>
        public string tipp = "";

        public ClickEventControl() => InitializeComponent();
        private void ClickEventControl_Load(object sender, EventArgs e)
        {
            if (ce == null)
            {
                ce = "open_url";
            }
            // The case order mirrors the combo box item order, so an unrecognized action leaves
            // the selection unchanged.
            switch (ce)
            {
                case "open_url":
                    comboBox1.SelectedIndex = 0;
                    break;
                case "run_command":
                    comboBox1.SelectedIndex = 1;
                    break;
                case "suggest_command":
                    comboBox1.SelectedIndex = 2;
                    break;
                case "copy_to_clipboard":
                    comboBox1.SelectedIndex = 3;
                    break;
                case "change_page":
                    comboBox1.SelectedIndex = 4;
                    break;
            }
            // A null value leaves the text box as it is, so the designer's empty text remains.
            if (cont != null)
            {
                textBox1.Text = cont;
            }
        }
        private void groupBox1_Enter(object sender, EventArgs e) { }

        private void button1_Click(object sender, EventArgs e)
        {
            // Cancel discards edits by reloading the last committed value and action into the
            // controls.
            textBox1.Text = cont;
            switch (ce)
            {
                case "open_url":
                    comboBox1.SelectedIndex = 0;
                    break;
                case "run_command":
                    comboBox1.SelectedIndex = 1;
                    break;
                case "suggest_command":
                    comboBox1.SelectedIndex = 2;
                    break;
                case "copy_to_clipboard":
                    comboBox1.SelectedIndex = 3;
                    break;
                case "change_page":
                    comboBox1.SelectedIndex = 4;
                    break;
            }
            Hide();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // With no selection (index -1), no case matches and the previous action is kept.
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    ce = "open_url";
                    break;
                case 1:
                    ce = "run_command";
                    break;
                case 2:
                    ce = "suggest_command";
                    break;
                case 3:
                    ce = "copy_to_clipboard";
                    break;
                case 4:
                    ce = "change_page";
                    break;
            }
            cont = textBox1.Text;
            Hide();
        }
        /// <summary>
        /// Builds a key/value fragment without outer braces, for example
        /// "clickEvent":{"action":"open_url","value":...}. Only cont goes through
        /// JsonString.Escape. The action is inserted as is.
        /// </summary>
        public string ToJText() => "\"clickEvent\":{\"action\":\"" + ce + "\",\"value\":\"" + JsonString.Escape(cont) + "\"}";

        /// <summary>
        /// Sets the same help text on both the text box and the combo box, so hovering either
        /// explains the selected action.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    toolTip1.SetToolTip(textBox1, "【聊天】【成书】输入外部链接，格式为http://或https:// ");
                    toolTip1.SetToolTip(comboBox1, "【聊天】【成书】输入外部链接，格式为http://或https:// ");
                    break;
                case 1:
                    toolTip1.SetToolTip(textBox1, "【聊天】【成书】【告示牌】输入命令，格式为/xxx，点击后执行,需要有op权限，聊天栏上限256字符，告示牌没有上限");
                    toolTip1.SetToolTip(comboBox1, "【聊天】【成书】【告示牌】输入命令，格式为/xxx，点击后执行,需要有op权限，聊天栏上限256字符，告示牌没有上限");
                    break;
                case 2:
                    toolTip1.SetToolTip(textBox1, "【聊天】输入值，点击后将聊天栏中输入值替换为该值");
                    toolTip1.SetToolTip(comboBox1, "【聊天】输入值，点击后将聊天栏中输入值替换为该值");
                    break;
                case 3:
                    toolTip1.SetToolTip(textBox1, "【聊天】【成书】输入值，点击后将该值复制");
                    toolTip1.SetToolTip(comboBox1, "【聊天】【成书】输入值，点击后将该值复制");
                    break;
                case 4:
                    toolTip1.SetToolTip(textBox1, "【成书】输入值，点击后成书将换到该页");
                    toolTip1.SetToolTip(comboBox1, "【成书】输入值，点击后成书将换到该页");
                    break;
            }
        }

        /// <summary>
        /// Copies only the committed strings; the new form's controls are filled when its own Load
        /// runs.
        /// </summary>
        public ClickEventControl deepCopy() => new ClickEventControl() { ce = ce, cont = cont };

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            // WindowFromPoint gives the handle of the window under the cursor, which is compared
            // against each top-level control's handle before searching its children.
            IntPtr h = WindowFromPoint(Cursor.Position);
            foreach (Control c in this.Controls)
            {
                if (c.Handle == h)
                {
                    tipp = toolTip1.GetToolTip(c);
                    hh = h;
                }
                else if (c.Controls.Count > 0)
                {
                    FindControl(c, h);
                }
            }
        }
        /// <summary>
        /// Depth-first search through nested containers, such as the group box holding the inputs,
        /// applying the same handle match as the popup handler.
        /// </summary>
        private void FindControl(Control con, IntPtr h)
        {
            foreach (Control c in con.Controls)
            {
                if (c.Handle == h)
                {
                    tipp = toolTip1.GetToolTip(c);
                    hh = h;
                }
                else if (c.Controls.Count > 0)
                {
                    FindControl(c, h);
                }
            }
        }
    }
}
