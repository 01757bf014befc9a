/*
 * Shows a borderless black window that covers every attached monitor and hosts one panel per
 * monitor, into which external screensaver programs are started in preview mode. On load,
 * LoadScreens makes two passes over Screen.AllScreens. The first pass builds per-screen records
 * and the extremes of the monitor layout, then sizes and places the form over the whole desktop.
 * The second pass adds the panels and, for each one, reads a text file to pick the program to
 * start inside it. Any key press, mouse click or mouse movement after the first recorded position
 * closes the form.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Net.Sockets; 
using ManagedHooks;

namespace DesktopToolsScr {
	/// <summary>
	/// Full-desktop screensaver host form; the layout fields below are filled by LoadScreens and
	/// keep their values for the life of the form.
	/// </summary>
	public class MainScr : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Point MouseXY;
        private Rectangle VisibleRect;
        private Random rand;
        /// <summary>
        /// k counts screens during the first pass of LoadScreens and is reset to zero afterwards.
        /// </summary>
        int k = 0;
        /// <summary>
        /// The minimums start high and the maximums start at zero, so the first screen examined
        /// replaces them.
        /// </summary>
        int minLeft = 9999;
        int minTop = 9999;
        int minHeight = 9999;
        int minWidth = 9999;
        int maxHeight = 0;
        int maxWidth = 0;
        int totalWidth = 0;
        int totalHeight = 0;
        /// <summary>
        /// Extremes of the layout: the most negative Top or Left of any screen, and the largest
        /// Top+Height or Left+Width of screens at non-negative offsets.
        /// </summary>
        int MaxPozitiveHeight = 0;
        int MaxNegativeHeight = 0;
        int MaxPozitiveWidth = 0;
        int MaxNegativeWidth = 0;

        int m_BoundsLeft, m_BoundsTop, m_BoundsWidth, m_BoundsHeight = 0;
        int m_WorkingAreaHeight = 0;
        int m_HeigthNegative = 0;
        int m_HeigthPozitive = 0;
        int m_MainScreenHeight = 0;
        int m_MainScreenWidth = 0;

        public MainScr() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        int counter = 0;
        int count = 0;
        double ratio = 4;
        ArrayList listOfScreens = new System.Collections.ArrayList();
        string windir = @"c:\windows\system32\";


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #region Form1
        /// <summary>
        /// The layout must be computed before the cursor is hidden and the form is raised above
        /// other windows.
        /// </summary>
        private void ScreenSaverForm_Load(object sender, EventArgs e) {
            LoadScreens();
            System.Windows.Forms.Cursor.Hide();
            TopMost = true;
        }

        private void timer_Tick(object sender, EventArgs e) {

        }

        private void OnMouseEvent(object sender, MouseEventArgs e) {
            // Point.IsEmpty is true until a position has been stored, and also for (0,0), so the
            // first event here only records its point.
            if (MouseXY.IsEmpty == false) {
                if (MouseXY != new Point(e.X, e.Y)) {
                    Close();
                }
                // A click closes the form only after a first position has been recorded; the first
                // MouseDown just stores its point. Mono gives moves a click count too, so only an
                // event with a button down counts as a click.
                if (e.Clicks > 0 && e.Button != MouseButtons.None) {
                    Close();
                }
            }

            // The form and every panel share this handler, and e.X/e.Y are relative to whichever
            // control raised the event, so the stored point is in that control's coordinates.
            MouseXY = new Point(e.X, e.Y);
        }
        private void ScreenSaverForm_KeyDown(object sender, KeyEventArgs e) {
            Close();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // MainScr
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(744, 517);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainScr";
            this.Text = "ScreenSaver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScr_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScreenSaverForm_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseEvent);
            this.Load += new System.EventHandler(this.ScreenSaverForm_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Eveniment
        private void MainScr_FormClosing(object sender, FormClosingEventArgs e) {

        }
        #endregion
        #region hooks

        private void mouseHook_MouseEvent(MouseEvents mEvent, Point point) {
        }

        private void keyboardHook_KeyboardEvent(KeyboardEvents kEvent, Keys key) {
        }

        private void AddText(string message)
        {
            if (message == null)
            {
            }
        }

        private void InstallHooks()
        {
        }

        private void UninstallHooks()
        {
        }


		#endregion

        #region function

        /// <summary>
        /// The first loop records each screen and the desktop extremes. The form is then placed and
        /// sized. The second loop creates a panel per screen and launches the programs configured
        /// for that screen.
        /// </summary>
        private void LoadScreens() {
            Screen myScreen = Screen.FromControl(this);
            foreach (Screen screen in Screen.AllScreens ) {

                k++;

                if (k > 1 && count < 0)
                {
                    k = k - 1;
                }
                else
                {
                    m_BoundsLeft = screen.Bounds.Left;
                    m_BoundsTop = screen.Bounds.Top;
                    m_BoundsHeight = screen.Bounds.Height;
                    m_BoundsWidth = screen.Bounds.Width;
                    m_WorkingAreaHeight = screen.WorkingArea.Height;

                    // For the first screen these totals are only provisional; they are replaced
                    // after the loop by the full span.
                    if (k == 1)
                    {
                        totalHeight = m_BoundsHeight;
                        totalWidth = m_BoundsWidth;
                        m_MainScreenHeight = m_BoundsHeight;
                        m_MainScreenWidth = m_BoundsWidth;
                    }

                    // Toata inaltimea

                    if (m_BoundsTop < 0)
                    {
                        // Only screens above or left of the primary origin can lower the negative
                        // extremes, and only screens at non-negative offsets can raise the
                        // positive ones.
                        if (m_BoundsTop < MaxNegativeHeight)
                        {
                            MaxNegativeHeight = m_BoundsTop;
                        }
                    }
                    else
                    {
                        if ((m_BoundsTop + m_BoundsHeight) > MaxPozitiveHeight)
                        {
                            MaxPozitiveHeight = m_BoundsTop + m_BoundsHeight;
                        }
                    }


                    // Toata latimea
                    if (m_BoundsLeft < 0)
                    {
                        if (m_BoundsLeft < MaxNegativeWidth)
                        {
                            MaxNegativeWidth = m_BoundsLeft;
                        }
                    }
                    else
                    {
                        if ((m_BoundsLeft + m_BoundsWidth) > MaxPozitiveWidth)
                        {
                            MaxPozitiveWidth = m_BoundsLeft + m_BoundsWidth;
                        }
                    }

                    CList a = new CList();
                    a.Top = m_BoundsTop;
                    a.Left = m_BoundsLeft;
                    // Top2 and Left2 shift the screen by the most negative offset seen so far, not
                    // the final one. For example, if a screen at Top -1080 was recorded earlier, a
                    // screen at Top 0 gets Top2 1080.
                    a.Top2 = m_BoundsTop + Math.Abs(MaxNegativeHeight);
                    a.Left2 = m_BoundsLeft + Math.Abs(MaxNegativeWidth);
                    a.Heigth = m_BoundsHeight;
                    if (m_BoundsTop < 0)
                    {
                        a.HeigthNegative = m_BoundsTop;
                        // For a screen at Top -300 with Height 1080, HeigthPozitive is 1080 -
                        // (-300) = 1380.
                        a.HeigthPozitive = m_BoundsHeight - m_BoundsTop;
                    }
                    else
                    {
                        a.HeigthNegative = 0;
                        a.HeigthPozitive = 0;
                    }
                    a.Width = m_BoundsWidth;
                    a.WorkingAreaHeight = m_WorkingAreaHeight;
                    a.ScreenNumber = k;
                    a.ImageX = 0;
                    a.ImageY = 0;
                    a.ImagePath = @"c:\Desktop Tools\black.jpg";
                    a.ImageStyle = "FillCrop";
                    a.BackgoundColor = System.Drawing.Color.Black;
                    listOfScreens.Add(a);

                    if (m_BoundsTop < minTop)
                    {
                        minTop = m_BoundsTop;
                    }
                    if (m_BoundsTop < minTop)
                    {
                        minTop = m_BoundsTop;
                    }
                    if (m_BoundsLeft < minLeft)
                    {
                        minLeft = m_BoundsLeft;
                    }
                    if (m_BoundsHeight > maxHeight)
                    {
                        maxHeight = m_BoundsHeight;
                    }
                    if (m_BoundsWidth > maxWidth)
                    {
                        maxWidth = m_BoundsWidth;
                    }
                    if (m_BoundsHeight < minHeight)
                    {
                        minHeight = m_BoundsHeight;
                    }
                    if (m_BoundsWidth < minWidth)
                    {
                        minWidth = m_BoundsWidth;
                    }
                }
            }

            // Example: one screen at Left -1920 and one at Left 0, both 1920 wide, give 1920 +
            // 1920 = 3840.
            totalHeight = Math.Abs(MaxNegativeHeight) + MaxPozitiveHeight;
            totalWidth = Math.Abs(MaxNegativeWidth) + MaxPozitiveWidth;

            // The form origin is the top-left corner of the layout, so every panel position below
            // is measured from it.
            this.Location = new System.Drawing.Point(minLeft, minTop);

            this.Height = totalHeight;
            this.Width = totalWidth;

            k = 0;

            // The fixed default is replaced with the windir environment variable plus system32.
            windir = Environment.GetEnvironmentVariable("windir") + @"\system32\";

            counter = 0;
            foreach (Screen screen in Screen.AllScreens)
            {
                counter = counter + 1;
                // Converts screen coordinates to form coordinates. With minLeft -1920, a screen at
                // Left -1920 gets panel x 0 and the primary screen gets x 1920.
                m_BoundsTop = screen.Bounds.Top - minTop;
                m_BoundsLeft = screen.Bounds.Left - minLeft;
                m_BoundsHeight = screen.Bounds.Height;
                m_BoundsWidth = screen.Bounds.Width;

                Panel a = new Panel();
                a.Name = "panel" + counter;
                a.Width = m_BoundsWidth;
                a.Height = m_BoundsHeight;
                a.BackColor = System.Drawing.Color.Black;
				a.BorderStyle = BorderStyle.None;
                a.Location = new System.Drawing.Point(m_BoundsLeft, m_BoundsTop);
                // Panels cover the whole form, so they need the same close-on-input handlers as
                // the form itself.
                a.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseEvent);
                a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseEvent);
                Controls.Add(a);

                // The whole file is read again for each panel. Each line has the form
                // "number,file", and only lines whose number equals this panel's 1-based counter
                // start a program.
                string fileName = @"c:\Desktop Tools\Screensavers.txt";
                FileStream fs;
                StreamReader sr;
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                // The file is closed however the reading ends.
                try
                {
                    sr = new StreamReader(fs);

                    sr.BaseStream.Seek(0, SeekOrigin.Begin);

                    string line;
                    line = sr.ReadLine();

                    while (line != null)
                    {
                        if (line.Length > 0)
                        {
                            string lineStr = line;
                            // Only the first two comma-separated fields are used; any further
                            // fields are ignored.
                            string[] keyValue = Regex.Split(lineStr, ",");
                            string counter1 = keyValue[0].ToString();
                            // A non-empty line without a comma has no file, so it is skipped.
                            string file = keyValue.Length > 1 ? keyValue[1].ToString() : "";
                            // The number is compared as text, so " 1" or "01" does not match
                            // screen 1.
                            if (counter.ToString() == counter1 && file.Length > 0)
                            {
                                // Reading Handle creates the panel's native window if it does not
                                // exist yet, so the child process has a window to draw into.
                                IntPtr previewWindowHandle = a.Handle;
                                Process scr = new System.Diagnostics.Process();
                                scr.EnableRaisingEvents = false;
                                try
                                {
                                    // Only the base name of the listed file is used. For example,
                                    // "x\foo.scr" starts "c:\Desktop Tools\Temp\foo.exe".
                                    scr.StartInfo.FileName = @"c:\Desktop Tools\Temp\" + System.IO.Path.GetFileNameWithoutExtension(file) + ".exe";
                                    // "/p <handle>" is the Windows screensaver preview switch; it
                                    // tells the program to render inside the given window, here
                                    // the panel.
                                    scr.StartInfo.Arguments = "/p " + previewWindowHandle.ToString();
                                    scr.StartInfo.CreateNoWindow = false;
                                    scr.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                                    scr.Start();
                                }
                                catch (Exception e2)
                                {
                                    // A failed start shows its message and reading continues, so
                                    // other matching lines and later screens are still processed.
                                    System.Windows.Forms.MessageBox.Show(e2.Message.ToString());
                                }

                            }
                        }

                        line = sr.ReadLine();
                    }
                }
                finally
                {
                    // Closing the stream here lets the next panel reopen the same file from the
                    // start.
                    fs.Close();
                }
                
            }
        }
        #endregion
    }
}
