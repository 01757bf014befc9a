/*
 * Keeps three image toggle buttons in a titled group box mutually exclusive and mirrors the chosen
 * one in three bool fields. When a button is switched on, its handler turns the other two off,
 * updates the fields and raises BlewUp with the control's Name plus a suffix naming the choice.
 * The public properties write a field and the matching button's Active state directly, and
 * ScreenName sets the group box caption. InitializeComponent must run first so the buttons exist
 * before any setter touches them.
 */
namespace ScreenControl
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.ConstrainedExecution;
    using System.Windows.Forms.Design;
    using global::ScreenControl.Properties;

    [DefaultEvent("BlewUp")]
    public partial class ScreenControl : UserControl
    {
        /// <summary>
        /// Subscribers get one string per selection, of the form "&lt;Name&gt;:ScreenFull",
        /// "&lt;Name&gt;:ScreenLeft" or "&lt;Name&gt;:ScreenRight".
        /// </summary>
        public delegate void CarEventHandler(string msg);

        /// <summary>
        /// The constructor does not apply this default, so the caption keeps the designer text
        /// until ScreenName is assigned.
        /// </summary>
        string displayName = "Screen 0";

        /// <summary>
        /// The handlers leave at most one of these flags true, while each property setter writes
        /// only its own flag.
        /// </summary>
        bool screenFull = false;
        bool screenRight = false;
        bool screenLeft = false;


        public ScreenControl()
        {
            InitializeComponent();
        }

        [Category("Car Configuration")]
        [Description("Sent when the engine block has exploded.")]
        public event CarEventHandler BlewUp;

        [Category("My Properties")]
        public string ScreenName
        {
            get { return displayName; }
            set
            {
                displayName = value;
                SetTitle(displayName);
            }
        }

        private void SetTitle(string name)
        {
            this.txtDisplay1.Text = name;
        }


        [Description("ScreenFullSelected")]
        [Category("My Properties")]
        [DefaultValue(false)]
        public bool ScreenFullSelected
        {
            get { return screenFull; }
            // Writes only this flag and button; the other two selections keep whatever values they
            // had.
            set
            {
                screenFull = value;
                SetScreenFull(screenFull);
            }
        }
        private void SetScreenFull(bool selected)
        {
            this.rbS1FullScreenButton.Active = selected;
        }



        [Description("ScreenLeftSelected")]
        [DefaultValue(false)]
        [Category("My Properties")]
    
        public bool ScreenLeftSelected
        {
            get { return screenLeft; }
            set
            {
                screenLeft = value;
                SetScreenLeft(screenLeft);
            }
        }

        private void SetScreenLeft(bool selected)
        {
            this.rbS1LeftHalfButton.Active = selected;
        }

        [Category("My Properties"), DefaultValue(false), Description("ScreenRightSelected")]
     
        public bool ScreenRightSelected
        {
            get { return screenRight; }
            set
            {
                screenRight = value;
                SetScreenRight(screenRight);
            }
        }

        private void SetScreenRight(bool selected)
        {
            this.rbS1RightHalfButton.Active = selected;
        }

        #region Page Setup Elements Event Handlers

        private void rbS1FullScreenButton_GraphicButtonToggleEcho(object sender, EventArgs e)
        {
            // Switching the button off does nothing here, so the fields keep their last selection.
            if (this.rbS1FullScreenButton.Active)
            {
              
                this.rbS1LeftHalfButton.Active = false;
                this.rbS1RightHalfButton.Active = false;

                screenFull = true;
                screenLeft = false;
                screenRight = false;

                // Raised only when there are subscribers; the message uses the control's Name, not
                // ScreenName, so Name "screen1" gives "screen1:ScreenFull".
                if (BlewUp != null)
                {
                    // Invokes the delegates. 
                    BlewUp(this.Name + ":ScreenFull");
                }
            }
        }

        private void rbS1LeftHalfButton_GraphicButtonToggleEcho(object sender, EventArgs e)
        {
            if (this.rbS1LeftHalfButton.Active)
            {
             
                this.rbS1FullScreenButton.Active = false;
                this.rbS1RightHalfButton.Active = false;

                screenFull = false;
                screenLeft = true;
                screenRight = false;

                if (BlewUp != null)
                {
                    // Invokes the delegates. 
                    BlewUp(this.Name + ":ScreenLeft");
                }
            }
        }

        private void rbS1RightHalfButton_GraphicButtonToggleEcho(object sender, EventArgs e)
        {
            if (this.rbS1RightHalfButton.Active)
            {
                this.rbS1LeftHalfButton.Active = false;
                this.rbS1FullScreenButton.Active = false;

                screenFull = false;
                screenLeft = false;
                screenRight = true;

                if (BlewUp != null)
                {
                    // Invokes the delegates. 
                    BlewUp(this.Name + ":ScreenRight");
                }
            }
        }

        #endregion

    }
}
