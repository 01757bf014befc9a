// Stand-in for the outside GraphicControls library, which no package registry serves: a button
// that toggles on each click and shows one of three images for its state.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphicControls
{
    public class GraphicToggleButton : Button
    {
        private Image normalImage;
        private Image overImage;
        private Image pressedImage;
        private bool active;
        private bool over;

        /// <summary>
        /// Raised after a click has flipped Active.
        /// </summary>
        public event EventHandler GraphicButtonToggleEcho;

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; ShowState(); }
        }

        public Image OverImage
        {
            get { return overImage; }
            set { overImage = value; ShowState(); }
        }

        public Image PressedImage
        {
            get { return pressedImage; }
            set { pressedImage = value; ShowState(); }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; ShowState(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            over = true;
            ShowState();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            over = false;
            ShowState();
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Active = !Active;
            if (GraphicButtonToggleEcho != null)
            {
                GraphicButtonToggleEcho(this, e);
            }
        }

        private void ShowState()
        {
            Image = active ? pressedImage : (over ? overImage : normalImage);
        }
    }
}
