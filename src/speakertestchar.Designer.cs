namespace kinectVoice
{
	partial class speakertestchar
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblfive;
		private System.Windows.Forms.Label lblfour;
		private System.Windows.Forms.Label lblthree;
		private System.Windows.Forms.Label lbltwo;
		private System.Windows.Forms.Label lblone;
		private System.Windows.Forms.TextBox txtbox;
		private System.Windows.Forms.Label lblguess;
		private System.Windows.Forms.Label lbltime;
		private System.Windows.Forms.Label lblfail;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnabort;
		
		/// <summary>
		/// Disposing resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(speakertestchar));
			this.label1 = new System.Windows.Forms.Label();
			this.lblfive = new System.Windows.Forms.Label();
			this.lblfour = new System.Windows.Forms.Label();
			this.lblthree = new System.Windows.Forms.Label();
			this.lbltwo = new System.Windows.Forms.Label();
			this.lblone = new System.Windows.Forms.Label();
			this.txtbox = new System.Windows.Forms.TextBox();
			this.lblguess = new System.Windows.Forms.Label();
			this.lbltime = new System.Windows.Forms.Label();
			this.lblfail = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnabort = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("新細明體", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(13, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(412, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "please pronounce the character 5 times in below:";
			// 
			// lblfive
			// 
			this.lblfive.AutoSize = true;
			this.lblfive.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lblfive.Location = new System.Drawing.Point(289, 217);
			this.lblfive.Name = "lblfive";
			this.lblfive.Size = new System.Drawing.Size(21, 22);
			this.lblfive.TabIndex = 26;
			this.lblfive.Text = "o";
			// 
			// lblfour
			// 
			this.lblfour.AutoSize = true;
			this.lblfour.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lblfour.Location = new System.Drawing.Point(236, 217);
			this.lblfour.Name = "lblfour";
			this.lblfour.Size = new System.Drawing.Size(21, 22);
			this.lblfour.TabIndex = 25;
			this.lblfour.Text = "h";
			// 
			// lblthree
			// 
			this.lblthree.AutoSize = true;
			this.lblthree.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lblthree.Location = new System.Drawing.Point(179, 217);
			this.lblthree.Name = "lblthree";
			this.lblthree.Size = new System.Drawing.Size(21, 22);
			this.lblthree.TabIndex = 24;
			this.lblthree.Text = "o";
			// 
			// lbltwo
			// 
			this.lbltwo.AutoSize = true;
			this.lbltwo.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lbltwo.Location = new System.Drawing.Point(121, 217);
			this.lbltwo.Name = "lbltwo";
			this.lbltwo.Size = new System.Drawing.Size(21, 22);
			this.lbltwo.TabIndex = 23;
			this.lbltwo.Text = "u";
			// 
			// lblone
			// 
			this.lblone.AutoSize = true;
			this.lblone.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lblone.Location = new System.Drawing.Point(57, 217);
			this.lblone.Name = "lblone";
			this.lblone.Size = new System.Drawing.Size(17, 22);
			this.lblone.TabIndex = 22;
			this.lblone.Text = "i";
			// 
			// txtbox
			// 
			this.txtbox.Font = new System.Drawing.Font("新細明體", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.txtbox.Location = new System.Drawing.Point(13, 52);
			this.txtbox.Multiline = true;
			this.txtbox.Name = "txtbox";
			this.txtbox.ReadOnly = true;
			this.txtbox.Size = new System.Drawing.Size(559, 107);
			this.txtbox.TabIndex = 21;
			// 
			// lblguess
			// 
			this.lblguess.AutoSize = true;
			this.lblguess.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lblguess.ForeColor = System.Drawing.Color.Red;
			this.lblguess.Location = new System.Drawing.Point(240, 283);
			this.lblguess.Name = "lblguess";
			this.lblguess.Size = new System.Drawing.Size(52, 16);
			this.lblguess.TabIndex = 27;
			this.lblguess.Text = "label2";
			// 
			// lbltime
			// 
			this.lbltime.AutoSize = true;
			this.lbltime.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lbltime.ForeColor = System.Drawing.Color.Red;
			this.lbltime.Location = new System.Drawing.Point(522, 221);
			this.lbltime.Name = "lbltime";
			this.lbltime.Size = new System.Drawing.Size(17, 16);
			this.lbltime.TabIndex = 28;
			this.lbltime.Text = "0";
			// 
			// lblfail
			// 
			this.lblfail.AutoSize = true;
			this.lblfail.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lblfail.ForeColor = System.Drawing.Color.Red;
			this.lblfail.Location = new System.Drawing.Point(522, 258);
			this.lblfail.Name = "lblfail";
			this.lblfail.Size = new System.Drawing.Size(17, 16);
			this.lblfail.TabIndex = 29;
			this.lblfail.Text = "0";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(433, 221);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 16);
			this.label3.TabIndex = 30;
			this.label3.Text = "Successes:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(434, 256);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 16);
			this.label4.TabIndex = 31;
			this.label4.Text = "Failed:";
			// 
			// btnabort
			// 
			this.btnabort.Location = new System.Drawing.Point(443, 292);
			this.btnabort.Name = "btnabort";
			this.btnabort.Size = new System.Drawing.Size(103, 55);
			this.btnabort.TabIndex = 45;
			this.btnabort.Text = "Abort";
			this.btnabort.UseVisualStyleBackColor = true;
			// 
			// speakertestchar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 361);
			this.Controls.Add(this.btnabort);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblfail);
			this.Controls.Add(this.lbltime);
			this.Controls.Add(this.lblguess);
			this.Controls.Add(this.lblfive);
			this.Controls.Add(this.lblfour);
			this.Controls.Add(this.lblthree);
			this.Controls.Add(this.lbltwo);
			this.Controls.Add(this.lblone);
			this.Controls.Add(this.txtbox);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "speakertestchar";
			this.Text = "Speaker for Characters Testing ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationClosing);
			this.Load += new System.EventHandler(this.speakertestchar_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
