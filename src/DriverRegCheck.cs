/*
 * Shows drivers registered at other branches who match the given driver name and mSocialNo1. The
 * caller must fill the public m* fields and call SaveDriverData before the form loads, because
 * SetDriverInfo reads mUserInfo. On Load the title is set and SetDriverInfo queries the server
 * once. It then fills a seven-column list and writes a count line above it. The form disposes
 * itself on close, so each display needs a new instance.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사확인 - 같은 기사명, 생년월일로 다른 지사에 등록된 기사정보를 보여준다
    /// </summary>
    public class DriverRegCheck : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is set only by SaveDriverData. SetDriverInfo sends its branch and user IDs with the
        /// query.
        /// </summary>
        private clsInfo.UserInfo mUserInfo;

        /// <summary>
        /// mArea chooses the database through clsComn.GetDbName. The other three fields become
        /// query parameters.
        /// </summary>
        public string mArea = "";
        public string mDriverId = "";
        public string mDriverName = "";
        public string mSocialNo1 = "";

        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader 지역;
        private System.Windows.Forms.ColumnHeader 지사;
        private System.Windows.Forms.ColumnHeader 사번;
        private System.Windows.Forms.ColumnHeader 기사명;
        private System.Windows.Forms.ColumnHeader 상태;
        private System.Windows.Forms.ColumnHeader 입사일;
        private System.Windows.Forms.ColumnHeader 핸드폰;
        private System.Windows.Forms.Label info;
        private System.ComponentModel.IContainer components = null;

        public DriverRegCheck()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        public void SaveDriverData(clsInfo.UserInfo pUserInfo)
        {
            mUserInfo = pUserInfo;
        }

        private void DriverRegCheck_Load(object sender, EventArgs e)
        {
            this.Text = "기사확인->기사명:" + mDriverName + "(" + mDriverId + ")";
            SetDriverInfo();
        }

        private void DriverRegCheck_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void SetDriverInfo()
        {
            // Parameters go out as one string of name,type,value entries, each ending in '|', for
            // example "driverId,string,<id>|".
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("driverId,string,{0}|", mDriverId);
            sPara.AppendFormat("driverName,string,{0}|", mDriverName);
            sPara.AppendFormat("socialNo1,string,{0}|", mSocialNo1);

            CS_Driver_Biz biz = new CS_Driver_Biz();
            // Runs the stored procedure on the area's database and reads only the first result
            // table.
            DataSet ds = biz.Driver_NTx_DataSet("sp_drv_selectDriverRegCheck", clsComn.GetDbName(mArea), sPara.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

            // BeginUpdate and EndUpdate stop redraws while rows are replaced. Clear removes any
            // earlier result first.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The sub-item order must match the seven headers added in InitializeComponent,
                // from 지역 to 핸드폰, or values land under the wrong column.
                ListViewItem item = new ListViewItem(row["areaName"].ToString());
                item.SubItems.Add(row["branchName"].ToString());
                item.SubItems.Add(row["driverNum"].ToString());
                item.SubItems.Add(row["driverName"].ToString());
                item.SubItems.Add(row["openTypeName"].ToString());
                item.SubItems.Add(row["joinDate"].ToString());
                item.SubItems.Add(row["handPhone"].ToString());
                list.Items.Add(item);
            }
            list.EndUpdate();

            // The count uses thousands separators, so 1234 rows show as "1,234". An empty result
            // shows the no-data message instead.
            if (list.Items.Count > 0)
                info.Text = "다른 지사에 등록된 기사정보 총 " + string.Format("{0:#,##0}", list.Items.Count) + " 건";
            else
                info.Text = "다른 지사에 등록된 기사정보가 없습니다";
        }

        #region Windows Form Designer generated code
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
            this.지역 = new System.Windows.Forms.ColumnHeader();
            this.지사 = new System.Windows.Forms.ColumnHeader();
            this.사번 = new System.Windows.Forms.ColumnHeader();
            this.기사명 = new System.Windows.Forms.ColumnHeader();
            this.상태 = new System.Windows.Forms.ColumnHeader();
            this.입사일 = new System.Windows.Forms.ColumnHeader();
            this.핸드폰 = new System.Windows.Forms.ColumnHeader();
            this.info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.지역,
            this.지사,
            this.사번,
            this.기사명,
            this.상태,
            this.입사일,
            this.핸드폰});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.HideSelection = false;
            this.list.LabelWrap = false;
            this.list.Location = new System.Drawing.Point(7, 27);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(544, 178);
            this.list.TabIndex = 392;
            this.list.TabStop = false;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // 지역
            // 
            this.지역.Text = "지역";
            this.지역.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.지역.Width = 50;
            // 
            // 지사
            // 
            this.지사.Text = "지사";
            this.지사.Width = 100;
            // 
            // 사번
            // 
            this.사번.Text = "사번";
            this.사번.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.사번.Width = 60;
            // 
            // 기사명
            // 
            this.기사명.Text = "기사명";
            this.기사명.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.기사명.Width = 70;
            // 
            // 상태
            // 
            this.상태.Text = "상태";
            this.상태.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.상태.Width = 60;
            // 
            // 입사일
            // 
            this.입사일.Text = "입사일";
            this.입사일.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.입사일.Width = 80;
            // 
            // 핸드폰
            // 
            this.핸드폰.Text = "핸드폰";
            this.핸드폰.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.핸드폰.Width = 100;
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(10, 9);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(39, 12);
            this.info.TabIndex = 391;
            this.info.Text = "총 0건";
            // 
            // DriverRegCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(558, 212);
            this.Controls.Add(this.list);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverRegCheck";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사확인";
            this.Load += new System.EventHandler(this.DriverRegCheck_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverRegCheck_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
