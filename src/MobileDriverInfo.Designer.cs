namespace Client.Driver
{
    partial class MobileDriverInfo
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
            this.list = new System.Windows.Forms.ListView();
            this.항목 = new System.Windows.Forms.ColumnHeader();
            this.내용 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.photo = new System.Windows.Forms.PictureBox();
            this.licensePhoto = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licensePhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.항목,
            this.내용});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.HideSelection = false;
            this.list.Location = new System.Drawing.Point(6, 6);
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(260, 230);
            this.list.TabIndex = 0;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // 항목
            // 
            this.항목.Text = "항목";
            this.항목.Width = 90;
            // 
            // 내용
            // 
            this.내용.Text = "내용";
            this.내용.Width = 150;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(272, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "사진";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Azure;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(428, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "면허사진";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // photo
            // 
            this.photo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.photo.Location = new System.Drawing.Point(272, 30);
            this.photo.Name = "photo";
            this.photo.Size = new System.Drawing.Size(150, 206);
            this.photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.photo.TabIndex = 3;
            this.photo.TabStop = false;
            // 
            // licensePhoto
            // 
            this.licensePhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licensePhoto.Location = new System.Drawing.Point(428, 30);
            this.licensePhoto.Name = "licensePhoto";
            this.licensePhoto.Size = new System.Drawing.Size(150, 206);
            this.licensePhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.licensePhoto.TabIndex = 4;
            this.licensePhoto.TabStop = false;
            // 
            // MobileDriverInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(584, 242);
            this.Controls.Add(this.licensePhoto);
            this.Controls.Add(this.photo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.list);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileDriverInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사신청정보";
            this.Load += new System.EventHandler(this.MobileDriverInfo_Load);
            this.Activated += new System.EventHandler(this.MobileDriverInfo_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licensePhoto)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader 항목;
        private System.Windows.Forms.ColumnHeader 내용;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox photo;
        private System.Windows.Forms.PictureBox licensePhoto;
    }
}
