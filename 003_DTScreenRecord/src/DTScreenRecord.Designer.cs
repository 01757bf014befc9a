using DTScreenRecord.Properties;

namespace DTScreenRecord
{
    partial class DTScreenRecord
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

        private void InitializeComponent()
        {
            this.txtDisplay1 = new System.Windows.Forms.GroupBox();
            this.rbS1CustomRecordButton = new System.Windows.Forms.PictureBox();
            this.rbS1CustomButton = new System.Windows.Forms.PictureBox();
            this.txtDisplay1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1CustomRecordButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1CustomButton)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDisplay1
            // 
            this.txtDisplay1.Controls.Add(this.rbS1CustomRecordButton);
            this.txtDisplay1.Controls.Add(this.rbS1CustomButton);
            this.txtDisplay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplay1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDisplay1.Location = new System.Drawing.Point(3, 3);
            this.txtDisplay1.Name = "txtDisplay1";
            this.txtDisplay1.Size = new System.Drawing.Size(81, 57);
            this.txtDisplay1.TabIndex = 64;
            this.txtDisplay1.TabStop = false;
            this.txtDisplay1.Text = "  Custom   ";
            // 
            // rbS1CustomRecordButton
            // 
            this.rbS1CustomRecordButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Record;
            this.rbS1CustomRecordButton.Location = new System.Drawing.Point(50, 29);
            this.rbS1CustomRecordButton.Name = "rbS1CustomRecordButton";
            this.rbS1CustomRecordButton.Size = new System.Drawing.Size(17, 16);
            this.rbS1CustomRecordButton.TabIndex = 1;
            this.rbS1CustomRecordButton.TabStop = false;
            this.rbS1CustomRecordButton.MouseLeave += new System.EventHandler(this.rbS1CustomRecordButton_MouseLeave);
            this.rbS1CustomRecordButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbS1CustomRecordButton_MouseUp);
            this.rbS1CustomRecordButton.MouseEnter += new System.EventHandler(this.rbS1CustomRecordButton_MouseEnter);
            // 
            // rbS1CustomButton
            // 
            this.rbS1CustomButton.BackgroundImage = global::DTScreenRecord.Properties.Resources.Display1C;
            this.rbS1CustomButton.Location = new System.Drawing.Point(6, 19);
            this.rbS1CustomButton.Name = "rbS1CustomButton";
            this.rbS1CustomButton.Size = new System.Drawing.Size(34, 28);
            this.rbS1CustomButton.TabIndex = 0;
            this.rbS1CustomButton.TabStop = false;
            this.rbS1CustomButton.MouseLeave += new System.EventHandler(this.rbS1CustomButton_MouseLeave);
            this.rbS1CustomButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbS1CustomButton_MouseUp);
            this.rbS1CustomButton.MouseEnter += new System.EventHandler(this.rbS1CustomButton_MouseEnter);
            // 
            // DTScreenRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDisplay1);
            this.Name = "DTScreenRecord";
            this.Size = new System.Drawing.Size(96, 70);
            this.txtDisplay1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbS1CustomRecordButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbS1CustomButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox txtDisplay1;
        private System.Windows.Forms.PictureBox rbS1CustomRecordButton;
        private System.Windows.Forms.PictureBox rbS1CustomButton;    


    }
}
