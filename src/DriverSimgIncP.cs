/*
 * A user control with one drop-down list for choosing an insurance company. The host calls
 * SetInsurance to bind code list "106" and select its first row. It then calls GetInsurance to
 * copy the chosen value into mInsurance. GetInsurance depends on SetInsurance having bound the
 * list first, because it reads SelectedValue.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Client.Driver.Common;

#endregion

namespace Client.Driver {
    /// <summary>
    /// 건별보험 보험회사 선택 (DriverSimgInc)
    /// </summary>
    public class DriverSimgIncP : System.Windows.Forms.UserControl {
        private System.Windows.Forms.GroupBox grp;
        private System.Windows.Forms.ComboBox insurance;
        private System.Windows.Forms.Label label15;

        public string mInsurance = "";

        private System.ComponentModel.IContainer components = null;

        public DriverSimgIncP() {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }
        public void SetInsurance() {
            // 첫 행 "선택"(값 "")이면 보험회사 미선택
            insurance.DisplayMember = "name";
            // Display and value members are set before DataSource, so the binding uses the name
            // and value columns straight away.
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");
            insurance.SelectedIndex = 0;
        }
        public void GetInsurance() {
            // The value is stored as text. If the first row is still selected, this stores the
            // empty value, which means no company was chosen.
            mInsurance = insurance.SelectedValue.ToString();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            grp = new System.Windows.Forms.GroupBox();
            insurance = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp
            // 
            this.grp.Controls.Add(this.insurance);
            this.grp.Controls.Add(this.label15);
            this.grp.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grp.Location = new System.Drawing.Point(3, 3);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(370, 50);
            this.grp.TabIndex = 393;
            this.grp.TabStop = false;
            // 
            // insurance
            // 
            this.insurance.DropDownHeight = 200;
            this.insurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insurance.FormattingEnabled = true;
            this.insurance.IntegralHeight = false;
            this.insurance.Location = new System.Drawing.Point(82, 18);
            this.insurance.Name = "insurance";
            this.insurance.Size = new System.Drawing.Size(150, 20);
            this.insurance.TabIndex = 389;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Azure;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(9, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 21);
            this.label15.TabIndex = 354;
            this.label15.Text = "보험 회사";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DriverSimgIncP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.grp);
            this.DoubleBuffered = true;
            this.Name = "DriverSimgIncP";
            this.Size = new System.Drawing.Size(377, 58);
            grp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
