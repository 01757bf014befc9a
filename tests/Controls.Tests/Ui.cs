using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives a control's child the way Windows Forms does, by raising its protected On... methods,
/// and reads which placeholder shade an image has.
/// </summary>
static class Ui
{
    // The placeholder images are flat: plain, over and active/pressed each have their own shade.
    public static readonly Color Plain = Color.FromArgb(0xB4, 0xB4, 0xB4);
    public static readonly Color Over = Color.FromArgb(0x8C, 0xB4, 0xE6);
    public static readonly Color Lit = Color.FromArgb(0x1E, 0x5A, 0xB4);

    public static Control Child(Control parent, string name)
    {
        return parent.Controls.Find(name, true)[0];
    }

    public static void Raise(Control parent, string child, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Child(parent, child), new object[] { e });
    }

    public static void MouseUp(Control parent, string child)
    {
        Raise(parent, child, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
    }

    public static Color Shade(Image image)
    {
        return ((Bitmap)image).GetPixel(0, 0);
    }

    public static Color Background(Control parent, string child)
    {
        return Shade(Child(parent, child).BackgroundImage);
    }
}
