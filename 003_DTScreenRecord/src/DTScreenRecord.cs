/*
 * A WinForms user control with two picture buttons, one that selects a screen and one that
 * records, whose images change on hover and click. Each button reports clicks through one event.
 * Hover handlers change a button's image only while that button is not active. A click first
 * resets both buttons through DeactivateScreen, then marks the clicked one active and raises
 * ScreenRecordSelected with the control's Name plus a suffix. The public properties set the group
 * box caption or force an image directly, without changing the active flags that the mouse
 * handlers check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace DTScreenRecord
{
    [System.ComponentModel.DefaultEvent("ScreenRecordSelected")]
    public partial class DTScreenRecord : UserControl
    {
        public DTScreenRecord()
        {
            InitializeComponent();
        }

        public delegate void ScreenRecordSelectedEventHandler(string msg);
        /// <summary>
        /// Backing delegate for ScreenRecordSelected; it stays null until a handler is added, which
        /// is why both click handlers test it before invoking.
        /// </summary>
        private ScreenRecordSelectedEventHandler ev;

        [Category("My Events")]
        [Description("My Events")]
        public event ScreenRecordSelectedEventHandler ScreenRecordSelected
        {
            // Synchronized locks the instance for each add and remove, so two threads subscribing
            // at once cannot lose a handler in the combine-and-assign step.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ev += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ev -= value; }
        }

        [Category("My Properties")]
        public string ScreenName
        {
            get { return displayName; }
            set 
            {
                // Stored before SetTitle runs, so the getter returns the same text the group box
                // shows.
                displayName = value;
                SetTitle(displayName);
            }
        }

        private void SetTitle(String name)
        {
            txtDisplay1.Text = name;
        }

        private bool customButton = false;
        [Category("My Properties")]
        [DefaultValue(false)]
        [Description("CustomButtonSelected")]
        public bool CustomButtonSelected
        {
            get { return customButton; }
            set 
            {
                // Only the image is swapped here; rbS1CustomScreenActive keeps its value, so while
                // it is false a later mouse leave puts the plain image back.
                customButton = value;
                SetCustomButton(customButton);
            }
        }

        private void SetCustomButton(bool selected)
        {
            if (selected)
                rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C_Active;
            else
                rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C;
        }

        private bool customRecordButton = false;
        [Category("My Properties")]
        [DefaultValue(false)]
        [Description("CustomButtonRecordSelected")]
        public bool CustomButtonRecordSelected
        {
            get { return customRecordButton; }
            set
            {
                customRecordButton = value;
                SetCustomRecordButton(customRecordButton);
            }
        }

        private void SetCustomRecordButton(bool selected)
        {
            if (selected)
                rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record_Active;
            else
                rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record;
        }

        /// <summary>
        /// Set by a click on the screen button and cleared by DeactivateScreen; while true, enter
        /// and leave keep the active image.
        /// </summary>
        bool rbS1CustomScreenActive = false;
        private void rbS1CustomButton_MouseLeave(object sender, EventArgs e)
        {
            if (!rbS1CustomScreenActive)
                rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C;
        }

        private void rbS1CustomButton_MouseEnter(object sender, EventArgs e)
        {
            if (!rbS1CustomScreenActive)
                rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C_Over;
        }

        private void rbS1CustomButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both buttons first leaves at most one active after any click; for example,
            // clicking record after screen highlights only record.
            DeactivateScreen();
            rbS1CustomScreenActive = true;
            rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C_Active;
            // The message is the control's Name plus a suffix, so a control named dt1 sends
            // "dt1:CustomScreen".
            if (ev != null)
            {
                // Invokes the delegates.
                ev(this.Name + ":CustomScreen");
            }         
        }

        private void rbS1CustomRecordButton_MouseEnter(object sender, EventArgs e)
        {
            if (!rbS1RecordActive)
                rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record_Over;
        }

        private void rbS1CustomRecordButton_MouseLeave(object sender, EventArgs e)
        {
            if (!rbS1RecordActive)
                rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record;
        }

        private void rbS1CustomRecordButton_MouseUp(object sender, MouseEventArgs e)
        {
            DeactivateScreen();
            // Same sequence as the screen button, ending with a ":CustomRecord" message.
            rbS1RecordActive = true;
            rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record_Active;
            if (ev != null)
            {
                // Invokes the delegates.
                ev(this.Name + ":CustomRecord");
            }         
        }

        bool rbS1RecordActive = false;
        /// <summary>
        /// Starting value for ScreenName; the designer caption stays on screen until ScreenName is
        /// set.
        /// </summary>
        string displayName = "Custom 0";

        /// <summary>
        /// Called only by the two click handlers, before one button is made active again.
        /// </summary>
        private void DeactivateScreen()
        {
            rbS1CustomScreenActive = false;
            rbS1RecordActive = false;
            rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C;
            rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record;
        }
    }
}
