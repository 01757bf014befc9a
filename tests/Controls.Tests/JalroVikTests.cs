/*
 * Checks JalroVik's full-screen button. Each pointer and drag event on it is expected to be
 * reported through ScreenDroped as "Name:ScreenFull:<event>", and a drag entering it is expected
 * to be given the Copy effect. Setting ScreenFullDroped is expected to load a 79 by 128 picture,
 * which a separate process checks by printing its size.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class JalroVikTests
{
    readonly List<string> messages = new List<string>();
    readonly JalroVik.JalroVik jalroVik = new JalroVik.JalroVik();

    public JalroVikTests()
    {
        jalroVik.Name = "jalroVik1";
        jalroVik.ScreenDroped += messages.Add;
    }

    [Fact]
    public void PointerAndDragEventsAreReportedAndTheDropIsAccepted()
    {
        // Data "Screen 1" at point (5, 5) with only Copy allowed; Effect starts as None, so Copy
        // at the end shows the control set it.
        DragEventArgs drag = new DragEventArgs(new DataObject("Screen 1"), 0, 5, 5, DragDropEffects.Copy, DragDropEffects.None);
        Ui.Raise(jalroVik, "rbS1FullScreenButton", "OnMouseEnter", EventArgs.Empty);
        Ui.MouseUp(jalroVik, "rbS1FullScreenButton");
        Ui.Raise(jalroVik, "rbS1FullScreenButton", "OnMouseLeave", EventArgs.Empty);
        Ui.Raise(jalroVik, "rbS1FullScreenButton", "OnDragEnter", drag);
        Ui.Raise(jalroVik, "rbS1FullScreenButton", "OnDragDrop", drag);

        // AllowDrop must be on for the child to receive real drags.
        Assert.True(Ui.Child(jalroVik, "rbS1FullScreenButton").AllowDrop);
        Assert.Equal(DragDropEffects.Copy, drag.Effect);
        Assert.Equal(new[] { "jalroVik1:ScreenFull:MouseEnter", "jalroVik1:ScreenFull:MouseUp",
            "jalroVik1:ScreenFull:MouseLeave", "jalroVik1:ScreenFull:DragEnter", "jalroVik1:ScreenFull:DragDrop" }, messages);
    }

    // Application.StartupPath is the running program's folder, which under the test runner is the
    // runner's own; so the test starts this test assembly as the program (Main below) from its folder.
    [Fact]
    public void ScreenFullDropedShowsThePictureFromTheProgramsFolder()
    {
        // CodeBase: the runner loads a shadow copy of this assembly from elsewhere.
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(JalroVikTests).Assembly.CodeBase).LocalPath + "\"");
        // Output can only be redirected when the shell is not used.
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        using (Process program = Process.Start(start))
        {
            // ReadToEnd returns once the program closes its output, here after writing "width x
            // height".
            Assert.Equal("79x128", program.StandardOutput.ReadToEnd());
        }
    }

    /// <summary>
    /// Not a test: the entry point of the child process, run without any form.
    /// </summary>
    static void Main()
    {
        JalroVik.JalroVik jalroVik = new JalroVik.JalroVik();
        jalroVik.ScreenFullDroped = true;
        // Here the button is a PictureBox, and its Image, not its BackgroundImage, holds the
        // picture.
        Size size = ((PictureBox)Ui.Child(jalroVik, "rbS1FullScreenButton")).Image.Size;
        Console.Write(size.Width + "x" + size.Height);
    }
}
