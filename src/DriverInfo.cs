/*
 * Declares the fields of a Windows Forms form, as one part of a partial class, together with its
 * Dispose override. The fields include text boxes, combo boxes, check and radio buttons, date
 * pickers, tab pages, PulseButton buttons, nested user controls, a file dialog and a serial port,
 * and their names refer to driver details. Alongside the controls, the form keeps a user-info
 * object, three DriverData objects and an integer license status code as shared state. Dispose
 * releases the designer component container only on explicit disposal, then hands over to the Form
 * base class.
 */
#region Using ...
using Microsoft.Win32;
using System.ComponentModel;

using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using static Client.Driver.Common.clsInfo;

#endregion


namespace Client.Driver
{
	/// <summary>
	/// DriverInfo에 대한 요약 설명입니다.
	/// </summary>
    public partial class DriverInfo : System.Windows.Forms.Form
    {
        #region 컨트롤
        /// <summary>
        /// Every field in this region is private except six (three PulseButtons, two TextBoxes and
        /// one TabPage) declared further down. Only those six can be reached from outside the
        /// class.
        /// </summary>
        private System.Windows.Forms.Label lbDate1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox driverName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox driverGrade;
        private System.Windows.Forms.CheckBox smokingYN;
        private System.Windows.Forms.CheckBox licenseStick;
        private System.Windows.Forms.ComboBox licenseType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox handPhone;
        private System.Windows.Forms.TextBox pcsNum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox socialNo2;
        private System.Windows.Forms.TextBox socialNo1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox licenseNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox driverPart;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Every button field in this region has the type PulseButton.PulseButton; none is a
        /// standard System.Windows.Forms.Button.
        /// </summary>
        private PulseButton.PulseButton btnLicense;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label driverSex;
        private System.Windows.Forms.Panel serviceLists;
        private System.Windows.Forms.Label label13;
        private PulseButton.PulseButton btnPhotoView;
        private PulseButton.PulseButton btnLicensePhotoView;
        private PulseButton.PulseButton btnPhotoReg;
        private System.Windows.Forms.Label photo;
        private System.Windows.Forms.Label openTypeInfo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker joinDate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label cashInfo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label pcsSort;
        private PulseButton.PulseButton btnVirtualBank;
        private System.Windows.Forms.ComboBox virtualBank;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox realAccountName;
        private System.Windows.Forms.CheckBox realBankYN;
        private System.Windows.Forms.ComboBox realBank;
        private System.Windows.Forms.TextBox realAccount;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox etc;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox memo;
        private System.Windows.Forms.Label label32;
        private PulseButton.PulseButton btnPost;
        private System.Windows.Forms.TextBox bizAddr;
        private System.Windows.Forms.TextBox bizPost;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox driverGroup;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox service;
        private System.Windows.Forms.Panel pnChargeDate;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox chargeDateYN;
        private System.Windows.Forms.DateTimePicker chargeDate;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabInfo2;
        private System.Windows.Forms.Label label37;
        private PulseButton.PulseButton btnDel;
        private PulseButton.PulseButton btnMove;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabControl tab5;
        private System.Windows.Forms.TabPage tabHis1;
        private System.Windows.Forms.TabPage tabHis2;
        private System.Windows.Forms.TabPage tabHis3;
        private System.Windows.Forms.TabPage tabHis4;
        private System.Windows.Forms.TabPage tabHis5;
        private System.Windows.Forms.TabPage tabInfo3;
        private System.Windows.Forms.TabPage tabInfo4;
        /// <summary>
        /// These six fields hold nested user controls of the types DriverCash, DriverCall,
        /// DriverOpenType, DriverPenalty, DriverOutCash and DriverInfoMulti. A seventh,
        /// uDriverInfoAlloc, is declared further down.
        /// </summary>
        private DriverCash uDriverCash;
        private DriverCall uDriverCall;
        private DriverOpenType uDriverOpenType;
        private DriverPenalty uDriverPenalty;
        private DriverOutCash uDriverOutCash;
        private DriverInfoMulti uDriverInfoMulti;
        private PulseButton.PulseButton btnChange;
        /// <summary>
        /// OpenFileDialog is a component rather than a control, so it never appears among the
        /// form's child controls and is shown only when code asks for it.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.TextBox driverPoint;
        private System.Windows.Forms.ComboBox branchId;
        private System.Windows.Forms.ComboBox headId;
        private System.Windows.Forms.Label branchName;
        private System.Windows.Forms.Label headName;
        private System.Windows.Forms.Panel pnMulti;
        private System.Windows.Forms.Label photoFile;
        private PulseButton.PulseButton btnCash;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label changeWhy;
        private System.Windows.Forms.Label terminalInfo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox photoServer;
        private System.Windows.Forms.CheckBox adverFeeYN;
        private System.Windows.Forms.Label driverState;
        private PulseButton.PulseButton btnClose;
        private System.Windows.Forms.TextBox iMapSerialNum;
        private System.Windows.Forms.TextBox virtualAccount;
        private System.Windows.Forms.ComboBox mapType;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton mapN;
        private System.Windows.Forms.RadioButton mapY;
        private System.Windows.Forms.Panel pnTip;
        private System.Windows.Forms.Label tipData;
        private System.Windows.Forms.CheckBox cardiunsYN;
        private System.Windows.Forms.CheckBox cardReaderYN;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox vetoCount;
        private PulseButton.PulseButton btnConfirm;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton shopNaviY;
        private System.Windows.Forms.RadioButton shopNaviN;
        private System.Windows.Forms.TextBox driverSeq;
        private System.Windows.Forms.TextBox driverNameE;
        private System.Windows.Forms.TextBox driverNameS;
        /// <summary>
        /// A SerialPort holds the port open from the moment it is opened until it is closed or
        /// disposed. While this form holds an open port, no other process can open the same port.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox securityMemo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox rfInfo;
        private PulseButton.PulseButton btnRFConfig;
        private System.Windows.Forms.Label AnotherDriverInfo;
        private DriverInfoAlloc uDriverInfoAlloc;
        /// <summary>
        /// Unlike the controls above, these six fields are public, so code outside the form can
        /// read them or replace them directly. Renaming them, or making them private, breaks any
        /// such caller at compile time.
        /// </summary>
        public PulseButton.PulseButton btnRegs;
        public PulseButton.PulseButton btnRecord;
        public System.Windows.Forms.TextBox driverNum;
        public System.Windows.Forms.TabPage tabInfo1;
        public System.Windows.Forms.TextBox driverId;
        public PulseButton.PulseButton btnReg;
        private System.Windows.Forms.ComboBox driverWorkType;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox loginType;
        private PulseButton.PulseButton syncButton;
        private PulseButton.PulseButton btnWarn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.RadioButton OrderPenaltyUseY;
        private System.Windows.Forms.RadioButton OrderPenaltyUseN;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox ChiefYN;
        private System.Windows.Forms.RadioButton SpInsuranceTypeS;
        private System.Windows.Forms.RadioButton SpInsuranceTypeL;
        #endregion

