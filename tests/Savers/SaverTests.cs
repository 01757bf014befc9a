using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DesktopToolsScr;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shows the saver as Main does, so Load lays out the screens, and drives it the way Windows
/// Forms does, by raising the protected On... methods.
/// </summary>
public class SaverTests : IDisposable
{
#if SAVER001
    const string SettingsFolder = "Desktop Tools";
#else
    const string SettingsFolder = "DesktopTools";
#endif

    readonly MainScr saver = new MainScr();
    bool closed;

    public SaverTests()
    {
        // With MONO_IOMAP=all the saver's c:\ paths land under the working folder: this test's own.
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        Directory.CreateDirectory(Path.Combine(folder, "c:", SettingsFolder));
        // A blank line, an empty file name and a screen that is not there: nothing is started.
        File.WriteAllText(Path.Combine(folder, "c:", SettingsFolder, "Screensavers.txt"), "\n1,\n99,PreviewSaver.scr\n");
        Directory.SetCurrentDirectory(folder);

        saver.FormClosed += delegate { closed = true; };
        saver.Show();
    }

    public void Dispose()
    {
        saver.Dispose();
    }

    static void Raise(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    [Fact]
    public void TheFormSpansAllScreensWithOnePanelAtEachScreensPlace()
    {
        Rectangle all = Screen.AllScreens.Select(s => s.Bounds).Aggregate(Rectangle.Union);
        Assert.Equal(all, saver.Bounds);
        Assert.Equal(Screen.AllScreens.Length, saver.Controls.Count);
        for (int i = 0; i < Screen.AllScreens.Length; i++)
        {
            Rectangle place = Screen.AllScreens[i].Bounds;
            place.Offset(-all.Left, -all.Top);
            Assert.Equal(place, saver.Controls["panel" + (i + 1)].Bounds);
        }
    }

    [Fact]
    public void AKeyClosesIt()
    {
        Raise(saver, "OnKeyDown", new KeyEventArgs(Keys.Space));
        Assert.True(closed);
    }

#if SAVER001
    [Fact]
    public void TwoMouseMovesOverAPanelCloseIt()
    {
        Control panel = saver.Controls["panel1"];
        Raise(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
        Assert.False(closed);
        Raise(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 9, 9, 0));
        Assert.True(closed);
    }

    [Fact]
    public void AMoveThatStaysPutLeavesItOpenAndAClickClosesIt()
    {
        // Mono gives moves a click count of one, as here.
        Control panel = saver.Controls["panel1"];
        Raise(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 1, 5, 5, 0));
        Raise(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 1, 5, 5, 0));
        Assert.False(closed);
        Raise(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.True(closed);
    }
#endif
}
