using System;
using System.Windows.Forms;

namespace Client.Driver
{
    /// <summary>
    /// 파일다운 SMS 인증. 보낸 인증번호(mValidNum)를 입력받아 맞으면 호출한 화면의 다운로드를 진행한다
    /// </summary>
    public partial class Auth : Form
    {
        private DriverSales mDriverSales;

        public string mWorkSeq = "";
        public string mValidMobileNum = "";
        public string mValidNum = "";

        public Auth()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        /// <summary>
        /// 영업내역 다운로드 인증 (앞의 인자는 다른 화면용으로 쓰지 않는다)
        /// </summary>
        public void SaveDriverData_Sales(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, DriverSales pDriverSales)
        {
            mDriverSales = pDriverSales;
        }

        private void Auth_Load(object sender, EventArgs e)
        {
            info.Text = mValidMobileNum + " 번호로 보낸 인증번호를 입력해주세요.";

            // 작업번호 "X" = 다운로드 거부 (두번째 값이 메시지)
            if (mWorkSeq == "X")
            {
                info.Text = mValidMobileNum;
                btnOk.Enabled = false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (validNum.Text.Trim() != mValidNum)
            {
                MessageBox.Show("인증번호가 일치하지 않습니다.", "SMS 인증");
                validNum.Focus();
                return;
            }

            Hide();
            mDriverSales.DownDriver();
            Close();
        }
    }
}
