namespace DTScreenSelect
{
    partial class DTScreenSelect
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
            this.rbS1FullScreenButton = new System.Windows.Forms.PictureBox();
            this.rbS1LeftHalfButton = new System.Windows.Forms.PictureBox();
            this.rbS1RightHalfButton = new System.Windows.Forms.PictureBox();
            this.txtDisplay1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1FullScreenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1LeftHalfButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1RightHalfButton)).BeginInit();
            this.txtDisplay1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbS1FullScreenButton
            // 
            this.rbS1FullScreenButton.BackgroundImage = global::DTScreenSelect.Properties.Resources.Display1;
            this.rbS1FullScreenButton.Location = new System.Drawing.Point(3, 15);
            this.rbS1FullScreenButton.Name = "rbS1FullScreenButton";
            this.rbS1FullScreenButton.Size = new System.Drawing.Size(63, 49);
            this.rbS1FullScreenButton.TabIndex = 0;
            this.rbS1FullScreenButton.TabStop = false;
            this.rbS1FullScreenButton.MouseLeave += new System.EventHandler(this.rbS1FullScreenButton_MouseLeave);
            this.rbS1FullScreenButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbS1FullScreenButton_MouseUp);
            this.rbS1FullScreenButton.MouseEnter += new System.EventHandler(this.rbS1FullScreenButton_MouseEnter);
            // 
            // rbS1LeftHalfButton
            // 
            this.rbS1LeftHalfButton.BackgroundImage = global::DTScreenSelect.Properties.Resources.Display1L;
            this.rbS1LeftHalfButton.Location = new System.Drawing.Point(3, 66);
            this.rbS1LeftHalfButton.Name = "rbS1LeftHalfButton";
            this.rbS1LeftHalfButton.Size = new System.Drawing.Size(31, 49);
            this.rbS1LeftHalfButton.TabIndex = 1;
            this.rbS1LeftHalfButton.TabStop = false;
            this.rbS1LeftHalfButton.MouseLeave += new System.EventHandler(this.rbS1LeftHalfButton_MouseLeave);
            this.rbS1LeftHalfButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbS1LeftHalfButton_MouseUp);
            this.rbS1LeftHalfButton.MouseEnter += new System.EventHandler(this.rbS1LeftHalfButton_MouseEnter);
            // 
            // rbS1RightHalfButton
            // 
            this.rbS1RightHalfButton.BackgroundImage = global::DTScreenSelect.Properties.Resources.Display1L;
            this.rbS1RightHalfButton.Location = new System.Drawing.Point(35, 66);
            this.rbS1RightHalfButton.Name = "rbS1RightHalfButton";
            this.rbS1RightHalfButton.Size = new System.Drawing.Size(31, 49);
            this.rbS1RightHalfButton.TabIndex = 2;
            this.rbS1RightHalfButton.TabStop = false;
            this.rbS1RightHalfButton.MouseLeave += new System.EventHandler(this.rbS1RightHalfButton_MouseLeave);
            this.rbS1RightHalfButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbS1RightHalfButton_MouseUp);
            this.rbS1RightHalfButton.MouseEnter += new System.EventHandler(this.rbS1RightHalfButton_MouseEnter);
            // 
            // txtDisplay1
            // 
            this.txtDisplay1.BackColor = System.Drawing.Color.Transparent;
            this.txtDisplay1.Controls.Add(this.rbS1FullScreenButton);
            this.txtDisplay1.Controls.Add(this.rbS1RightHalfButton);
            this.txtDisplay1.Controls.Add(this.rbS1LeftHalfButton);
            this.txtDisplay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplay1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDisplay1.Location = new System.Drawing.Point(3, 3);
            this.txtDisplay1.Name = "txtDisplay1";
            this.txtDisplay1.Size = new System.Drawing.Size(71, 120);
            this.txtDisplay1.TabIndex = 62;
            this.txtDisplay1.TabStop = false;
            this.txtDisplay1.Text = "        1     ";
            // 
            // DTScreenSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtDisplay1);
            this.Name = "DTScreenSelect";
            this.Size = new System.Drawing.Size(79, 128);
            ((System.ComponentModel.ISupportInitialize)(this.rbS1FullScreenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1LeftHalfButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1RightHalfButton)).EndInit();
            this.txtDisplay1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox rbS1FullScreenButton;
        private System.Windows.Forms.PictureBox rbS1LeftHalfButton;
        private System.Windows.Forms.PictureBox rbS1RightHalfButton;
        private System.Windows.Forms.GroupBox txtDisplay1;
    }
}