        #region 필드
        /// <summary>
        /// These four fields are public, so code outside the form can both read them and assign new
        /// objects to them. Any such assignment is seen by every member of this form that later
        /// reads the field.
        /// </summary>
        public Client.Driver.Common.clsInfo.UserInfo mUserInfo;
        public DriverData1 mDriverData1;
        public DriverData4 mDriverData4;
        public DriverData10 mDriverData10;
        /// <summary>
        /// Being a private int, this field starts at 0 and stays 0 until some member of the class
        /// assigns a status code to it.
        /// </summary>
        private int mLicenseStatusCode;
        /// <summary>
        /// Container for designer-created components. Dispose below disposes it, and its null check
        /// covers the case where no container was ever assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Standard disposal pattern: disposing is true when the call comes through Dispose() and
        /// false when it comes from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only when disposing is true. During finalization they
            // may already have been finalized themselves, so that branch is skipped.
            if (disposing)
            {
                // The field is null when it was never assigned. Without this check, calling
                // Dispose on it would throw a NullReferenceException.
                if (components != null)
                {
                    // Disposing the container disposes every component that was added to it.
                    components.Dispose();
                }
            }
            // Called last and on both paths, so the base Form's own cleanup always runs, after the
            // container has been released.
            base.Dispose(disposing);
        }
    }
}
