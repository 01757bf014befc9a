/*
 * Shows a borderless black form that spans every attached monitor and acts as a screen saver host.
 * Main reads the Windows screen saver argument, and the form's Load handler measures all screens,
 * sizes the form to their combined extent and adds one black panel per screen. For each panel it
 * reads a text file mapping screen numbers to screen saver names and starts each matching program
 * on its own thread in preview mode, passing the panel's window handle so it draws inside that
 * panel. Any key press closes the form.
 */
namespace DesktopToolsScr
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using Microsoft.Win32;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Collections;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Text.RegularExpressions;
    using System.IO;

    public class DotNETScreenSaver
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument the saver runs full screen. "/s" runs it, an argument starting with
            // "/c" (such as "/c:1234") shows the no-options message, and any other argument, such
            // as "/p", exits without showing a form.
            if (args.Length > 0)
            {

                if (args[0].ToLower().Trim().Substring(0, 2) == "/c")
                {
                    MessageBox.Show("This Screen Saver has no options you can set.", "DesktopTools Screen Saver", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (args[0].ToLower() == "/s")
                {
                    Application.Run(new MainScr());
                    return;
                }
            }
            else
            {
                Application.Run(new MainScr());
                return;
            }
        }
	}

    /// <summary>
    /// Per-screen record built in LoadScreens; image path, style and colour are filled with fixed
    /// defaults for every screen.
    /// </summary>
    class CList
    {
        public int Top;
        public int Left;
        public int Top2;
        public int Left2;
        public int Heigth;
        public int Width;
        public int HeigthNegative;
        public int HeigthPozitive;
        public int WorkingAreaHeight;
        public int ScreenNumber;
        public String ImageName;
        public String ImagePath;
        public String ImageStyle;
        public int ImageX;
        public int ImageY;
        public Color BackgoundColor;
        public String Screensaver;
	}

	public class MainScr : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Drawing.Point MouseXY;
        private int k;

		/// <summary>
		/// Start at 9999 so the first screen's values replace them.
		/// </summary>
		private int minLeft=9999;
		private int minTop=9999;

        private int maxHeight=0;
		private int maxWidth=0;

		private int minHeight=9999;
		private int minWidth=9999;

        private int totalWidth = 0;
        private int totalHeight = 0;
		/// <summary>
		/// Extents of the whole desktop: the negative fields hold the most negative top and left,
		/// and the positive fields hold the furthest bottom and right edges of screens that start
		/// at or after zero.
		/// </summary>
		private int MaxPozitiveHeight=0;
		private int MaxNegativeHeight=0;
		private int MaxPozitiveWidth=0;
		private int MaxNegativeWidth=0;

		private double ratio = 4.0;
		private ArrayList listOfScreens = new ArrayList();
		private int m_BoundsLeft;
		private int m_BoundsTop;
		private int m_BoundsWidth;
		private int m_BoundsHeight;
        private int m_WorkingAreaHeight;
		private int m_HeigthNegative;
		private int m_HeigthPozitive;
		private int m_MainScreenHeight;
		private int m_MainScreenWidth;

		private int counter;
		private int count;
		/// <summary>
		/// Replaced in LoadScreens with the %windir% environment value plus "\system32\".
		/// </summary>
		private String windir="c:\\windows\\system32\\";



		public MainScr()
		{
			InitializeComponent();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Screens are laid out before the cursor is hidden and the form is put on top, so the form
		/// already covers every monitor when it appears.
		/// </summary>
		private void ScreenSaverForm_Load(object sender, System.EventArgs e)
		{
			LoadScreens();
			Cursor.Hide();
			TopMost = true;
		}

		private void ScreenSaverForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{ 
             Close();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ScreenSaverForm
			// 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = Color.Black;
			this.ClientSize = new System.Drawing.Size(744, 517);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "MainScr";
			this.Text = "ScreenSaver";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScreenSaverForm_KeyDown);
			this.Load += new System.EventHandler(this.ScreenSaverForm_Load);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs two passes over Screen.AllScreens: the first measures the screens and records a
		/// CList for each, and the second adds the panels and starts the configured programs.
		/// </summary>
		private void LoadScreens()
		{
			// find the screen that contains the current control 
            Screen scr1 = Screen.FromControl(this);
			
			foreach (Screen scr in Screen.AllScreens)
			{
				// k numbers screens from 1 in enumeration order.
				k++;
				if (k > 1 && count < 0)
				{
					k--;
				}
				else
				{
					m_BoundsLeft = scr.Bounds.Left;
					m_BoundsTop = scr.Bounds.Top;
					m_BoundsHeight = scr.Bounds.Height;
					m_BoundsWidth = scr.Bounds.Width;
                    m_WorkingAreaHeight = scr.WorkingArea.Height;

					// The first screen enumerated is recorded as the main screen size.
					if (k == 1)
					{
						totalHeight = m_BoundsHeight;
						totalWidth = m_BoundsWidth;
						m_MainScreenHeight = m_BoundsHeight;
						m_MainScreenWidth = m_BoundsWidth;
					}
					if (m_BoundsTop<0)
					{
						if (m_BoundsTop < MaxNegativeHeight)
						{
							MaxNegativeHeight = m_BoundsTop;
						}
					}
					else
					{
						if (m_BoundsTop+m_BoundsHeight > MaxPozitiveHeight)
						{
							MaxPozitiveHeight = m_BoundsTop+m_BoundsHeight;
						}
					}
					if (m_BoundsLeft<0)
					{
                        if (m_BoundsLeft < MaxNegativeWidth)
                        {
                            MaxNegativeWidth = m_BoundsLeft;
                        }
                    }
                    else
                    {
						if (m_BoundsLeft+m_BoundsWidth > MaxPozitiveWidth)
						{
							MaxPozitiveWidth = m_BoundsLeft+m_BoundsWidth;
						}
					}

                    CList mylist = new CList();
                    
                    mylist.Top = m_BoundsTop;
                    mylist.Left = m_BoundsLeft;
                    
					// Shifts the position by the most negative top and left seen so far in this
					// loop, so the result depends on the order in which screens are enumerated.
					mylist.Top2 = m_BoundsTop +  Math.Abs(MaxNegativeHeight);
                    mylist.Left2 = m_BoundsLeft + Math.Abs(MaxNegativeWidth);
                    mylist.Heigth = m_BoundsHeight;

					if (m_BoundsTop<0)
					{
						mylist.HeigthNegative = m_BoundsTop;
						// Example: a screen with top -200 and height 1080 gets HeigthNegative -200
						// and HeigthPozitive 1280.
						mylist.HeigthPozitive = m_BoundsHeight - m_BoundsTop;
					}
					else
					{
						mylist.HeigthNegative = 0 ;
						mylist.HeigthPozitive = 0 ;
					}

                    mylist.Width = m_BoundsWidth;
                    mylist.WorkingAreaHeight = m_WorkingAreaHeight;
                    mylist.ScreenNumber = k;

                    mylist.ImageX = 0;
					mylist.ImageY = 0;
					mylist.ImagePath = "c:\\DesktopTools\\black.jpg";
					mylist.ImageStyle = "FillCrop";
					mylist.BackgoundColor = Color.Black;

					listOfScreens.Add(mylist);

					if (m_BoundsTop<minTop)
					{
						minTop=m_BoundsTop;
					}
					if (m_BoundsTop<minTop)
					{
						minTop=m_BoundsTop;
					}
					if (m_BoundsLeft<minLeft)
					{
						minLeft=m_BoundsLeft;
					}
					if (m_BoundsHeight>maxHeight)
					{
						maxHeight=m_BoundsHeight;
					}
					if (m_BoundsWidth>maxWidth)
					{
						maxWidth=m_BoundsWidth;
					}
					if (m_BoundsHeight<minHeight)
					{
						minHeight=m_BoundsHeight;
					}
					if (m_BoundsWidth<minWidth)
					{
						minWidth=m_BoundsWidth;
					}
				}
			}
		

			// Example: a main screen from 0 to 1080 plus one at top -200 with height 1080 gives
			// 200 + 1080 = 1280.
			totalHeight = Math.Abs(MaxNegativeHeight)+MaxPozitiveHeight;
			totalWidth = Math.Abs(MaxNegativeWidth)+MaxPozitiveWidth;
		

			// Placing the form at the smallest left and top lets it cover every monitor, including
			// those left of or above the main one.
			Location = new Point(minLeft, minTop);
			this.Height = totalHeight;
			this.Width = totalWidth;

			k=0;
			windir = Environment.GetEnvironmentVariable("windir")+ "\\system32\\";
			counter = 0;
			//area of playable screenSaver
			foreach (Screen scr in Screen.AllScreens )
			{
				counter ++;
				// Screen bounds become form-relative coordinates by subtracting the form's origin,
				// so the panel lands on its monitor.
				m_BoundsTop = scr.Bounds.Top - minTop;
				m_BoundsLeft = scr.Bounds.Left - minLeft  ;
				m_BoundsHeight = scr.Bounds.Height;
				m_BoundsWidth = scr.Bounds.Width;

				Panel panelScreen = new Panel();
				panelScreen.Name = "panel" + counter;
				panelScreen.Width = m_BoundsWidth;
				panelScreen.Height = m_BoundsHeight;
				panelScreen.BackColor = Color.Black;
				panelScreen.BorderStyle = BorderStyle.None;
				panelScreen.Location = new Point(m_BoundsLeft , m_BoundsTop );
				Controls.Add(panelScreen);


                // Each non-empty line is expected to read "screenNumber,screensaverName". The file
                // is opened again for every screen, and a missing file makes the FileStream
                // constructor throw.
                String filePath = "c:\\DesktopTools\\Screensavers.txt";

                FileStream mainFW = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The file is closed however the reading ends.
                try
                {
                    StreamReader srw = new StreamReader(mainFW); srw.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                    string myAText = srw.ReadLine();

                    while (myAText != null)
                    {
                        if (myAText.Length > 0)
                        {
                            String currentLine = myAText;
                            String[] words = System.Text.RegularExpressions.Regex.Split(currentLine, ",");
                            String aScreen = words[0].ToString();
                            String aScreenSaver = words.Length > 1 ? words[1].ToString() : "";

                            // Matches the first field against this pass's counter, so a line
                            // "2,name.scr" starts its program in the second panel; a line without
                            // a comma gives an empty name and is skipped.
                            if ((counter.ToString()) == aScreen && aScreenSaver.Length >0)
                            {

                                // The handle is read here on the form's thread, before the worker
                                // thread starts.
                                IntPtr hWnd1 = panelScreen.Handle;
                                String fileName = aScreenSaver;

                                try
                                {
                                    // The thread is handed this line's own handle and file name.
                                    Thread prog = new Thread(delegate() { Run(hWnd1, fileName); });
                                    prog.Start();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message.ToString());
                                }
                            }
                        }
                        myAText = srw.ReadLine();
                    }
                }
                finally
                {
                    // Closing in finally releases the file whether or not the reading throws.
                    mainFW.Close();
                }



			}
		
		}    

		/// <summary>
		/// Starts the named program from c:\DesktopTools\Temp with its extension replaced by
		/// ".exe", so "name.scr" runs "c:\DesktopTools\Temp\name.exe". The "/p &lt;handle&gt;"
		/// argument is the Windows screen saver preview switch and asks it to draw inside that
		/// window.
		/// </summary>
		private void Run(IntPtr hWnd1, String fileName)
		{
			// A zero handle or an empty name starts nothing.
			if (hWnd1 != (System.IntPtr)0 && fileName != "")
			{

                
                Console.WriteLine(hWnd1 + " - " + fileName);
				Process process = new Process();
				process.EnableRaisingEvents = false;
				process.StartInfo.FileName = "c:\\DesktopTools\\Temp\\" + Path.GetFileNameWithoutExtension(fileName) + ".exe";
                process.StartInfo.Arguments = "/p " + hWnd1.ToString();
                
				process.StartInfo.CreateNoWindow = false;
				process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				process.Start();
			}
		}

	}
}
