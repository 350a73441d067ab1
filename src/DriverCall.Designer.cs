namespace Client.Driver
{
    partial class DriverCall
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverCall));
            this.출발지 = new System.Windows.Forms.ColumnHeader();
            this.list = new System.Windows.Forms.ListView();
            this.번호 = new System.Windows.Forms.ColumnHeader();
            this.등록일 = new System.Windows.Forms.ColumnHeader();
            this.지사명 = new System.Windows.Forms.ColumnHeader();
            this.접수번호 = new System.Windows.Forms.ColumnHeader();
            this.진행상태 = new System.Windows.Forms.ColumnHeader();
            this.도착지 = new System.Windows.Forms.ColumnHeader();
            this.요금 = new System.Windows.Forms.ColumnHeader();
            this.콜비 = new System.Windows.Forms.ColumnHeader();
            this.상담원 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.btnDown = new PulseButton.PulseButton();
            this.btnSearch = new PulseButton.PulseButton();
            this.label26 = new System.Windows.Forms.Label();
            this.useDay2 = new System.Windows.Forms.DateTimePicker();
            this.useDay1 = new System.Windows.Forms.DateTimePicker();
            this.info = new System.Windows.Forms.Label();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // 출발지
            // 
            this.출발지.Text = "출발지";
            this.출발지.Width = 100;
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.번호,
            this.등록일,
            this.지사명,
            this.접수번호,
            this.진행상태,
            this.출발지,
            this.도착지,
            this.요금,
            this.콜비,
            this.상담원});
            this.list.GridLines = true;
            this.list.Location = new System.Drawing.Point(3, 27);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(685, 145);
            this.list.SmallImageList = this.imgHeight;
            this.list.TabIndex = 37;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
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
            // 지사명
            // 
            this.지사명.Text = "지사명";
            this.지사명.Width = 80;
            // 
            // 접수번호
            // 
            this.접수번호.Text = "접수번호";
            this.접수번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.접수번호.Width = 66;
            // 
            // 진행상태
            // 
            this.진행상태.Text = "상태";
            this.진행상태.Width = 40;
            // 
            // 도착지
            // 
            this.도착지.Text = "도착지";
            this.도착지.Width = 98;
            // 
            // 요금
            // 
            this.요금.Text = "요금";
            this.요금.Width = 40;
            // 
            // 콜비
            // 
            this.콜비.Text = "콜비";
            // 
            // 상담원
            // 
            this.상담원.Text = "상담원";
            this.상담원.Width = 77;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // btnDown
            // 
            this.btnDown.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnDown.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnDown.CornerRadius = 3;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDown.Location = new System.Drawing.Point(643, 2);
            this.btnDown.Name = "btnDown";
            this.btnDown.PulseSpeed = 1000F;
            this.btnDown.PulseWidth = 1;
            this.btnDown.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnDown.Size = new System.Drawing.Size(45, 22);
            this.btnDown.TabIndex = 36;
            this.btnDown.Text = "다운";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(596, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(45, 22);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(488, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 12);
            this.label26.TabIndex = 34;
            this.label26.Text = "~";
            // 
            // useDay2
            // 
            this.useDay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.useDay2.Location = new System.Drawing.Point(504, 3);
            this.useDay2.Name = "useDay2";
            this.useDay2.Size = new System.Drawing.Size(88, 21);
            this.useDay2.TabIndex = 33;
            // 
            // useDay1
            // 
            this.useDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.useDay1.Location = new System.Drawing.Point(399, 3);
            this.useDay1.Name = "useDay1";
            this.useDay1.Size = new System.Drawing.Size(88, 21);
            this.useDay1.TabIndex = 32;
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(6, 8);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(39, 12);
            this.info.TabIndex = 31;
            this.info.Text = "총:0개";
            // 
            // DriverCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.list);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.useDay2);
            this.Controls.Add(this.useDay1);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.Name = "DriverCall";
            this.Size = new System.Drawing.Size(690, 178);
            this.Load += new System.EventHandler(this.DriverCall_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColumnHeader 출발지;
        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader 번호;
        private System.Windows.Forms.ColumnHeader 등록일;
        private System.Windows.Forms.ColumnHeader 접수번호;
        private System.Windows.Forms.ColumnHeader 진행상태;
        private System.Windows.Forms.ColumnHeader 도착지;
        private System.Windows.Forms.ColumnHeader 지사명;
        private System.Windows.Forms.ColumnHeader 요금;
        private System.Windows.Forms.ColumnHeader 상담원;
        private System.Windows.Forms.ImageList imgHeight;
        private PulseButton.PulseButton btnDown;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker useDay2;
        private System.Windows.Forms.DateTimePicker useDay1;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.ColumnHeader 콜비;
        private System.Windows.Forms.SaveFileDialog saveFile;
    }
}
