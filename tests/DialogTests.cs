using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using JText_Studio_Minus;
using Xunit;

public class DialogTests
{
    /// <summary>
    /// Searches nested controls too; an unknown name makes the [0] index throw.
    /// </summary>
    static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>
    /// toolTip1 is private, so reflection is the only way to read the hints attached to each
    /// control.
    /// </summary>
    static ToolTip Tips(ClickEventControl d) =>
        (ToolTip)typeof(ClickEventControl).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);

    [Fact]
    public void ClickEventConfirmCommitsAndExports()
    {
        using (var d = new ClickEventControl())
        {
            d.Show();
            Find<ComboBox>(d, "comboBox1").SelectedIndex = 1;
            Find<TextBox>(d, "textBox1").Text = "/say hi";
            Find<Button>(d, "button2").PerformClick();
            Assert.False(d.Visible);
            Assert.Equal("\"clickEvent\":{\"action\":\"run_command\",\"value\":\"/say hi\"}", d.ToJText());
            // Setting cont directly skips the dialog; export must escape quotes, backslashes, CR
            // and LF.
            d.cont = "/say \"hi\" C:\\x\r\ny";
            Assert.Equal("\"clickEvent\":{\"action\":\"run_command\",\"value\":\"/say \\\"hi\\\" C:\\\\x\\r\\ny\"}", d.ToJText());
        }
    }

    [Fact]
    public void ClickEventCancelRestoresCommittedValues()
    {
        using (var d = new ClickEventControl { ce = "copy_to_clipboard", cont = "x" })
        {
            d.Show();
            var combo = Find<ComboBox>(d, "comboBox1");
            var text = Find<TextBox>(d, "textBox1");
            // Index 3 reflects the committed "copy_to_clipboard", and cancelling must restore it
            // along with the text.
            Assert.Equal(3, combo.SelectedIndex);
            combo.SelectedIndex = 4;
            text.Text = "y";
            Find<Button>(d, "button1").PerformClick();
            Assert.False(d.Visible);
            Assert.Equal(3, combo.SelectedIndex);
            Assert.Equal("x", text.Text);
            Assert.Equal("copy_to_clipboard", d.ce);
        }
    }

    [Fact]
    public void ClickEventSelectionFollowsCommittedAction()
    {
        using (var fresh = new ClickEventControl())
        using (var unknown = new ClickEventControl { ce = "show_text" })
        {
            fresh.Show();
            Assert.Equal(0, Find<ComboBox>(fresh, "comboBox1").SelectedIndex);
            Assert.Equal("open_url", fresh.ce);
            unknown.Show();
            // An action missing from the list leaves no selection, and confirming must not
            // overwrite ce.
            Assert.Equal(-1, Find<ComboBox>(unknown, "comboBox1").SelectedIndex);
            Find<Button>(unknown, "button2").PerformClick();
            Assert.Equal("show_text", unknown.ce);
        }
    }

    [Fact]
    public void NullFieldsExportEmpty()
    {
        // Null fields export as empty strings rather than failing or writing null.
        Assert.Equal("\"clickEvent\":{\"action\":\"\",\"value\":\"\"}", new ClickEventControl().ToJText());
        Assert.Equal("\"font\":\"\"", new FontControl().ToJText());
    }

    [Fact]
    public void ChoosingActionSetsItsHint()
    {
        using (var d = new ClickEventControl())
        {
            d.Show();
            Find<ComboBox>(d, "comboBox1").SelectedIndex = 4;
            Assert.Equal("【成书】输入值，点击后成书将换到该页", Tips(d).GetToolTip(Find<TextBox>(d, "textBox1")));
            // The combo box carries the same hint as the text box.
            Assert.Equal(Tips(d).GetToolTip(Find<TextBox>(d, "textBox1")), Tips(d).GetToolTip(Find<ComboBox>(d, "comboBox1")));
        }
    }

    [Fact]
    public void PopupRecordsHintUnderCursor()
    {
        using (var d = new ClickEventControl())
        {
            d.Show();
            Find<ComboBox>(d, "comboBox1").SelectedIndex = 2;
            var text = Find<TextBox>(d, "textBox1");
            // Pending window messages are processed before the cursor is moved.
            Application.DoEvents();
            Cursor.Position = text.PointToScreen(new Point(20, 20));
            Tips(d).Show("hint", text);
            Assert.Equal(Tips(d).GetToolTip(text), d.tipp);
            Assert.Equal(text.Handle, d.hh);
            // A popup away from the text box must keep the last recorded hint and handle.
            Cursor.Position = d.PointToScreen(new Point(d.Width + 50, d.Height + 50));
            Tips(d).Show("hint", d);
            Assert.Equal(Tips(d).GetToolTip(text), d.tipp);
            Assert.Equal(text.Handle, d.hh);
        }
    }

    [Fact]
    public void FontConfirmCommitsCancelRestoresAndExports()
    {
        using (var d = new FontControl { fontt = "a:b" })
        {
            d.Show();
            var text = Find<TextBox>(d, "textBox1");
            Assert.Equal("a:b", text.Text);
            text.Text = "mdh:md";
            Find<Button>(d, "button2").PerformClick();
            d.Show();
            text.Text = "zz";
            // Cancel reverts to the last confirmed value, not to the value set at construction.
            Find<Button>(d, "button1").PerformClick();
            Assert.False(d.Visible);
            Assert.Equal("mdh:md", text.Text);
            Assert.Equal("\"font\":\"mdh:md\"", d.ToJText());
            d.fontt = "mdh:\"md\\";
            Assert.Equal("\"font\":\"mdh:\\\"md\\\\\"", d.ToJText());
        }
    }

    [Fact]
    public void DeepCopyCarriesCommittedFieldsOnly()
    {
        using (var d = new ClickEventControl { ce = "change_page", cont = "3" })
        using (var f = new FontControl { fontt = "mdh:md" })
        {
            d.Show();
            f.Show();
            // Unconfirmed edits must not reach the copies.
            Find<TextBox>(d, "textBox1").Text = "unconfirmed";
            Find<TextBox>(f, "textBox1").Text = "unconfirmed";
            using (var dc = d.deepCopy())
            using (var fc = f.deepCopy())
            {
                Assert.Equal(d.ToJText(), dc.ToJText());
                Assert.Equal(f.ToJText(), fc.ToJText());
                dc.Show();
                fc.Show();
                Assert.Equal(4, Find<ComboBox>(dc, "comboBox1").SelectedIndex);
                Assert.Equal("3", Find<TextBox>(dc, "textBox1").Text);
                Assert.Equal("mdh:md", Find<TextBox>(fc, "textBox1").Text);
            }
        }
    }
}
