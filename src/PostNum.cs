/*
 * Shows a postcode search dialog that fills a driver's address. Typing a neighbourhood name and
 * pressing Enter or Search calls a stored procedure. The procedure's rows fill a combo box whose
 * values are "postcode|city district neighbourhood", after a placeholder whose value is empty.
 * Apply splits the selected value, adds the detail-address text and passes both parts to the
 * DriverInfo given through SaveDriverInfo, then closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 주요작업 - 우편번호검색
    /// </summary>
    public class PostNum : System.Windows.Forms.Form
    {
        private Client.Driver.Common.clsInfo.UserInfo mUserInfo;    // 사용자 정보
        private DriverInfo mDriverInfo;                             // 적용할 클래스
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox searchWord;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.ComboBox dong;
        private System.Windows.Forms.TextBox addr;
        private System.Windows.Forms.GroupBox groupBox1;
        private PulseButton.PulseButton btnConfirm;

        /// <summary>
        /// SaveDriverInfo
        /// </summary>
        public void SaveDriverInfo(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverInfo pClass)
        {
            // Must be called before Apply, which calls SetAddr on mDriverInfo.
            mUserInfo = pUserInfo;
            mDriverInfo = pClass;
        }

        /// <summary>
        /// member var
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public PostNum()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Load 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PostNum_Load(object sender, System.EventArgs e)
        {
            // Seeds the combo with only the placeholder row. Its empty value is what Apply treats
            // as nothing selected.
            DataTable cArea = new DataTable();                                                                       // 동

            cArea.Columns.Add("name", typeof(string));
            cArea.Columns.Add("value", typeof(string));

            DataRow row = cArea.NewRow();
            row["name"] = "주소선택";
            row["value"] = "";
            cArea.Rows.Add(row);
            this.dong.DataSource = cArea;  // 동
            dong.DisplayMember = "name";
            dong.ValueMember = "value";
        }

        /// <summary>
        /// 폼닫을 때 발생하는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PostNum_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// 엔터를 누르면 지역검색을 한다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button. Marking the key as handled keeps the
            // control from processing the Enter character.
            if (e.KeyChar == '\r')
            {
                searchPost();
                e.Handled = true;
            }

        }

        /// <summary>
        ///  btnSearch_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            searchPost();
        }

        /// <summary>
        /// 지역 검색하는 공통 메서드
        /// </summary>
        private void searchPost()
        {
            // An empty search word does nothing, and the current list is kept.
            if (this.searchWord.Text == "")
            {
            }
            else
            {
                StringBuilder arg = new StringBuilder("");

                // One "name,type,value|" argument carrying the raw search text.
                arg.AppendFormat("searchWord,string,{0}|", this.searchWord.Text);

                DataTable cArea = new DataTable();                                                                       // 동

                cArea.Columns.Add("name", typeof(string));
                cArea.Columns.Add("value", typeof(string));

                // Each search rebuilds the list with the placeholder first, replacing earlier
                // results.
                DataRow row = cArea.NewRow();
                row["name"] = "주소선택";
                row["value"] = "";
                cArea.Rows.Add(row);

                CS_Driver_Biz rb = new CS_Driver_Biz();
                // A non-transactional query against the fixed "INT_Main" database, with empty
                // branch and user IDs.
                System.Data.DataSet resultset = rb.Driver_NTx_DataSet("sp_cmm_selectPostNum", "INT_Main", arg.ToString(), 82, "", "");

                if (resultset.Tables[0] != null && resultset.Tables[0].Rows.Count > 0)
                {
                    foreach (System.Data.DataRow rows in resultset.Tables[0].Rows)
                    {
                        DataRow areaRow = cArea.NewRow();
                        // The display text is city, district and neighbourhood joined by spaces.
                        areaRow["name"] = rows["SI"].ToString() + " " + rows["Gu"].ToString() + " " + rows["Dong"].ToString();
                        // The value puts the postcode before '|' and the display text after it.
                        // For example, "12345|A B C" later splits into "12345" and "A B C".
                        areaRow["value"] = rows["PostNum"].ToString() + "|" + rows["SI"].ToString() + " " + rows["Gu"].ToString() + " " + rows["Dong"].ToString();
                        cArea.Rows.Add(areaRow);
                    }
                }

                // With no matching rows, only the placeholder is bound, so Apply reports that
                // nothing is selected.
                this.dong.DataSource = cArea;
                this.dong.DisplayMember = "name";
                this.dong.ValueMember = "value";
            }
        }

        /// <summary>
        /// 적용버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The placeholder's empty value means no address was picked.
            if (this.dong.SelectedValue.ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("선택된 동이 없습니다", "우편번호");
            }
            else
            {
                // Passes the postcode as the first argument. The second is the chosen area text, a
                // space, then the detail-address text, so an empty detail leaves a trailing space.
                this.mDriverInfo.SetAddr(this.dong.SelectedValue.ToString().Split('|')[0], this.dong.SelectedValue.ToString().Split('|')[1] + ' ' + this.addr.Text);
                // Closing (FormClosed disposes) ends the dialog once the address is applied; Mono leaves
                // the owner disabled when a modal dialog is disposed directly.
                this.Close();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-held components before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer에서 코딩된 초기화함수
        /// </summary>
        private void InitializeComponent()
        {
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.searchWord = new System.Windows.Forms.TextBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.dong = new System.Windows.Forms.ComboBox();
            this.addr = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnConfirm = new PulseButton.PulseButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Azure;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(9, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 21);
            this.label11.TabIndex = 353;
            this.label11.Text = "동검색";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Azure;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(9, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 21);
            this.label17.TabIndex = 355;
            this.label17.Text = "상세주소";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Azure;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(9, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 21);
            this.label15.TabIndex = 354;
            this.label15.Text = "주소선택";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // searchWord
            // 
            this.searchWord.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.searchWord.Location = new System.Drawing.Point(82, 18);
            this.searchWord.Name = "searchWord";
            this.searchWord.Size = new System.Drawing.Size(190, 21);
            this.searchWord.TabIndex = 369;
            this.searchWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchWord_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(275, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Round;
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 371;
            this.btnSearch.Text = "동검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dong
            // 
            this.dong.DropDownHeight = 200;
            this.dong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dong.FormattingEnabled = true;
            this.dong.IntegralHeight = false;
            this.dong.Location = new System.Drawing.Point(82, 42);
            this.dong.Name = "dong";
            this.dong.Size = new System.Drawing.Size(263, 20);
            this.dong.TabIndex = 387;
            // 
            // addr
            // 
            this.addr.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.addr.Location = new System.Drawing.Point(82, 64);
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(263, 21);
            this.addr.TabIndex = 388;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.addr);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.dong);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.searchWord);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 95);
            this.groupBox1.TabIndex = 389;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "우편번호검색";
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnConfirm.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnConfirm.CornerRadius = 3;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnConfirm.Location = new System.Drawing.Point(281, 103);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PulseSpeed = 1000F;
            this.btnConfirm.PulseWidth = 1;
            this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.Round;
            this.btnConfirm.Size = new System.Drawing.Size(70, 22);
            this.btnConfirm.TabIndex = 389;
            this.btnConfirm.Text = "적용";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // PostNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(363, 128);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PostNum";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "우편번호검색";
            this.Load += new System.EventHandler(this.PostNum_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PostNum_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
