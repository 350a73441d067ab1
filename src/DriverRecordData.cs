/*
 * Shows and edits the history memos kept for one driver. Before the form loads, the caller sets
 * mArea and mDriverId and passes the user through SaveDriverData. On Load, SetDriverInfo runs a
 * stored procedure and copies its rows into mList and the list view. Clicking a row copies its
 * hidden record key, date and memo into the edit fields and sets pType to update, while Add clears
 * the fields and sets pType back to insert. Save and Delete check menu rights, send a
 * pipe-delimited parameter string to one shared update procedure, and then reload the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Client.Driver.Common;
using Client.MngComn;

namespace Client.Driver
{
    public class DriverRecordData : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the branch and user IDs for every procedure call and rights check.
        /// SaveDriverData must set it before Load runs, because SetDriverInfo reads
        /// mUserInfo.mBranchID.
        /// </summary>
        public Common.clsInfo.UserInfo mUserInfo;

        public DriverData1 mDriverData1;
        /// <summary>
        /// Passed to clsComn.GetDbName on every call to choose the database.
        /// </summary>
        public string mArea = "";

        /// <summary>
        /// Key of the driver whose records are loaded, saved and deleted.
        /// </summary>
        public string mDriverId ="";
        public string mDriverName = "";
        public string mDriverNum = "";

        public string mService ="0";

        /// <summary>
        /// Items built by the last query. It is rebuilt on every reload, and its Count drives the
        /// total label.
        /// </summary>
        private List<ListViewItem> mList = new List<ListViewItem>();

        private List<ListViewItem> mListSum = new List<ListViewItem>();
        private GroupBox groupBox1;
        private ListView list;
        private PulseButton.PulseButton btnMod;
        private PulseButton.PulseButton btnAdd;
        private PulseButton.PulseButton btnDel;
        private ColumnHeader recordseq;
        private ColumnHeader 번호;
        private ColumnHeader 일자;
        private ColumnHeader 메모;
        private Label info;
        private ImageList imgHeight;
        private TextBox txtDate;
        private TextBox txtmemo;
        private Label label6;
        private Label label11;
        private ColumnHeader 등록자;
        /// <summary>
        /// Type code that Save sends: "S" for a new record (the default, and after Add), "U" after
        /// a row has been clicked.
        /// </summary>
        private string pType = "S";
        /// <summary>
        /// recordSeq of the last clicked row, as text. It stays "0" until a row is clicked, and
        /// Delete refuses to run while it is "0".
        /// </summary>
        private string pRecordSeq = "0";
        
        private IContainer components = null;

        public DriverRecordData()
        {
            // These three styles together give double-buffered painting done entirely by the
            // control, which reduces flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        public void SaveDriverData(Common.clsInfo.UserInfo pUserInfo,DriverData1 pClass1)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pClass1;
        }

        private void DriverRecordData_Load(object sender, EventArgs e)
        {
            SetDriverInfo(mDriverId);
        }

        private void DriverRecordData_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        public void SetDriverInfo(string pDriverId)
        {
            // Clearing first means that an empty result leaves Count at zero, so UpdateSendCnt
            // shows no rows.
            mList.Clear();

            


            StringBuilder sSqlParameters = new StringBuilder("");
            // Parameters use the form "name,type,value|". For example, driver D1 gives
            // "driverId,string,D1|".
            sSqlParameters.AppendFormat("driverId,string,{0}|", pDriverId);
            
            CS_Driver_Biz biz = new CS_Driver_Biz();

           DataSet dataset = biz.Driver_NTx_DataSet("sp_drv_selectDriverRecordData",
                Client.Driver.Common.clsComn.GetDbName(mArea),
                sSqlParameters.ToString(),
                82,
                mUserInfo.mBranchID,
                mUserInfo.mUserID);


          
            if (dataset.Tables[0] != null && dataset.Tables[0].Rows.Count > 0)
            {
               

                
                ListViewItem item;

                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    // recordSeq goes into the zero-width first column, so it is kept but not
                    // shown. The sub-item order 0 to 4 must match the column order and the indices
                    // read in setDriverRecordData.
                    item = new ListViewItem(row["recordSeq"].ToString(), 0);

                    item.SubItems.Add(row["rowNum"].ToString());
                    item.SubItems.Add(row["insertName"].ToString());
                    item.SubItems.Add(row["insertDate"].ToString());
                    item.SubItems.Add(row["memo"].ToString());

                    mList.Add(item);
                }

                // BeginUpdate and EndUpdate make the list repaint once rather than once per added
                // item.
                list.BeginUpdate();
                list.Items.Clear();
                list.Items.AddRange(mList.ToArray());
                list.EndUpdate();

                UpdateSendCnt();

            }
            else
            {
                list.Items.Clear();
                UpdateSendCnt();
            }
        }

        void UpdateSendCnt()
        {
            int cnt = mList.Count;

            // The format adds digit grouping, so 1234 shows as "1,234" under a culture that groups
            // with commas.
            if (cnt > 0)
                info.Text = "총 " + string.Format("{0:#,##0}", cnt) + " 건";
            else
                info.Text = "총 0건";
        }

       

        

        

        

        private void list_Click(object sender, EventArgs e)
        {

            if (list.SelectedItems.Count > 0)
                setDriverRecordData(list.SelectedIndices[0]);

            // This runs even when no row is selected, so a later Save sends "U" with whatever
            // pRecordSeq holds.
            pType = "U";

        }

        private void setDriverRecordData(int num)
        {
            
            // Sub-item 0 is recordSeq, 3 is insertDate and 4 is memo. The row number (1) and
            // writer name (2) are not copied.
            pRecordSeq = list.Items[num].SubItems[0].Text;
            txtDate.Text = list.Items[num].SubItems[3].Text;
            txtmemo.Text = list.Items[num].SubItems[4].Text;

            
           
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string tempStr;

            // CheckAuthMenu returns an empty string when the user is allowed. Any other text is
            // shown and nothing changes. Add and Save use code "55", and Delete uses "56".
            tempStr = MngComn.MngComn.CheckAuthMenu("89", "55",mUserInfo.mBranchID,mUserInfo.mUserID);

            if (tempStr != "")
            {
                MessageBox.Show(tempStr, "기사이력사항관리");
            }
            else
            {
                // txtDate is read-only, so only this line and a row click set it. The date is
                // never sent to the procedure.
                txtDate.Text = DateTime.Now.ToString();
                txtmemo.Text = "";
                pType = "S";
            }

        }

        private void btnMod_Click(object sender, EventArgs e)
        {
            string tempStr;

            tempStr = MngComn.MngComn.CheckAuthMenu("89", "55", mUserInfo.mBranchID, mUserInfo.mUserID);

            if (tempStr != "")
            {
                MessageBox.Show(tempStr, "기사이력사항관리");
            }
            else
            {
                // Both line-break characters become spaces, so "a\r\nb" becomes "a  b".
                txtmemo.Text = txtmemo.Text.Replace("\n", " ");
                txtmemo.Text = txtmemo.Text.Replace("\r", " ");


                // A memo made only of spaces or line breaks shrinks to length 0 here and is
                // rejected.
                if (txtmemo.Text.Replace(" ", "").Length == 0)
                {
                    MessageBox.Show("메모가 없습니다.", "이력사항조회");
                    return;
                }

                
                try
                {
                    // Each parameter is "name,type,value|", so commas and '|' are removed from the
                    // memo.
                    StringBuilder sb = new StringBuilder("");
                    sb.AppendFormat("recordSeq,string,{0}|", pRecordSeq);
                    sb.AppendFormat("driverId,string,{0}|", mDriverId);
                    sb.AppendFormat("memo,string,{0}|", txtmemo.Text.Replace(",", "").Replace("|", ""));
                    sb.AppendFormat("insertId,string,{0}|", mUserInfo.mUserID);
                    sb.AppendFormat("type,string,{0}|", pType);
                    sb.AppendFormat("result,string,{0}|", "");

                    CS_Driver_Biz objService = new CS_Driver_Biz();

                    // A failure shows up only as an exception, which the catch below displays with
                    // its full stack trace.
                    string resultValue = objService.Driver_Tx_String("sp_drv_updateDriverRecordData",
                        Client.Driver.Common.clsComn.GetDbName(mArea),
                        sb.ToString(),
                        82,
                        mUserInfo.mBranchID,
                        mUserInfo.mUserID);

                }
                catch(Exception eX)
                {
                    MessageBox.Show(eX.ToString(), "이력사항조회");
                }

                // The list reloads even after a failed call, so it always shows what the database
                // returns.
                SetDriverInfo(mDriverId);

            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            string tempStr;

            tempStr = MngComn.MngComn.CheckAuthMenu("89", "56", mUserInfo.mBranchID, mUserInfo.mUserID);

            if (tempStr != "")
            {
                MessageBox.Show(tempStr, "기사이력사항관리");
            }
            else
            {
                // type "D" tells the shared procedure to delete; memo is still sent because the
                // procedure takes the same parameter list for every type. pType keeps the type a
                // later Save sends.
                txtmemo.Text = txtmemo.Text.Replace("\n", " ");
                txtmemo.Text = txtmemo.Text.Replace("\r", " ");


                // "0" means no row has been clicked since the form opened.
                if (int.Parse(pRecordSeq) == 0)
                {
                    MessageBox.Show("선택된 이력이 없습니다.", "이력사항조회");
                    return;
                }

                // Pressing Cancel leaves the record untouched, but the memo box keeps the
                // line-break replacement made above.
                if (DialogResult.Cancel == MessageBox.Show("해당 이력을 삭제하시겠습니까?", "이력사항조회", MessageBoxButtons.OKCancel))
                {
                    return;
                }


                try
                {
                    StringBuilder sb = new StringBuilder("");
                    sb.AppendFormat("recordSeq,string,{0}|", pRecordSeq);
                    sb.AppendFormat("driverId,string,{0}|", mDriverId);
                    sb.AppendFormat("memo,string,{0}|", txtmemo.Text.Replace(",", "").Replace("|", ""));
                    sb.AppendFormat("insertId,string,{0}|", mUserInfo.mUserID);
                    sb.AppendFormat("type,string,{0}|", "D");
                    sb.AppendFormat("result,string,{0}|", "");

                    CS_Driver_Biz objService = new CS_Driver_Biz();

                    string resultValue = objService.Driver_Tx_String("sp_drv_updateDriverRecordData",
                        Client.Driver.Common.clsComn.GetDbName(mArea),
                        sb.ToString(),
                        82,
                        mUserInfo.mBranchID,
                        mUserInfo.mUserID);

                }
                catch (Exception eX)
                {
                    MessageBox.Show(eX.ToString(), "이력사항조회");
                }

                // Reloading refreshes the list and the count, but pRecordSeq still holds the
                // deleted key.
                SetDriverInfo(mDriverId);

            }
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

        /// <summary>
        /// The recordseq column has width 0, which hides the record key. txtmemo accepts at most
        /// 100 characters, and info's initial text is replaced by UpdateSendCnt on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverRecordData));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtmemo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.list = new System.Windows.Forms.ListView();
            this.recordseq = new System.Windows.Forms.ColumnHeader();
            this.번호 = new System.Windows.Forms.ColumnHeader();
            this.등록자 = new System.Windows.Forms.ColumnHeader();
            this.일자 = new System.Windows.Forms.ColumnHeader();
            this.메모 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.info = new System.Windows.Forms.Label();
            this.btnMod = new PulseButton.PulseButton();
            this.btnAdd = new PulseButton.PulseButton();
            this.btnDel = new PulseButton.PulseButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Controls.Add(this.txtmemo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 117);
            this.groupBox1.TabIndex = 390;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "이력정보";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(104, 19);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(223, 21);
            this.txtDate.TabIndex = 393;
            this.txtDate.TabStop = false;
            // 
            // txtmemo
            // 
            this.txtmemo.Location = new System.Drawing.Point(104, 46);
            this.txtmemo.MaxLength = 100;
            this.txtmemo.Multiline = true;
            this.txtmemo.Name = "txtmemo";
            this.txtmemo.Size = new System.Drawing.Size(423, 63);
            this.txtmemo.TabIndex = 392;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Azure;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(16, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 21);
            this.label6.TabIndex = 361;
            this.label6.Text = "메모";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Azure;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(16, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 21);
            this.label11.TabIndex = 353;
            this.label11.Text = "일자";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.recordseq,
            this.번호,
            this.등록자,
            this.일자,
            this.메모});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.HideSelection = false;
            this.list.LabelWrap = false;
            this.list.Location = new System.Drawing.Point(7, 145);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(544, 178);
            this.list.SmallImageList = this.imgHeight;
            this.list.TabIndex = 392;
            this.list.TabStop = false;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            this.list.Click += new System.EventHandler(this.list_Click);
            // 
            // recordseq
            // 
            this.recordseq.Text = "recordseq";
            this.recordseq.Width = 0;
            // 
            // 번호
            // 
            this.번호.Text = "번호";
            this.번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.번호.Width = 40;
            // 
            // 등록자
            // 
            this.등록자.Text = "등록자";
            this.등록자.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.등록자.Width = 100;
            // 
            // 일자
            // 
            this.일자.Text = "일자";
            this.일자.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.일자.Width = 100;
            // 
            // 메모
            // 
            this.메모.Text = "메모";
            this.메모.Width = 280;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(10, 129);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(39, 12);
            this.info.TabIndex = 391;
            this.info.Text = "총:0개";
            // 
            // btnMod
            // 
            this.btnMod.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnMod.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnMod.CornerRadius = 3;
            this.btnMod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMod.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnMod.Location = new System.Drawing.Point(425, 327);
            this.btnMod.Name = "btnMod";
            this.btnMod.PulseSpeed = 1000F;
            this.btnMod.PulseWidth = 1;
            this.btnMod.ShapeType = PulseButton.PulseButton.Shape.Circle;
            this.btnMod.Size = new System.Drawing.Size(56, 22);
            this.btnMod.TabIndex = 393;
            this.btnMod.Text = "저장";
            this.btnMod.UseVisualStyleBackColor = true;
            this.btnMod.Click += new System.EventHandler(this.btnMod_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnAdd.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnAdd.CornerRadius = 3;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAdd.Location = new System.Drawing.Point(361, 327);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PulseSpeed = 1000F;
            this.btnAdd.PulseWidth = 1;
            this.btnAdd.ShapeType = PulseButton.PulseButton.Shape.Circle;
            this.btnAdd.Size = new System.Drawing.Size(56, 22);
            this.btnAdd.TabIndex = 393;
            this.btnAdd.Text = "추가";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnDel.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnDel.CornerRadius = 3;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDel.Location = new System.Drawing.Point(489, 327);
            this.btnDel.Name = "btnDel";
            this.btnDel.PulseSpeed = 1000F;
            this.btnDel.PulseWidth = 1;
            this.btnDel.ShapeType = PulseButton.PulseButton.Shape.Circle;
            this.btnDel.Size = new System.Drawing.Size(56, 22);
            this.btnDel.TabIndex = 393;
            this.btnDel.Text = "삭제";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // DriverRecordData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(554, 354);
            this.Controls.Add(this.list);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnMod);
            this.Controls.Add(this.info);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverRecordData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "이력사항관리";
            this.Load += new System.EventHandler(this.DriverRecordData_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverRecordData_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
