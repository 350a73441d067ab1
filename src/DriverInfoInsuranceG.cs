/*
 * Extends the insurance panel with an extra row of vehicle fields (type, number, tonnage, maker)
 * built in code inside a panel docked to the bottom. Each step calls the base step first and then
 * handles the vehicle fields: SetInfoClear rebinds the three code lists, the eleven-argument
 * SetInfo restores them by display name, and GetPolicy reads them into mDriverCarType, mCarNum,
 * mCarTon and mCarMaker.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 서비스 10003 (25인승 대리운전) 보험, 입금유형과 차량정보 (차량종류, 차량번호, 톤수, 제조사)
    /// </summary>
    public class DriverInfoInsuranceG : DriverInfoInsuranceE
    {
        private System.Windows.Forms.ComboBox driverCarType;
        private System.Windows.Forms.TextBox carNum;
        private System.Windows.Forms.ComboBox carTon;
        private System.Windows.Forms.ComboBox carMaker;
        private System.Windows.Forms.Panel pnCar;

        public string mDriverCarType, mCarNum, mCarTon, mCarMaker;

        /// <summary>
        /// The base constructor has already run InitializeComponent, so the base rows end at y=51
        /// and the 24-pixel panel docked at the bottom of the 80-pixel control fills y 56 to 80.
        /// </summary>
        public DriverInfoInsuranceG()
        {
            this.driverCarType = new System.Windows.Forms.ComboBox();
            this.carNum = new System.Windows.Forms.TextBox();
            this.carTon = new System.Windows.Forms.ComboBox();
            this.carMaker = new System.Windows.Forms.ComboBox();
            this.pnCar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.pnCar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnCar.Size = new System.Drawing.Size(691, 24);
            this.Controls.Add(this.pnCar);

            // The x positions leave room for each label and input: the car-type pair at 3 gets a
            // 70-pixel label and an input from 75 to 175, before the number pair at 180.
            AddRow("차량종류", 3, this.driverCarType, 100);
            AddRow("차량번호", 180, this.carNum, 85);
            AddRow("톤수", 342, this.carTon, 80);
            AddRow("제조사", 489, this.carMaker, 100);

            this.Name = "DriverInfoInsuranceG";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 아래 줄(pnCar)에 제목 라벨과 입력 컨트롤을 놓는다
        /// </summary>
        private void AddRow(string pTitle, int x, Control pInput, int pWidth)
        {
            Label label = new Label();
            label.BackColor = System.Drawing.Color.Azure;
            label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label.Location = new System.Drawing.Point(x, 1);
            // Titles longer than two characters get a 70-pixel label, others 60: 톤수 at x=342 gets
            // 60, so its input starts at 342+60+2=404 and, 80 wide, ends at 484 before the maker
            // pair at 489.
            label.Size = new System.Drawing.Size(pTitle.Length > 2 ? 70 : 60, 21);
            label.Text = pTitle;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // DropDownList allows only listed items; the text box is left as it is.
            if (pInput is ComboBox) ((ComboBox)pInput).DropDownStyle = ComboBoxStyle.DropDownList;
            pInput.Location = new System.Drawing.Point(x + label.Width + 2, 1);
            pInput.Size = new System.Drawing.Size(pWidth, 21);

            this.pnCar.Controls.Add(label);
            this.pnCar.Controls.Add(pInput);
        }

        public void SetInfo(string pInsurance, string pInsuranceNum, string pInsuranceStartDate, string pInsuranceEndDate
                           , string pCallFeePolicy, string pCallFeeValueName, string pCallFeeValue
                           , string pCarType, string pCarNum, string pCarTon, string pCarMaker)
        {
            // This is an overload, not an override: a seven-argument call on this class reaches
            // only the base and leaves the vehicle fields as they were.
            SetInfo(pInsurance, pInsuranceNum, pInsuranceStartDate, pInsuranceEndDate, pCallFeePolicy, pCallFeeValueName, pCallFeeValue);

            // An unknown name gives -1 and leaves no item selected.
            driverCarType.SelectedIndex = driverCarType.FindString(pCarType);
            carNum.Text = pCarNum;
            carTon.SelectedIndex = carTon.FindString(pCarTon);
            carMaker.SelectedIndex = carMaker.FindString(pCarMaker);
        }

        public override void SetInfoClear()
        {
            // The base reset runs first so the insurance and deposit controls are rebound before
            // the vehicle lists.
            base.SetInfoClear();

            foreach (ComboBox pCombo in new ComboBox[] { driverCarType, carTon, carMaker })
            {
                // Member names are set before DataSource so each list binds to its name and value
                // columns at once.
                pCombo.DisplayMember = "name";
                pCombo.ValueMember = "value";
            }
            driverCarType.DataSource = clsComn.GetCodeList("carG");
            carTon.DataSource = clsComn.GetCodeList("carTon");
            carMaker.DataSource = clsComn.GetCodeList("carMaker");
            driverCarType.SelectedIndex = 0;
            carTon.SelectedIndex = 0;
            carMaker.SelectedIndex = 0;
            carNum.Text = "";
        }

        public override string GetPolicy(string pMode)
        {
            // The base runs first and fills its m* fields; the car-type check below replaces the
            // base message, so when both checks fail only the car-type message comes back.
            string msgStr = base.GetPolicy(pMode);

            if (pMode != "0")
            {
                mDriverCarType = driverCarType.SelectedValue.ToString();
                mCarNum = carNum.Text;
                mCarTon = carTon.SelectedValue.ToString();
                mCarMaker = carMaker.SelectedValue.ToString();

                // Code "0" in the car-type list counts as no choice.
                if (mDriverCarType == "0")
                    msgStr = "버스]차량종류를 선택하셔야 합니다";
            }
            else
            {
                // Mode "0" mirrors the base defaults: codes become "0" and the number is empty.
                mDriverCarType = "0";
                mCarNum = "";
                mCarTon = "0";
                mCarMaker = "0";
            }

            return msgStr;
        }
    }
}
