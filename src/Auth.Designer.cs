namespace Client.Driver
{
    partial class Auth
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
            this.info = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.validNum = new System.Windows.Forms.TextBox();
            this.btnOk = new PulseButton.PulseButton();
            this.SuspendLayout();
            // 
            // info
            // 
            this.info.Location = new System.Drawing.Point(6, 9);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(300, 16);
            this.info.TabIndex = 0;
            this.info.Text = "--";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "인증번호";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // validNum
            // 
            this.validNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.validNum.Location = new System.Drawing.Point(78, 32);
            this.validNum.MaxLength = 10;
            this.validNum.Name = "validNum";
            this.validNum.Size = new System.Drawing.Size(147, 21);
            this.validNum.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnOk.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnOk.CornerRadius = 3;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnOk.Location = new System.Drawing.Point(231, 31);
            this.btnOk.Name = "btnOk";
            this.btnOk.PulseSpeed = 1000F;
            this.btnOk.PulseWidth = 1;
            this.btnOk.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "확인";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Auth
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(312, 62);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.validNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Auth";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS 인증";
            this.Load += new System.EventHandler(this.Auth_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label info;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox validNum;
        private PulseButton.PulseButton btnOk;
    }
}
