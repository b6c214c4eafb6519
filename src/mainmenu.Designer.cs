namespace kinectVoice
{
    partial class mainmenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnkinect = new System.Windows.Forms.Button();
            this.btnspeaker = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnkinect
            // 
            this.btnkinect.Location = new System.Drawing.Point(30, 30);
            this.btnkinect.Name = "btnkinect";
            this.btnkinect.Size = new System.Drawing.Size(119, 74);
            this.btnkinect.TabIndex = 0;
            this.btnkinect.Text = "Kinect";
            this.btnkinect.UseVisualStyleBackColor = true;
            // 
            // btnspeaker
            // 
            this.btnspeaker.Location = new System.Drawing.Point(190, 30);
            this.btnspeaker.Name = "btnspeaker";
            this.btnspeaker.Size = new System.Drawing.Size(119, 74);
            this.btnspeaker.TabIndex = 1;
            this.btnspeaker.Text = "Speaker";
            this.btnspeaker.UseVisualStyleBackColor = true;
            // 
            // mainmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 134);
            this.Controls.Add(this.btnspeaker);
            this.Controls.Add(this.btnkinect);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mainmenu";
            this.Text = "Kinect Voice Recognition";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnkinect;
        private System.Windows.Forms.Button btnspeaker;
    }
}
