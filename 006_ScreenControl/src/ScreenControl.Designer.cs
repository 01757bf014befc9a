namespace ScreenControl
{
    partial class ScreenControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenControl));
            this.txtDisplay1 = new System.Windows.Forms.GroupBox();
            this.rbS1RightHalfButton = new GraphicControls.GraphicToggleButton();
            this.rbS1FullScreenButton = new GraphicControls.GraphicToggleButton();
            this.rbS1LeftHalfButton = new GraphicControls.GraphicToggleButton();
            this.txtDisplay1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDisplay1
            // 
            this.txtDisplay1.BackColor = System.Drawing.Color.Transparent;
            this.txtDisplay1.Controls.Add(this.rbS1RightHalfButton);
            this.txtDisplay1.Controls.Add(this.rbS1FullScreenButton);
            this.txtDisplay1.Controls.Add(this.rbS1LeftHalfButton);
            this.txtDisplay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplay1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDisplay1.Location = new System.Drawing.Point(3, 3);
            this.txtDisplay1.Name = "txtDisplay1";
            this.txtDisplay1.Size = new System.Drawing.Size(71, 120);
            this.txtDisplay1.TabIndex = 61;
            this.txtDisplay1.TabStop = false;
            this.txtDisplay1.Text = " Display   ";
            // 
            // rbS1RightHalfButton
            // 
            this.rbS1RightHalfButton.Font = new System.Drawing.Font("Arial Rounded MT Bold", 24F, System.Drawing.FontStyle.Bold);
            this.rbS1RightHalfButton.Location = new System.Drawing.Point(35, 65);
            this.rbS1RightHalfButton.Name = "rbS1RightHalfButton";
            this.rbS1RightHalfButton.NormalImage = ((System.Drawing.Image)(resources.GetObject("rbS1RightHalfButton.NormalImage")));
            this.rbS1RightHalfButton.OverImage = ((System.Drawing.Image)(resources.GetObject("rbS1RightHalfButton.OverImage")));
            this.rbS1RightHalfButton.PressedImage = ((System.Drawing.Image)(resources.GetObject("rbS1RightHalfButton.PressedImage")));
            this.rbS1RightHalfButton.Size = new System.Drawing.Size(32, 49);
            this.rbS1RightHalfButton.TabIndex = 53;
            this.rbS1RightHalfButton.Text = "R";
            this.rbS1RightHalfButton.UseVisualStyleBackColor = true;
            this.rbS1RightHalfButton.GraphicButtonToggleEcho += new System.EventHandler(this.rbS1RightHalfButton_GraphicButtonToggleEcho);
            // 
            // rbS1FullScreenButton
            // 
            this.rbS1FullScreenButton.Font = new System.Drawing.Font("Arial Rounded MT Bold", 24F, System.Drawing.FontStyle.Bold);
            this.rbS1FullScreenButton.Location = new System.Drawing.Point(3, 14);
            this.rbS1FullScreenButton.Name = "rbS1FullScreenButton";
            this.rbS1FullScreenButton.NormalImage = ((System.Drawing.Image)(resources.GetObject("rbS1FullScreenButton.NormalImage")));
            this.rbS1FullScreenButton.OverImage = ((System.Drawing.Image)(resources.GetObject("rbS1FullScreenButton.OverImage")));
            this.rbS1FullScreenButton.PressedImage = ((System.Drawing.Image)(resources.GetObject("rbS1FullScreenButton.PressedImage")));
            this.rbS1FullScreenButton.Size = new System.Drawing.Size(63, 49);
            this.rbS1FullScreenButton.TabIndex = 51;
            this.rbS1FullScreenButton.Text = "1";
            this.rbS1FullScreenButton.UseCompatibleTextRendering = true;
            this.rbS1FullScreenButton.UseVisualStyleBackColor = true;
            this.rbS1FullScreenButton.GraphicButtonToggleEcho += new System.EventHandler(this.rbS1FullScreenButton_GraphicButtonToggleEcho);
            // 
            // rbS1LeftHalfButton
            // 
            this.rbS1LeftHalfButton.Font = new System.Drawing.Font("Arial Rounded MT Bold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbS1LeftHalfButton.Location = new System.Drawing.Point(3, 65);
            this.rbS1LeftHalfButton.Name = "rbS1LeftHalfButton";
            this.rbS1LeftHalfButton.NormalImage = ((System.Drawing.Image)(resources.GetObject("rbS1LeftHalfButton.NormalImage")));
            this.rbS1LeftHalfButton.OverImage = ((System.Drawing.Image)(resources.GetObject("rbS1LeftHalfButton.OverImage")));
            this.rbS1LeftHalfButton.PressedImage = ((System.Drawing.Image)(resources.GetObject("rbS1LeftHalfButton.PressedImage")));
            this.rbS1LeftHalfButton.Size = new System.Drawing.Size(31, 49);
            this.rbS1LeftHalfButton.TabIndex = 52;
            this.rbS1LeftHalfButton.Text = "L";
            this.rbS1LeftHalfButton.UseVisualStyleBackColor = true;
            this.rbS1LeftHalfButton.GraphicButtonToggleEcho += new System.EventHandler(this.rbS1LeftHalfButton_GraphicButtonToggleEcho);
            // 
            // ScreenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtDisplay1);
            this.Name = "ScreenControl";
            this.Size = new System.Drawing.Size(79, 128);
            this.txtDisplay1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Windows.Forms.GroupBox txtDisplay1;
        private GraphicControls.GraphicToggleButton rbS1RightHalfButton;
        private GraphicControls.GraphicToggleButton rbS1FullScreenButton;
        private GraphicControls.GraphicToggleButton rbS1LeftHalfButton;

    }
}
