namespace Client.Driver
{
    partial class DriverInfoAllocState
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
            this.label12 = new System.Windows.Forms.Label();
            this.homeRadius = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maxAlloc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maxCompleteOrderCnt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pickupRunDrCarName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pickupRunDrCarNum = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pickupRunDrYN = new System.Windows.Forms.CheckBox();
            this.shuttleInfo = new System.Windows.Forms.GroupBox();
            this.pnShuttleO = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.chkShuttleYN = new System.Windows.Forms.CheckBox();
            this.shuttleEndDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.shuttleStartDate = new System.Windows.Forms.DateTimePicker();
            this.shuttleName = new System.Windows.Forms.TextBox();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.pnShuttleK = new System.Windows.Forms.Panel();
            this.kshuttleEndDate = new System.Windows.Forms.Label();
            this.kshuttleStartDate = new System.Windows.Forms.Label();
            this.shuttleRunDrYN = new System.Windows.Forms.CheckBox();
            this.shuttleCarName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.shuttleCarNum = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoShuttle = new System.Windows.Forms.Label();
            this.infoPickup = new System.Windows.Forms.Label();
            this.btnReg = new PulseButton.PulseButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.stateInfo = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.driverCash = new System.Windows.Forms.Label();
            this.driverNum = new System.Windows.Forms.Label();
            this.driverName = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.shuttleInfo.SuspendLayout();
            this.pnShuttleO.SuspendLayout();
            this.pnShuttleK.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.homeRadius);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.maxAlloc);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.maxCompleteOrderCnt);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(6, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 70);
            this.groupBox1.TabIndex = 397;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "콜정보";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(152, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(197, 12);
            this.label12.TabIndex = 410;
            this.label12.Text = "(영업일내 수행콜수 제한: 999 권장)";
            // 
            // homeRadius
            // 
            this.homeRadius.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.homeRadius.Location = new System.Drawing.Point(82, 40);
            this.homeRadius.Name = "homeRadius";
            this.homeRadius.Size = new System.Drawing.Size(91, 21);
            this.homeRadius.TabIndex = 401;
            this.homeRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.homeRadius_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Azure;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(9, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 400;
            this.label2.Text = "반경(m)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // maxAlloc
            // 
            this.maxAlloc.Enabled = false;
            this.maxAlloc.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.maxAlloc.Location = new System.Drawing.Point(249, 40);
            this.maxAlloc.Name = "maxAlloc";
            this.maxAlloc.Size = new System.Drawing.Size(91, 21);
            this.maxAlloc.TabIndex = 399;
            this.maxAlloc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maxAlloc_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(176, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 398;
            this.label1.Text = "동시배차";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // maxCompleteOrderCnt
            // 
            this.maxCompleteOrderCnt.Enabled = false;
            this.maxCompleteOrderCnt.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.maxCompleteOrderCnt.Location = new System.Drawing.Point(82, 17);
            this.maxCompleteOrderCnt.Name = "maxCompleteOrderCnt";
            this.maxCompleteOrderCnt.Size = new System.Drawing.Size(65, 21);
            this.maxCompleteOrderCnt.TabIndex = 395;
            this.maxCompleteOrderCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maxCompleteOrderCnt_KeyPress);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Azure;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(9, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 21);
            this.label15.TabIndex = 397;
            this.label15.Text = "콜수제한";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pickupRunDrCarName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.pickupRunDrCarNum);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.pickupRunDrYN);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox2.Location = new System.Drawing.Point(6, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 67);
            this.groupBox2.TabIndex = 402;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "픽업정보";
            // 
            // pickupRunDrCarName
            // 
            this.pickupRunDrCarName.Enabled = false;
            this.pickupRunDrCarName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.pickupRunDrCarName.Location = new System.Drawing.Point(248, 17);
            this.pickupRunDrCarName.Name = "pickupRunDrCarName";
            this.pickupRunDrCarName.Size = new System.Drawing.Size(92, 21);
            this.pickupRunDrCarName.TabIndex = 406;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Azure;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(176, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 21);
            this.label6.TabIndex = 405;
            this.label6.Text = "차량종류";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pickupRunDrCarNum
            // 
            this.pickupRunDrCarNum.Enabled = false;
            this.pickupRunDrCarNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.pickupRunDrCarNum.Location = new System.Drawing.Point(81, 17);
            this.pickupRunDrCarNum.Name = "pickupRunDrCarNum";
            this.pickupRunDrCarNum.Size = new System.Drawing.Size(92, 21);
            this.pickupRunDrCarNum.TabIndex = 404;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Azure;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(9, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 403;
            this.label5.Text = "차량번호";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pickupRunDrYN
            // 
            this.pickupRunDrYN.AutoSize = true;
            this.pickupRunDrYN.Enabled = false;
            this.pickupRunDrYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pickupRunDrYN.Location = new System.Drawing.Point(9, 44);
            this.pickupRunDrYN.Name = "pickupRunDrYN";
            this.pickupRunDrYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pickupRunDrYN.Size = new System.Drawing.Size(72, 16);
            this.pickupRunDrYN.TabIndex = 402;
            this.pickupRunDrYN.Text = "픽업기사";
            this.pickupRunDrYN.UseVisualStyleBackColor = true;
            this.pickupRunDrYN.Click += new System.EventHandler(this.pickupRunDrYN_Click);
            // 
            // shuttleInfo
            // 
            this.shuttleInfo.Controls.Add(this.pnShuttleO);
            this.shuttleInfo.Controls.Add(this.pnShuttleK);
            this.shuttleInfo.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.shuttleInfo.Location = new System.Drawing.Point(6, 228);
            this.shuttleInfo.Name = "shuttleInfo";
            this.shuttleInfo.Size = new System.Drawing.Size(350, 94);
            this.shuttleInfo.TabIndex = 406;
            this.shuttleInfo.TabStop = false;
            this.shuttleInfo.Text = "셔틀정보";
            // 
            // pnShuttleO
            // 
            this.pnShuttleO.Controls.Add(this.label4);
            this.pnShuttleO.Controls.Add(this.chkShuttleYN);
            this.pnShuttleO.Controls.Add(this.shuttleEndDate);
            this.pnShuttleO.Controls.Add(this.label3);
            this.pnShuttleO.Controls.Add(this.shuttleStartDate);
            this.pnShuttleO.Controls.Add(this.shuttleName);
            this.pnShuttleO.Controls.Add(this.lbDate1);
            this.pnShuttleO.Location = new System.Drawing.Point(3, 12);
            this.pnShuttleO.Name = "pnShuttleO";
            this.pnShuttleO.Size = new System.Drawing.Size(340, 58);
            this.pnShuttleO.TabIndex = 415;
            this.pnShuttleO.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(189, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 12);
            this.label4.TabIndex = 410;
            this.label4.Text = "~";
            // 
            // chkShuttleYN
            // 
            this.chkShuttleYN.AutoSize = true;
            this.chkShuttleYN.Enabled = false;
            this.chkShuttleYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkShuttleYN.Location = new System.Drawing.Point(78, 34);
            this.chkShuttleYN.Name = "chkShuttleYN";
            this.chkShuttleYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkShuttleYN.Size = new System.Drawing.Size(15, 14);
            this.chkShuttleYN.TabIndex = 410;
            this.chkShuttleYN.UseVisualStyleBackColor = true;
            this.chkShuttleYN.Click += new System.EventHandler(this.chkShuttleYN_Click);
            // 
            // shuttleEndDate
            // 
            this.shuttleEndDate.Enabled = false;
            this.shuttleEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.shuttleEndDate.Location = new System.Drawing.Point(206, 30);
            this.shuttleEndDate.Name = "shuttleEndDate";
            this.shuttleEndDate.Size = new System.Drawing.Size(92, 21);
            this.shuttleEndDate.TabIndex = 397;
            this.shuttleEndDate.Value = new System.DateTime(2011, 6, 11, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Azure;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 392;
            this.label3.Text = "사용기간";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shuttleStartDate
            // 
            this.shuttleStartDate.Enabled = false;
            this.shuttleStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.shuttleStartDate.Location = new System.Drawing.Point(95, 30);
            this.shuttleStartDate.Name = "shuttleStartDate";
            this.shuttleStartDate.Size = new System.Drawing.Size(92, 21);
            this.shuttleStartDate.TabIndex = 395;
            this.shuttleStartDate.Value = new System.DateTime(2011, 6, 11, 0, 0, 0, 0);
            // 
            // shuttleName
            // 
            this.shuttleName.Enabled = false;
            this.shuttleName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.shuttleName.Location = new System.Drawing.Point(78, 6);
            this.shuttleName.Name = "shuttleName";
            this.shuttleName.Size = new System.Drawing.Size(259, 21);
            this.shuttleName.TabIndex = 403;
            // 
            // lbDate1
            // 
            this.lbDate1.BackColor = System.Drawing.Color.Azure;
            this.lbDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbDate1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbDate1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbDate1.Location = new System.Drawing.Point(6, 6);
            this.lbDate1.Name = "lbDate1";
            this.lbDate1.Size = new System.Drawing.Size(70, 21);
            this.lbDate1.TabIndex = 390;
            this.lbDate1.Text = "셔틀명";
            this.lbDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnShuttleK
            // 
            this.pnShuttleK.Controls.Add(this.kshuttleEndDate);
            this.pnShuttleK.Controls.Add(this.kshuttleStartDate);
            this.pnShuttleK.Controls.Add(this.shuttleRunDrYN);
            this.pnShuttleK.Controls.Add(this.shuttleCarName);
            this.pnShuttleK.Controls.Add(this.label7);
            this.pnShuttleK.Controls.Add(this.label9);
            this.pnShuttleK.Controls.Add(this.shuttleCarNum);
            this.pnShuttleK.Controls.Add(this.label8);
            this.pnShuttleK.Controls.Add(this.label10);
            this.pnShuttleK.Location = new System.Drawing.Point(3, 12);
            this.pnShuttleK.Name = "pnShuttleK";
            this.pnShuttleK.Size = new System.Drawing.Size(340, 77);
            this.pnShuttleK.TabIndex = 404;
            this.pnShuttleK.Visible = false;
            // 
            // kshuttleEndDate
            // 
            this.kshuttleEndDate.AutoSize = true;
            this.kshuttleEndDate.ForeColor = System.Drawing.Color.Black;
            this.kshuttleEndDate.Location = new System.Drawing.Point(244, 54);
            this.kshuttleEndDate.Name = "kshuttleEndDate";
            this.kshuttleEndDate.Size = new System.Drawing.Size(17, 12);
            this.kshuttleEndDate.TabIndex = 412;
            this.kshuttleEndDate.Text = "--";
            // 
            // kshuttleStartDate
            // 
            this.kshuttleStartDate.AutoSize = true;
            this.kshuttleStartDate.ForeColor = System.Drawing.Color.Black;
            this.kshuttleStartDate.Location = new System.Drawing.Point(79, 54);
            this.kshuttleStartDate.Name = "kshuttleStartDate";
            this.kshuttleStartDate.Size = new System.Drawing.Size(17, 12);
            this.kshuttleStartDate.TabIndex = 411;
            this.kshuttleStartDate.Text = "--";
            // 
            // shuttleRunDrYN
            // 
            this.shuttleRunDrYN.AutoSize = true;
            this.shuttleRunDrYN.Enabled = false;
            this.shuttleRunDrYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.shuttleRunDrYN.Location = new System.Drawing.Point(6, 29);
            this.shuttleRunDrYN.Name = "shuttleRunDrYN";
            this.shuttleRunDrYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.shuttleRunDrYN.Size = new System.Drawing.Size(72, 16);
            this.shuttleRunDrYN.TabIndex = 407;
            this.shuttleRunDrYN.Text = "운행기사";
            this.shuttleRunDrYN.UseVisualStyleBackColor = true;
            this.shuttleRunDrYN.Click += new System.EventHandler(this.shuttleRunDrYN_Click);
            // 
            // shuttleCarName
            // 
            this.shuttleCarName.Enabled = false;
            this.shuttleCarName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.shuttleCarName.Location = new System.Drawing.Point(245, 5);
            this.shuttleCarName.Name = "shuttleCarName";
            this.shuttleCarName.Size = new System.Drawing.Size(92, 21);
            this.shuttleCarName.TabIndex = 410;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Azure;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(173, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 21);
            this.label7.TabIndex = 396;
            this.label7.Text = "셔틀종료일";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Azure;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(173, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 21);
            this.label9.TabIndex = 409;
            this.label9.Text = "차량종류";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shuttleCarNum
            // 
            this.shuttleCarNum.Enabled = false;
            this.shuttleCarNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.shuttleCarNum.Location = new System.Drawing.Point(78, 5);
            this.shuttleCarNum.Name = "shuttleCarNum";
            this.shuttleCarNum.Size = new System.Drawing.Size(92, 21);
            this.shuttleCarNum.TabIndex = 408;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Azure;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 21);
            this.label8.TabIndex = 392;
            this.label8.Text = "셔틀시작일";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Azure;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(6, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 21);
            this.label10.TabIndex = 407;
            this.label10.Text = "차량번호";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoShuttle
            // 
            this.infoShuttle.AutoSize = true;
            this.infoShuttle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.infoShuttle.Location = new System.Drawing.Point(13, 347);
            this.infoShuttle.Name = "infoShuttle";
            this.infoShuttle.Size = new System.Drawing.Size(177, 12);
            this.infoShuttle.TabIndex = 409;
            this.infoShuttle.Text = "셔틀기능이 사용정지상태입니다";
            // 
            // infoPickup
            // 
            this.infoPickup.AutoSize = true;
            this.infoPickup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.infoPickup.Location = new System.Drawing.Point(13, 331);
            this.infoPickup.Name = "infoPickup";
            this.infoPickup.Size = new System.Drawing.Size(177, 12);
            this.infoPickup.TabIndex = 408;
            this.infoPickup.Text = "픽업기능이 사용정지상태입니다";
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(269, 328);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnReg.Size = new System.Drawing.Size(87, 37);
            this.btnReg.TabIndex = 407;
            this.btnReg.Text = "정보변경";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.stateInfo);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.driverCash);
            this.groupBox4.Controls.Add(this.driverNum);
            this.groupBox4.Controls.Add(this.driverName);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(350, 70);
            this.groupBox4.TabIndex = 402;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "상태정보";
            // 
            // stateInfo
            // 
            this.stateInfo.AutoSize = true;
            this.stateInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stateInfo.Location = new System.Drawing.Point(80, 44);
            this.stateInfo.Name = "stateInfo";
            this.stateInfo.Size = new System.Drawing.Size(17, 12);
            this.stateInfo.TabIndex = 417;
            this.stateInfo.Text = "--";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Azure;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(9, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 21);
            this.label23.TabIndex = 416;
            this.label23.Text = "상태";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverCash
            // 
            this.driverCash.AutoSize = true;
            this.driverCash.ForeColor = System.Drawing.SystemColors.ControlText;
            this.driverCash.Location = new System.Drawing.Point(249, 44);
            this.driverCash.Name = "driverCash";
            this.driverCash.Size = new System.Drawing.Size(17, 12);
            this.driverCash.TabIndex = 415;
            this.driverCash.Text = "--";
            // 
            // driverNum
            // 
            this.driverNum.AutoSize = true;
            this.driverNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.driverNum.Location = new System.Drawing.Point(249, 21);
            this.driverNum.Name = "driverNum";
            this.driverNum.Size = new System.Drawing.Size(17, 12);
            this.driverNum.TabIndex = 414;
            this.driverNum.Text = "--";
            // 
            // driverName
            // 
            this.driverName.AutoSize = true;
            this.driverName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.driverName.Location = new System.Drawing.Point(80, 21);
            this.driverName.Name = "driverName";
            this.driverName.Size = new System.Drawing.Size(17, 12);
            this.driverName.TabIndex = 413;
            this.driverName.Text = "--";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Azure;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(176, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 21);
            this.label16.TabIndex = 400;
            this.label16.Text = "기사캐쉬";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Azure;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(176, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 21);
            this.label17.TabIndex = 398;
            this.label17.Text = "기사사번";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Azure;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(9, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 21);
            this.label18.TabIndex = 397;
            this.label18.Text = "기사명";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DriverInfoAllocState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(362, 371);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.infoShuttle);
            this.Controls.Add(this.infoPickup);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.shuttleInfo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverInfoAllocState";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "배차/상태정보";
            this.Load += new System.EventHandler(this.DriverInfoAllocState_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverInfoAllocState_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.shuttleInfo.ResumeLayout(false);
            this.pnShuttleO.ResumeLayout(false);
            this.pnShuttleO.PerformLayout();
            this.pnShuttleK.ResumeLayout(false);
            this.pnShuttleK.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox homeRadius;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox maxAlloc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox maxCompleteOrderCnt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox pickupRunDrCarNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox pickupRunDrYN;
        private System.Windows.Forms.GroupBox shuttleInfo;
        private System.Windows.Forms.TextBox pickupRunDrCarName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnShuttleK;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox shuttleRunDrYN;
        private System.Windows.Forms.TextBox shuttleCarName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox shuttleCarNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label infoShuttle;
        private System.Windows.Forms.Label infoPickup;
        private PulseButton.PulseButton btnReg;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label driverCash;
        private System.Windows.Forms.Label driverNum;
        private System.Windows.Forms.Label driverName;
        private System.Windows.Forms.Label stateInfo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label kshuttleEndDate;
        private System.Windows.Forms.Label kshuttleStartDate;
        private System.Windows.Forms.Panel pnShuttleO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkShuttleYN;
        private System.Windows.Forms.DateTimePicker shuttleEndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker shuttleStartDate;
        private System.Windows.Forms.TextBox shuttleName;
        private System.Windows.Forms.Label lbDate1;
    }
}
