namespace Client.Driver
{
    partial class DriverChange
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nowInfo = new System.Windows.Forms.Label();
            this.btnReg = new PulseButton.PulseButton();
            this.changeType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.TextBox();
            this.changeWhy = new System.Windows.Forms.ComboBox();
            this.uDriverOpenType = new Client.Driver.DriverOpenType();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nowInfo);
            this.groupBox1.Controls.Add(this.btnReg);
            this.groupBox1.Controls.Add(this.changeType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.changeWhy);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(4, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 63);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "기사상태변경";
            // 
            // nowInfo
            // 
            this.nowInfo.AutoSize = true;
            this.nowInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nowInfo.Location = new System.Drawing.Point(78, 18);
            this.nowInfo.Name = "nowInfo";
            this.nowInfo.Size = new System.Drawing.Size(17, 12);
            this.nowInfo.TabIndex = 350;
            this.nowInfo.Text = "--";
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(611, 37);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Oval;
            this.btnReg.Size = new System.Drawing.Size(75, 22);
            this.btnReg.TabIndex = 349;
            this.btnReg.Text = "상태변경";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // changeType
            // 
            this.changeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.changeType.FormattingEnabled = true;
            this.changeType.Location = new System.Drawing.Point(265, 13);
            this.changeType.Name = "changeType";
            this.changeType.Size = new System.Drawing.Size(113, 20);
            this.changeType.TabIndex = 348;
            this.changeType.SelectionChangeCommitted += new System.EventHandler(this.changeType_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Azure;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(193, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 347;
            this.label2.Text = "변경할상태";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 346;
            this.label1.Text = "사유";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Azure;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(6, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 21);
            this.label13.TabIndex = 345;
            this.label13.Text = "변경전상태";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memo.Location = new System.Drawing.Point(193, 37);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(416, 21);
            this.memo.TabIndex = 3;
            // 
            // changeWhy
            // 
            this.changeWhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.changeWhy.Enabled = false;
            this.changeWhy.FormattingEnabled = true;
            this.changeWhy.Location = new System.Drawing.Point(78, 37);
            this.changeWhy.Name = "changeWhy";
            this.changeWhy.Size = new System.Drawing.Size(113, 20);
            this.changeWhy.TabIndex = 2;
            // 
            // uDriverOpenType
            // 
            this.uDriverOpenType.Location = new System.Drawing.Point(4, 71);
            this.uDriverOpenType.Name = "uDriverOpenType";
            this.uDriverOpenType.Size = new System.Drawing.Size(690, 296);
            this.uDriverOpenType.TabIndex = 1;
            // 
            // DriverChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(699, 366);
            this.Controls.Add(this.uDriverOpenType);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(707, 650);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(707, 400);
            this.Name = "DriverChange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "상태변경";
            this.Load += new System.EventHandler(this.DriverChange_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverChange_FormClosed);
            this.Resize += new System.EventHandler(this.DriverChange_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
