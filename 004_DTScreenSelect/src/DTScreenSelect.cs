/*
 * A WinForms user control that offers three picture-box buttons (full screen, left half and right
 * half) inside a group box whose caption shows a screen name. Moving the mouse over a button shows
 * a hover image, unless that button is the active one. Releasing the mouse on a button clears
 * every active flag and image, marks that button active, and raises ScreenSelected. The three
 * public bool properties only store a value and swap that button's image; they never touch the
 * active flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DTScreenSelect.Properties;

namespace DTScreenSelect
{
    [DefaultEvent("ScreenSelected")]
    public partial class DTScreenSelect : UserControl
    {
        /// <summary>
        /// Subscribers receive the control's Name joined to a fixed suffix, for example
        /// "sel1:ScreenLeft" for a control named sel1.
        /// </summary>
        public delegate void ScreenSelectedEventHandler(string msg);

        /// <summary>
        /// Backing fields for the designer-facing Selected properties, kept apart from the
        /// click-driven active flags below.
        /// </summary>
        private bool screenFull;
        private bool screenLeft;
        private bool screenRight;
        //my events
        [Description("My Events")]
        [Category("My Events")]
        public event ScreenSelectedEventHandler ScreenSelected;

        /// <summary>
        /// Until ScreenName is assigned, the group box keeps the caption set in InitializeComponent
        /// rather than this default.
        /// </summary>
        private string displayName = "Screen 0";
        /// <summary>
        /// At most one of these flags is true after any MouseUp, because DeactivateScreen clears
        /// all three before one is set.
        /// </summary>
        private bool rbS1FullScreenActive = false;
        private bool rbS1LeftHalfActive = false;
        private bool rbS1RightHalfActive = false;

        public DTScreenSelect()
        {
            InitializeComponent();
        }

        //my properties
        [Category("My Properties")]
        public string ScreenName
        {
            get { return displayName; }
            set
            {
                displayName = value;
                // The group box caption is the only place the name is shown.
                this.SetTitle(displayName);
            }
        }

        private void SetTitle(string name)
        {
            txtDisplay1.Text = name;
        }


        [Category("My Properties")]
        [DefaultValue(false)]
        [Description("ScreenFullSelected")]
        public bool ScreenFullSelected
        {
            get { return screenFull; }
            set
            {
                screenFull = value;
                // Only the image changes, so a later MouseLeave on an inactive button swaps this
                // image back to the plain one.
                this.SetScreenFull(screenFull);
            }
        }

        private void SetScreenFull(bool selected)
        {
            if(selected)
                this.rbS1FullScreenButton.BackgroundImage = (Image)Resources.Display1_Active;
            else
                this.rbS1FullScreenButton.BackgroundImage = (Image)Resources.Display1; 
        }


        [Category("My Properties")]
        [DefaultValue(false)]
        [Description("ScreenLeftSelected")]
        public bool ScreenLeftSelected
        {
            get { return screenLeft; }
            set
            {
                screenLeft = value;
                this.SetScreenLeft(screenLeft);
            }
        }

        private void SetScreenLeft(bool selected)
        {
            if(selected)
                this.rbS1LeftHalfButton.BackgroundImage = (Image)Resources.Display1L_Active;
            else
                this.rbS1LeftHalfButton.BackgroundImage = (Image)Resources.Display1L;

        }



        [Category("My Properties")]
        [DefaultValue(false)]
        [Description("ScreenRightSelected")]
        public bool ScreenRightSelected
        {
            get { return screenRight; }
            set
            {
                screenRight = value;
                this.SetScreenRight(screenRight);
            }
        }

        private void SetScreenRight(bool selected)
        {
            // The right-half button uses the same images as the left-half button.
            if(selected)
                this.rbS1RightHalfButton.BackgroundImage = (Image)Resources.Display1L_Active;
            else
                this.rbS1RightHalfButton.BackgroundImage = (Image)Resources.Display1L;

        }


        /// <summary>
        /// The active button keeps its active image when the pointer leaves, because the plain
        /// image is restored only while it is inactive.
        /// </summary>
        private void rbS1FullScreenButton_MouseLeave(object sender, EventArgs e)
        {
            if(!rbS1FullScreenActive)
                this.rbS1FullScreenButton.BackgroundImage = (Image)Resources.Display1;
        }

        private void rbS1FullScreenButton_MouseEnter(object sender, EventArgs e)
        {
            if (!rbS1FullScreenActive)
                this.rbS1FullScreenButton.BackgroundImage = (Image)Resources.Display1_Over;
        }

        private void rbS1FullScreenButton_MouseUp(object sender, MouseEventArgs e)
        {
            // DeactivateScreen must run first: it resets all flags and images, so running it after
            // these lines would undo the selection just made.
            this.DeactivateScreen();
            this.rbS1FullScreenActive = true;
            this.rbS1FullScreenButton.BackgroundImage = (Image)Resources.Display1_Active;

            // With no subscribers the click still changes the images but raises nothing; the
            // message uses the control's Name, not ScreenName.
            if (ScreenSelected != null)
            {
                this.ScreenSelected(this.Name + ":ScreenFull");
            }
        }

        private void rbS1LeftHalfButton_MouseEnter(object sender, EventArgs e)
        {
            if (!rbS1LeftHalfActive)
                this.rbS1LeftHalfButton.BackgroundImage = (Image)Resources.Display1L_Over;
        }

        private void rbS1LeftHalfButton_MouseLeave(object sender, EventArgs e)
        {
            if (!rbS1LeftHalfActive)
                this.rbS1LeftHalfButton.BackgroundImage = (Image)Resources.Display1L;
        }

        private void rbS1LeftHalfButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.DeactivateScreen();
            this.rbS1LeftHalfActive = true;
            this.rbS1LeftHalfButton.BackgroundImage = (Image)Resources.Display1L_Active;

            if (ScreenSelected != null)
            {
                // For a control named sel1 this raises "sel1:ScreenLeft".
                this.ScreenSelected(this.Name + ":ScreenLeft");
            }
        }


        private void rbS1RightHalfButton_MouseEnter(object sender, EventArgs e)
        {
            if (!rbS1RightHalfActive)
                this.rbS1RightHalfButton.BackgroundImage = (Image)Resources.Display1L_Over;
        }

        private void rbS1RightHalfButton_MouseLeave(object sender, EventArgs e)
        {
            if (!rbS1RightHalfActive)
                this.rbS1RightHalfButton.BackgroundImage = (Image)Resources.Display1L;
        }

        private void rbS1RightHalfButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.DeactivateScreen();
            this.rbS1RightHalfActive = true;
            this.rbS1RightHalfButton.BackgroundImage = (Image)Resources.Display1L_Active;

            if (ScreenSelected != null)
            {
                this.ScreenSelected(this.Name + ":ScreenRight");
            }
        }

        /// <summary>
        /// Resets only the click state and images; screenFull, screenLeft and screenRight keep
        /// whatever values were last assigned.
        /// </summary>
        private void DeactivateScreen()
        {
            this.rbS1FullScreenActive = false;
            this.rbS1LeftHalfActive = false;
            this.rbS1RightHalfActive = false;

            this.rbS1FullScreenButton.BackgroundImage = (Image)Resources.Display1;
            this.rbS1LeftHalfButton.BackgroundImage = (Image)Resources.Display1L;
            this.rbS1RightHalfButton.BackgroundImage = (Image)Resources.Display1L;
        }
    }
}
