/*
 * A user control that fills itself with one picture box accepting drops, and passes that box's
 * mouse and drag events on as text messages through ScreenDroped. Each handler builds its message
 * from the control's Name plus a fixed tag, and raises it only when a subscriber is attached.
 * Setting ScreenFullDroped to true loads 1.jpg from the application's startup folder into the box.
 */
using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalroVik
{
    /// <summary>
    /// Makes ScreenDroped the event a designer wires up when the control is double-clicked.
    /// </summary>
    [DefaultEvent("ScreenDroped")]
    public class JalroVik : System.Windows.Forms.UserControl
    {
        
        //**********declare events*************************
        //statement for delegate
		public delegate void ScreenDropedEventHandler(string msg);
        //Event Statement
		[Category("My Events")]
		[Description("My Events")]
		public event ScreenDropedEventHandler ScreenDroped;
         //***********declare events
        private System.Windows.Forms.PictureBox rbS1FullScreenButton;
        
        /// <summary>
        /// Backs ScreenFullDroped and starts false, matching its DefaultValue.
        /// </summary>
        private bool screenFull;		

        protected override void Dispose( bool disposing )
        {
            // components stays null unless designer components are added, hence the null check.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Because the box docks with Fill, it covers the whole 79 by 128 control, so every mouse
        /// and drag event reaches its handlers. AllowDrop must be true for DragEnter and DragDrop
        /// to fire.
        /// </summary>
        private void InitializeComponent()
        {
			    this.rbS1FullScreenButton = new System.Windows.Forms.PictureBox();			    
			    ((System.ComponentModel.ISupportInitialize)(this.rbS1FullScreenButton)).BeginInit();
			    this.SuspendLayout();
			    
			    rbS1FullScreenButton.BackColor = System.Drawing.Color.LightGray;
			    rbS1FullScreenButton.Dock = System.Windows.Forms.DockStyle.Fill;
			    rbS1FullScreenButton.Location = new System.Drawing.Point(0,0);
			    rbS1FullScreenButton.Name = "rbS1FullScreenButton";
			    rbS1FullScreenButton.Size = new System.Drawing.Size(79, 128);
			    rbS1FullScreenButton.TabIndex = 0;
			    rbS1FullScreenButton.TabStop = false;
			    rbS1FullScreenButton.AllowDrop = true;
			   
                rbS1FullScreenButton.MouseLeave += new System.EventHandler(this.rbS1FullScreenButton_MouseLeave);
                rbS1FullScreenButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.rbS1FullScreenButton_DragDrop);
                rbS1FullScreenButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.rbS1FullScreenButton_DragEnter);
                rbS1FullScreenButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbS1FullScreenButton_MouseUp);
                rbS1FullScreenButton.MouseEnter += new System.EventHandler(this.rbS1FullScreenButton_MouseEnter);
			    
			    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			    this.BackColor = System.Drawing.Color.Gainsboro;
			    this.Controls.Add(this.rbS1FullScreenButton);
			    this.Name = "JalroVik";
			    this.Size = new System.Drawing.Size(79, 128);
			    ((System.ComponentModel.ISupportInitialize)(this.rbS1FullScreenButton)).EndInit();
			    this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
             
       
        private bool rbS1FullScreenActive = false;
        private string displayName = "Screen 0";
		
        public JalroVik()
        {            
            
            InitializeComponent();
        }

        [Category("My Properties")]
        public string ScreenName 
        {

            get
            {
                return displayName;
            }
            set
            {
                displayName = value;
                this.SetTitle(displayName);
            }
        } 

        private void SetTitle(string name) 
        {
           
        }
        
        
        [Description("ScreenFullSelected")]
        [Category("My Properties")]
        [DefaultValue(false)]
		public bool ScreenFullDroped
		{
			get
			{
				return screenFull;
			}
			set
			{
				screenFull = value;
				// Setting false stores the flag but leaves the current picture shown.
				this.SetScreenFull(screenFull);
			}
		}
		
		private void SetScreenFull(bool droped)
		{
		    if (droped) 
		    {
    		    // FromFile throws if the file is missing or unreadable. The exception then leaves
    		    // the setter with the old picture still shown, but screenFull already set.
    		    Image i1 = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "1.jpg"));						
				// The picture shown before is released once the new one is in place.
				Image shown = rbS1FullScreenButton.Image;
				rbS1FullScreenButton.Image = i1;
				if (shown != null)
				{
					shown.Dispose();
				}
			}
			else
			{
			}
        }	
        private void rbS1FullScreenButton_MouseLeave(object sender, System.EventArgs e)
        {
           
            if (ScreenDroped != null)            {
                // Messages take the form "<Name>:ScreenFull:<event>", for example
                // "JalroVik:ScreenFull:MouseLeave" while Name keeps its default. With no
                // subscriber, nothing is reported.
                ScreenDroped(this.Name + ":ScreenFull:MouseLeave");
            }
            
        }
        private void rbS1FullScreenButton_MouseEnter(object sender, System.EventArgs e)
        {
      
            if (ScreenDroped != null)            {
                 ScreenDroped(this.Name + ":ScreenFull:MouseEnter");
            }
        }
        private void rbS1FullScreenButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
  
            if (ScreenDroped != null)            {
                 ScreenDroped(this.Name + ":ScreenFull:MouseUp");
            }
          
           
        }
        private void DeactivateScreen()
        {
			
        }

        private void rbS1FullScreenButton_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {            
            // Accepting every drag as Copy is what lets DragDrop fire on release.
            e.Effect = DragDropEffects.Copy;
            
            if (ScreenDroped != null)            {
                 ScreenDroped(this.Name + ":ScreenFull:DragEnter");
            }
        }

        /// <summary>
        /// The dropped data is never read; only the message goes out.
        /// </summary>
        private void rbS1FullScreenButton_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            
            if (ScreenDroped != null)            {
                ScreenDroped(this.Name + ":ScreenFull:DragDrop");
            }
           
           
            
        }
	

    }
}
