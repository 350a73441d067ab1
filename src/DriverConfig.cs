/*
 * Edits two yes/no search options and keeps them in the application settings as a two-character
 * string. DriverConfig_Load reads that string into two radio-button pairs. btnReg_Click writes the
 * pairs back, saves the settings and disposes the form. The first character belongs to chk1Y/chk1N
 * and the second to chk2Y/chk2N.
 */
namespace Client.Driver
{
	public class DriverConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;

		private PulseButton.PulseButton btnReg;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Panel pn1;

		private System.Windows.Forms.RadioButton chk1N;

		private System.Windows.Forms.RadioButton chk1Y;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.RadioButton chk2N;

		private System.Windows.Forms.RadioButton chk2Y;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.Label label3;

		private System.ComponentModel.IContainer components = null;

		public DriverConfig()
		{
			// Double buffering, with all painting done in WM_PAINT, reduces flicker on redraw.
			// DriverInfoAlloc sets the same three styles.
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			this.InitializeComponent();
		}

		private void DriverConfig_Load(object sender, System.EventArgs e)
		{
			// An empty setting leaves the designer defaults, chk1Y and chk2Y, checked. Any
			// character other than Y selects the N button, so "NY" checks chk1N and chk2Y.
			if (Client.Driver.Properties.Settings.Default.DriverConfig != "")
			{
				string sConfig = Client.Driver.Properties.Settings.Default.DriverConfig;
				string sSearchOption = sConfig.Substring(0, 1);
				string sEnterOnly = sConfig.Substring(1, 1);
				if (sSearchOption == "Y")
				{
					this.chk1Y.Checked = true;
				}
				else
				{
					this.chk1N.Checked = true;
				}
				if (sEnterOnly == "Y")
				{
					this.chk2Y.Checked = true;
				}
				else
				{
					this.chk2N.Checked = true;
				}
			}
		}

		private void DriverConfig_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			base.Dispose();
		}

		private void btnReg_Click(object sender, System.EventArgs e)
		{
			string sSearchOption;
			string sEnterOnly;
			if (this.chk1Y.Checked)
			{
				sSearchOption = "Y";
			}
			else
			{
				sSearchOption = "N";
			}
			if (this.chk2Y.Checked)
			{
				sEnterOnly = "Y";
			}
			else
			{
				sEnterOnly = "N";
			}
			// With chk1Y and chk2N checked, this stores "YN", in the same order DriverConfig_Load
			// reads it back.
			Client.Driver.Properties.Settings.Default.DriverConfig = sSearchOption + sEnterOnly;
			Client.Driver.Properties.Settings.Default.Save();
			base.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.chk2N = new System.Windows.Forms.RadioButton();
			this.chk2Y = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.pn1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.chk1N = new System.Windows.Forms.RadioButton();
			this.chk1Y = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.btnReg = new PulseButton.PulseButton();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pn1.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.pn1);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(7, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(354, 128);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "검색설정";
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.chk2N);
			this.panel1.Controls.Add(this.chk2Y);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(7, 68);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(341, 52);
			this.panel1.TabIndex = 4;
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.label4.Location = new System.Drawing.Point(17, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(289, 24);
			this.label4.TabIndex = 4;
			this.label4.Text = "# 예) 사용: 검색어 입력창에서 엔터 시에만 검색\r\n        미사용: 검색어 입력창에 글씨 입력시에도 검색";
			this.chk2N.AutoSize = true;
			this.chk2N.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chk2N.Location = new System.Drawing.Point(219, 4);
			this.chk2N.Name = "chk2N";
			this.chk2N.Size = new System.Drawing.Size(59, 16);
			this.chk2N.TabIndex = 2;
			this.chk2N.Text = "미사용";
			this.chk2N.UseVisualStyleBackColor = true;
			this.chk2Y.AutoSize = true;
			this.chk2Y.Checked = true;
			this.chk2Y.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chk2Y.Location = new System.Drawing.Point(169, 4);
			this.chk2Y.Name = "chk2Y";
			this.chk2Y.Size = new System.Drawing.Size(47, 16);
			this.chk2Y.TabIndex = 1;
			this.chk2Y.TabStop = true;
			this.chk2Y.Text = "사용";
			this.chk2Y.UseVisualStyleBackColor = true;
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(3, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(163, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "2. 엔터시에만 검색 사용여부:";
			this.pn1.Controls.Add(this.label3);
			this.pn1.Controls.Add(this.chk1N);
			this.pn1.Controls.Add(this.chk1Y);
			this.pn1.Controls.Add(this.label1);
			this.pn1.Location = new System.Drawing.Point(7, 16);
			this.pn1.Name = "pn1";
			this.pn1.Size = new System.Drawing.Size(341, 53);
			this.pn1.TabIndex = 0;
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.label3.Location = new System.Drawing.Point(17, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(232, 24);
			this.label3.TabIndex = 3;
			this.label3.Text = "# 예) 유사검색: \"1234\" 가 포함된 모든기사\r\n        일치검색: \"1234\" 인 기사";
			this.chk1N.AutoSize = true;
			this.chk1N.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chk1N.Location = new System.Drawing.Point(177, 4);
			this.chk1N.Name = "chk1N";
			this.chk1N.Size = new System.Drawing.Size(71, 16);
			this.chk1N.TabIndex = 2;
			this.chk1N.Text = "일치검색";
			this.chk1N.UseVisualStyleBackColor = true;
			this.chk1Y.AutoSize = true;
			this.chk1Y.Checked = true;
			this.chk1Y.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chk1Y.Location = new System.Drawing.Point(100, 4);
			this.chk1Y.Name = "chk1Y";
			this.chk1Y.Size = new System.Drawing.Size(71, 16);
			this.chk1Y.TabIndex = 1;
			this.chk1Y.TabStop = true;
			this.chk1Y.Text = "유사검색";
			this.chk1Y.UseVisualStyleBackColor = true;
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "1. 기사사번검색:";
			this.btnReg.ButtonColorBottom = System.Drawing.Color.YellowGreen;
			this.btnReg.ButtonColorTop = System.Drawing.Color.DarkGreen;
			this.btnReg.CornerRadius = 3;
			this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnReg.Location = new System.Drawing.Point(286, 139);
			this.btnReg.Name = "btnReg";
			this.btnReg.PulseSpeed = 1000f;
			this.btnReg.PulseWidth = 1;
			this.btnReg.ShapeType = PulseButton.PulseButton.Shape.RoundedCorners;
			this.btnReg.Size = new System.Drawing.Size(75, 22);
			this.btnReg.TabIndex = 7;
			this.btnReg.Text = "적용";
			this.btnReg.UseVisualStyleBackColor = true;
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(369, 167);
			this.Controls.Add(this.btnReg);
			this.Controls.Add(this.groupBox1);
			this.DoubleBuffered = true;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DriverConfig";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "설정";
			this.Load += new System.EventHandler(DriverConfig_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(DriverConfig_FormClosed);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pn1.ResumeLayout(false);
			this.pn1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
