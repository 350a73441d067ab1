namespace Client.Driver
{
    partial class DriverInfoWarningHis
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverInfoWarningHis));
            this.info = new System.Windows.Forms.Label();
            this.btnDown = new PulseButton.PulseButton();
            this.list = new System.Windows.Forms.ListView();
            this.warningSeq = new System.Windows.Forms.ColumnHeader();
            this.번호 = new System.Windows.Forms.ColumnHeader();
            this.등록일 = new System.Windows.Forms.ColumnHeader();
            this.유형 = new System.Windows.Forms.ColumnHeader();
            this.사유 = new System.Windows.Forms.ColumnHeader();
            this.메모 = new System.Windows.Forms.ColumnHeader();
            this.제한해제일 = new System.Windows.Forms.ColumnHeader();
            this.등록지사 = new System.Windows.Forms.ColumnHeader();
            this.등록자 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(4, 21);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(39, 12);
            this.info.TabIndex = 32;
            this.info.Text = "총:0개";
            // 
            // btnDown
            // 
            this.btnDown.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnDown.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnDown.CornerRadius = 3;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDown.Location = new System.Drawing.Point(611, 12);
            this.btnDown.Name = "btnDown";
            this.btnDown.PulseSpeed = 1000F;
            this.btnDown.PulseWidth = 1;
            this.btnDown.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 41;
            this.btnDown.Text = "파일다운";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.warningSeq,
            this.번호,
            this.등록일,
            this.유형,
            this.사유,
            this.메모,
            this.제한해제일,
            this.등록지사,
            this.등록자});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.HideSelection = false;
            this.list.Location = new System.Drawing.Point(6, 41);
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(680, 329);
            this.list.SmallImageList = this.imgHeight;
            this.list.TabIndex = 42;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // warningSeq
            // 
            this.warningSeq.Text = "warningSeq";
            this.warningSeq.Width = 0;
            // 
            // 번호
            // 
            this.번호.Text = "번호";
            this.번호.Width = 40;
            // 
            // 등록일
            // 
            this.등록일.Text = "등록일";
            this.등록일.Width = 75;
            // 
            // 유형
            // 
            this.유형.Text = "유형";
            this.유형.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.유형.Width = 50;
            // 
            // 사유
            // 
            this.사유.Text = "사유";
            this.사유.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.사유.Width = 70;
            // 
            // 메모
            // 
            this.메모.Text = "메모";
            this.메모.Width = 200;
            // 
            // 제한해제일
            // 
            this.제한해제일.Text = "제한해제일";
            this.제한해제일.Width = 80;
            // 
            // 등록지사
            // 
            this.등록지사.Text = "등록지사";
            this.등록지사.Width = 131;
            // 
            // 등록자
            // 
            this.등록자.Text = "등록자";
            this.등록자.Width = 109;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // DriverInfoWarningHis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(692, 380);
            this.Controls.Add(this.list);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverInfoWarningHis";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "배차제한이력";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DriverInfoWarningHis_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverInfoWarningHis_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label info;
        private PulseButton.PulseButton btnDown;
        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader 번호;
        private System.Windows.Forms.ColumnHeader 유형;
        private System.Windows.Forms.ColumnHeader 등록지사;
        private System.Windows.Forms.ColumnHeader 등록자;
        private System.Windows.Forms.ColumnHeader 등록일;
        private System.Windows.Forms.ColumnHeader 사유;
        private System.Windows.Forms.ColumnHeader 메모;
        private System.Windows.Forms.ImageList imgHeight;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.ColumnHeader warningSeq;
        private System.Windows.Forms.ColumnHeader 제한해제일;
    }
}
