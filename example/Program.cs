using System;
using System.Windows.Forms;
using JText_Studio_Minus;

static class Program
{
    [STAThread]
    static void Main()
    {
        var click = new ClickEventControl();
        click.ShowDialog();
        var font = new FontControl();
        font.ShowDialog();
        // Each ToJText yields a bare "key":value pair, so the braces join them into one object.
        Console.WriteLine("{" + click.ToJText() + "," + font.ToJText() + "}");
        Console.WriteLine(click.tipp);
    }
}
