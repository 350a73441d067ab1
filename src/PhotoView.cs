/*
 * Shows one driver or license picture fetched from the photo server. The caller sets mImg, mServer
 * and optionally mLicense before showing the form. On Load the bytes are downloaded with
 * WebClient, decoded with Image.FromStream and shown zoomed in a fixed dialog. The form disposes
 * itself once closed.
 */
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Client.Driver
{
    /// <summary>
    /// 사진확인 - 사진서버의 기사사진 / 면허사진을 보여준다
    /// </summary>
    public class PhotoView : System.Windows.Forms.Form
    {
        public string mImg = "";        // 사진서버의 파일 (폴더/파일명)
        public string mLicense = "";    // "Y" = 면허사진
        public string mServer = "";     // 사진서버 번호

        private System.Windows.Forms.PictureBox photo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public PhotoView()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        /// <summary>
        /// Load 이벤트 : 사진서버에서 사진을 받아온다
        /// </summary>
        private void PhotoView_Load(object sender, System.EventArgs e)
        {
            // Any other value keeps the designer title 사진확인.
            if (mLicense == "Y") this.Text = "면허사진확인";

            using WebClient client = new WebClient();
            // The URL has the same shape as in MobileDriverInfo: server address, "/driver/photo/",
            // the folder/file path and then the server number as a query value. DownloadData
            // blocks until all bytes arrive.
            byte[] data = client.DownloadData(Client.MngComn.MngComn.mServerAddress + "/driver/photo/" + mImg + "?server=" + mServer);
            // The MemoryStream stays open because an image made by Image.FromStream needs its
            // stream for as long as the image is used.
            photo.Image = Image.FromStream(new MemoryStream(data));
        }

        /// <summary>
        /// 폼닫을 때 발생하는 이벤트
        /// </summary>
        private void PhotoView_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.photo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.photo)).BeginInit();
            this.SuspendLayout();
            // 
            // photo
            // 
            this.photo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.photo.Location = new System.Drawing.Point(6, 6);
            this.photo.Name = "photo";
            this.photo.Size = new System.Drawing.Size(320, 300);
            this.photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.photo.TabIndex = 0;
            this.photo.TabStop = false;
            // 
            // PhotoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(332, 312);
            this.Controls.Add(this.photo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhotoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사진확인";
            this.Load += new System.EventHandler(this.PhotoView_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PhotoView_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.photo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
