/*
 * A borderless dialog that edits a font identifier in fontt. Confirm copies the text box into it,
 * and Cancel restores the text box from it. Both hide the form.
 */
using System;
using System.Windows.Forms;

namespace JText_Studio_Minus
{
    public partial class FontControl : Form
    {
        public string fontt = null;
        public FontControl() => InitializeComponent();
        private void button2_Click(object sender, EventArgs e)
        {
            fontt = textBox1.Text;
            Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Discards edits by reloading the last committed font.
            textBox1.Text = fontt;
            Hide();
        }

        private void FontControl_Load(object sender, EventArgs e)
        {
            if (fontt != null)
            {
                textBox1.Text = fontt;
            }
        }

        /// <summary>
        /// Emits a "font" key/value fragment with the escaped committed value, not the live text.
        /// </summary>
        public string ToJText() => "\"font\":\"" + JsonString.Escape(fontt) + "\"";

        public FontControl deepCopy() => new FontControl() { fontt = fontt };
    }
}
