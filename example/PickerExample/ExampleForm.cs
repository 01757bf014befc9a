// Example host: one form with one of each picker control; every message they raise is written
// to the console.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PickerExample
{
    /// <summary>
    /// Builds every control in the constructor, then adds them all to the form in one call at the
    /// end; Main runs the form on a single-threaded apartment thread.
    /// </summary>
    public class ExampleForm : Form
    {
        /// <summary>
        /// A field, unlike the other pickers, because jalroVik1_ScreenDroped has to reach it after
        /// a drop to set ScreenFullDroped.
        /// </summary>
        private JalroVik.JalroVik jalroVik1 = new JalroVik.JalroVik();

        public ExampleForm()
        {
            DTScreenSelect.DTScreenSelect dtScreenSelect1 = new DTScreenSelect.DTScreenSelect();
            dtScreenSelect1.Name = "dtScreenSelect1";
            dtScreenSelect1.ScreenName = "Screen 1";
            dtScreenSelect1.Location = new Point(10, 10);
            // The method group binds to the event's one-string delegate, so each message is
            // printed as it is raised.
            dtScreenSelect1.ScreenSelected += Console.WriteLine;

            DTScreenRecord.DTScreenRecord dtScreenRecord1 = new DTScreenRecord.DTScreenRecord();
            dtScreenRecord1.Name = "dtScreenRecord1";
            dtScreenRecord1.ScreenName = "Custom 1";
            dtScreenRecord1.Location = new Point(100, 10);
            dtScreenRecord1.ScreenRecordSelected += Console.WriteLine;

            ScreenControl.ScreenControl screenControl1 = new ScreenControl.ScreenControl();
            screenControl1.Name = "screenControl1";
            screenControl1.ScreenName = "Screen 2";
            screenControl1.Location = new Point(210, 10);
            screenControl1.BlewUp += Console.WriteLine;

            jalroVik1.Name = "jalroVik1";
            jalroVik1.ScreenName = "Screen 3";
            jalroVik1.Location = new Point(300, 10);
            // Uses its own handler instead of Console.WriteLine because a drop must also change
            // the control.
            jalroVik1.ScreenDroped += jalroVik1_ScreenDroped;

            // A drag that starts here carries text onto JalroVik.
            Label dragLabel = new Label();
            dragLabel.Text = "Drag me";
            dragLabel.BorderStyle = BorderStyle.FixedSingle;
            dragLabel.Location = new Point(100, 100);
            // MouseDown starts the drag at once, carrying the label's text with only the Copy
            // effect allowed.
            dragLabel.MouseDown += delegate { dragLabel.DoDragDrop(dragLabel.Text, DragDropEffects.Copy); };

            Text = "Picker example";
            ClientSize = new Size(390, 150);
            Controls.AddRange(new Control[] { dtScreenSelect1, dtScreenRecord1, screenControl1, jalroVik1, dragLabel });
        }

        private void jalroVik1_ScreenDroped(string msg)
        {
            Console.WriteLine(msg);
            // Only the final drop, such as "jalroVik1:ScreenFull:DragDrop", sets the flag; enter,
            // leave and mouse-up messages are only printed.
            if (msg.EndsWith(":DragDrop"))
            {
                jalroVik1.ScreenFullDroped = true;
            }
        }

        /// <summary>
        /// Windows Forms drag and drop needs a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ExampleForm());
        }
    }
}
