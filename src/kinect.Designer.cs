namespace kinectVoice
{
    partial class kinect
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kinect));
            this.btnstop = new System.Windows.Forms.Button();
            this.txtbox = new System.Windows.Forms.TextBox();
            this.btnset = new System.Windows.Forms.Button();
            this.btnchoose = new System.Windows.Forms.Button();
            this.lblnum = new System.Windows.Forms.Label();
            this.lble = new System.Windows.Forms.Label();
            this.lbld = new System.Windows.Forms.Label();
            this.lblc = new System.Windows.Forms.Label();
            this.lblb = new System.Windows.Forms.Label();
            this.lbla = new System.Windows.Forms.Label();
            this.lblcom = new System.Windows.Forms.Label();
            this.lblfive = new System.Windows.Forms.Label();
            this.lblfour = new System.Windows.Forms.Label();
            this.lblthree = new System.Windows.Forms.Label();
            this.lbltwo = new System.Windows.Forms.Label();
            this.lblone = new System.Windows.Forms.Label();
            this.btnconf = new System.Windows.Forms.Button();
            this.lblmd = new System.Windows.Forms.Label();
            this.btncr = new System.Windows.Forms.Button();
            this.btnmin = new System.Windows.Forms.Button();
            this.noicon = new System.Windows.Forms.NotifyIcon(this.components);
            this.slinklbl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btnstop
            // 
            this.btnstop.Location = new System.Drawing.Point(652, 404);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(119, 74);
            this.btnstop.TabIndex = 0;
            this.btnstop.Text = "Exit";
            this.btnstop.UseVisualStyleBackColor = true;
            // 
            // txtbox
            // 
            this.txtbox.Font = new System.Drawing.Font("新細明體", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtbox.Location = new System.Drawing.Point(13, 35);
            this.txtbox.Multiline = true;
            this.txtbox.Name = "txtbox";
            this.txtbox.ReadOnly = true;
            this.txtbox.Size = new System.Drawing.Size(758, 107);
            this.txtbox.TabIndex = 1;
            // 
            // btnset
            // 
            this.btnset.Location = new System.Drawing.Point(362, 387);
            this.btnset.Name = "btnset";
            this.btnset.Size = new System.Drawing.Size(100, 46);
            this.btnset.TabIndex = 29;
            this.btnset.Text = "set command";
            this.btnset.UseVisualStyleBackColor = true;
            // 
            // btnchoose
            // 
            this.btnchoose.Location = new System.Drawing.Point(541, 328);
            this.btnchoose.Name = "btnchoose";
            this.btnchoose.Size = new System.Drawing.Size(100, 46);
            this.btnchoose.TabIndex = 28;
            this.btnchoose.Text = "choose command";
            this.btnchoose.UseVisualStyleBackColor = true;
            // 
            // lblnum
            // 
            this.lblnum.AutoSize = true;
            this.lblnum.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblnum.Location = new System.Drawing.Point(184, 330);
            this.lblnum.Name = "lblnum";
            this.lblnum.Size = new System.Drawing.Size(0, 22);
            this.lblnum.TabIndex = 27;
            // 
            // lble
            // 
            this.lble.AutoSize = true;
            this.lble.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lble.Location = new System.Drawing.Point(597, 258);
            this.lble.Name = "lble";
            this.lble.Size = new System.Drawing.Size(129, 12);
            this.lble.TabIndex = 26;
            this.lble.Text = "mouse double left clic";
            // 
            // lbld
            // 
            this.lbld.AutoSize = true;
            this.lbld.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbld.Location = new System.Drawing.Point(445, 258);
            this.lbld.Name = "lbld";
            this.lbld.Size = new System.Drawing.Size(129, 12);
            this.lbld.TabIndex = 25;
            this.lbld.Text = "mouse double left clic";
            // 
            // lblc
            // 
            this.lblc.AutoSize = true;
            this.lblc.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblc.Location = new System.Drawing.Point(300, 259);
            this.lblc.Name = "lblc";
            this.lblc.Size = new System.Drawing.Size(129, 12);
            this.lblc.TabIndex = 24;
            this.lblc.Text = "mouse double left clic";
            // 
            // lblb
            // 
            this.lblb.AutoSize = true;
            this.lblb.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblb.Location = new System.Drawing.Point(161, 261);
            this.lblb.Name = "lblb";
            this.lblb.Size = new System.Drawing.Size(129, 12);
            this.lblb.TabIndex = 23;
            this.lblb.Text = "mouse double left clic";
            // 
            // lbla
            // 
            this.lbla.AutoSize = true;
            this.lbla.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbla.Location = new System.Drawing.Point(19, 262);
            this.lbla.Name = "lbla";
            this.lbla.Size = new System.Drawing.Size(129, 12);
            this.lbla.TabIndex = 22;
            this.lbla.Text = "mouse double left clic";
            // 
            // lblcom
            // 
            this.lblcom.AutoSize = true;
            this.lblcom.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblcom.Location = new System.Drawing.Point(260, 337);
            this.lblcom.Name = "lblcom";
            this.lblcom.Size = new System.Drawing.Size(66, 22);
            this.lblcom.TabIndex = 21;
            this.lblcom.Text = "label1";
            // 
            // lblfive
            // 
            this.lblfive.AutoSize = true;
            this.lblfive.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblfive.Location = new System.Drawing.Point(645, 205);
            this.lblfive.Name = "lblfive";
            this.lblfive.Size = new System.Drawing.Size(21, 22);
            this.lblfive.TabIndex = 20;
            this.lblfive.Text = "o";
            // 
            // lblfour
            // 
            this.lblfour.AutoSize = true;
            this.lblfour.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblfour.Location = new System.Drawing.Point(495, 208);
            this.lblfour.Name = "lblfour";
            this.lblfour.Size = new System.Drawing.Size(21, 22);
            this.lblfour.TabIndex = 19;
            this.lblfour.Text = "h";
            // 
            // lblthree
            // 
            this.lblthree.AutoSize = true;
            this.lblthree.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblthree.Location = new System.Drawing.Point(347, 200);
            this.lblthree.Name = "lblthree";
            this.lblthree.Size = new System.Drawing.Size(21, 22);
            this.lblthree.TabIndex = 18;
            this.lblthree.Text = "o";
            // 
            // lbltwo
            // 
            this.lbltwo.AutoSize = true;
            this.lbltwo.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbltwo.Location = new System.Drawing.Point(212, 200);
            this.lbltwo.Name = "lbltwo";
            this.lbltwo.Size = new System.Drawing.Size(21, 22);
            this.lbltwo.TabIndex = 17;
            this.lbltwo.Text = "u";
            // 
            // lblone
            // 
            this.lblone.AutoSize = true;
            this.lblone.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblone.Location = new System.Drawing.Point(76, 203);
            this.lblone.Name = "lblone";
            this.lblone.Size = new System.Drawing.Size(17, 22);
            this.lblone.TabIndex = 16;
            this.lblone.Text = "i";
            // 
            // btnconf
            // 
            this.btnconf.Location = new System.Drawing.Point(10, 404);
            this.btnconf.Name = "btnconf";
            this.btnconf.Size = new System.Drawing.Size(119, 74);
            this.btnconf.TabIndex = 30;
            this.btnconf.Text = "Reset Configuration ";
            this.btnconf.UseVisualStyleBackColor = true;
            // 
            // lblmd
            // 
            this.lblmd.AutoSize = true;
            this.lblmd.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblmd.ForeColor = System.Drawing.Color.Red;
            this.lblmd.Location = new System.Drawing.Point(652, 342);
            this.lblmd.Name = "lblmd";
            this.lblmd.Size = new System.Drawing.Size(123, 16);
            this.lblmd.TabIndex = 40;
            this.lblmd.Text = "mouse dragging";
            // 
            // btncr
            // 
            this.btncr.Location = new System.Drawing.Point(529, 428);
            this.btncr.Name = "btncr";
            this.btncr.Size = new System.Drawing.Size(100, 46);
            this.btncr.TabIndex = 41;
            this.btncr.Text = "Command Reset";
            this.btncr.UseVisualStyleBackColor = true;
            // 
            // btnmin
            // 
            this.btnmin.Location = new System.Drawing.Point(13, 303);
            this.btnmin.Name = "btnmin";
            this.btnmin.Size = new System.Drawing.Size(119, 74);
            this.btnmin.TabIndex = 42;
            this.btnmin.Text = "Minimize in Taskbar";
            this.btnmin.UseVisualStyleBackColor = true;
            // 
            // noicon
            // 
            this.noicon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.noicon.BalloonTipText = "in here";
            this.noicon.BalloonTipTitle = "Kinect Voice Recognition";
            this.noicon.Icon = ((System.Drawing.Icon)(resources.GetObject("noicon.Icon")));
            this.noicon.Text = "Minimize in Taskbar";
            this.noicon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.noicon_MouseHover);
            // 
            // slinklbl
            // 
            this.slinklbl.AutoSize = true;
            this.slinklbl.Location = new System.Drawing.Point(497, 478);
            this.slinklbl.Name = "slinklbl";
            this.slinklbl.Size = new System.Drawing.Size(154, 12);
            this.slinklbl.TabIndex = 43;
            this.slinklbl.TabStop = true;
            this.slinklbl.Text = "Developed by Jordan Blake";
            this.slinklbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.slinklbl_LinkClicked);
            // 
            // kinect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 493);
            this.Controls.Add(this.slinklbl);
            this.Controls.Add(this.btnmin);
            this.Controls.Add(this.btncr);
            this.Controls.Add(this.lblmd);
            this.Controls.Add(this.btnconf);
            this.Controls.Add(this.btnset);
            this.Controls.Add(this.btnchoose);
            this.Controls.Add(this.lblnum);
            this.Controls.Add(this.lble);
            this.Controls.Add(this.lbld);
            this.Controls.Add(this.lblc);
            this.Controls.Add(this.lblb);
            this.Controls.Add(this.lbla);
            this.Controls.Add(this.lblcom);
            this.Controls.Add(this.lblfive);
            this.Controls.Add(this.lblfour);
            this.Controls.Add(this.lblthree);
            this.Controls.Add(this.lbltwo);
            this.Controls.Add(this.lblone);
            this.Controls.Add(this.txtbox);
            this.Controls.Add(this.btnstop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kinect";
            this.Text = "Kinect Voice Recognition";
            this.Load += new System.EventHandler(this.kinect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnstop;
        private System.Windows.Forms.TextBox txtbox;
        private System.Windows.Forms.Button btnset;
        private System.Windows.Forms.Button btnchoose;
        private System.Windows.Forms.Label lblnum;
        private System.Windows.Forms.Label lble;
        private System.Windows.Forms.Label lbld;
        private System.Windows.Forms.Label lblc;
        private System.Windows.Forms.Label lblb;
        private System.Windows.Forms.Label lbla;
        private System.Windows.Forms.Label lblcom;
        private System.Windows.Forms.Label lblfive;
        private System.Windows.Forms.Label lblfour;
        private System.Windows.Forms.Label lblthree;
        private System.Windows.Forms.Label lbltwo;
        private System.Windows.Forms.Label lblone;
        private System.Windows.Forms.Button btnconf;
        private System.Windows.Forms.Label lblmd;
        private System.Windows.Forms.Button btncr;
        private System.Windows.Forms.Button btnmin;
        private System.Windows.Forms.NotifyIcon noicon;
        internal System.Windows.Forms.LinkLabel slinklbl;
    }
}
