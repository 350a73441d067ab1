/*
 * Shows a busy panel whose bar bounces between 0 and 100 once a second, while a label shows the
 * whole seconds since the last start. TimerStart stamps the start time that each tick measures
 * against. TimerStop halts the motion but leaves the last bar value and label text showing. Its
 * host sizes and centres it by hand using the designer size of 326 by 91.
 */
using System;
using System.Windows.Forms;

namespace Client.Driver.Common
{
    public class IngBar : UserControl
    {
        /// <summary>
        /// sTime is set only by TimerStart, and eTime is refreshed on every tick; their difference
        /// drives the label.
        /// </summary>
        DateTime sTime;
        DateTime eTime;
        private MilaLin.Common.GradCtrl gradCtrl1;
        private System.Windows.Forms.Label info;
        private CommonProg.BusyBar proBar;
        private CommonProg.PainterPathGradient painterPathGradient1;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Holds the direction of travel and changes only when the bar sits at 0 or 100 at the
        /// start of a tick.
        /// </summary>
        private bool goingUp = true;
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        public IngBar()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }
        #endregion


        #region 초기화버튼 메서드
        public void TimerStart()
        {
            timer.Start();
            sTime = DateTime.Now;
        }

        public void TimerStop()
        {
            timer.Stop();
        }

        #endregion

        public void SetInfo()
        {
            info.Text = "검색중입니다";
        }

        #region 기본값 타이머 이벤트
        /// <summary>
        /// Trace from the designer value of 50: the bar goes 53, 56 and on to 98, then is clamped
        /// to 100. The next tick sees 100, turns downward and goes to 97. It then falls to 1 and is
        /// clamped to 0, and the tick after that turns it back up to 3.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (proBar.Value >= 100)
            {
                goingUp = false;
            }

            if (proBar.Value <= 0)
            {
                goingUp = true;
            }

            if (goingUp)
            {
                if (proBar.Value + 3 > 100)
                    proBar.Value = 100;
                else
                    proBar.Value += 3;
            }
            else
            {
                if (proBar.Value - 3 < 0)
                    proBar.Value = 0;
                else
                    proBar.Value -= 3;
            }

            eTime = DateTime.Now;
            // Keeps the text before the first '.', so 12.7 seconds shows as 12: the value is
            // truncated, not rounded.
            info.Text = "경과시간 : " + (eTime - sTime).TotalSeconds.ToString().Split('.')[0] + "초";
        }
        #endregion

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
            this.components = new System.ComponentModel.Container();
            this.info = new System.Windows.Forms.Label();
            this.gradCtrl1 = new MilaLin.Common.GradCtrl();
            this.proBar = new CommonProg.BusyBar();
            this.painterPathGradient1 = new CommonProg.PainterPathGradient();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.proBar)).BeginInit();
            this.SuspendLayout();
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.info.Location = new System.Drawing.Point(34, 26);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(113, 12);
            this.info.TabIndex = 216;
            this.info.Text = "초기화진행중입니다";
            // 
            // gradCtrl1
            // 
            this.gradCtrl1.ForeColor = System.Drawing.SystemColors.Control;
            this.gradCtrl1.Location = new System.Drawing.Point(13, 13);
            this.gradCtrl1.Name = "gradCtrl1";
            this.gradCtrl1.Size = new System.Drawing.Size(300, 65);
            this.gradCtrl1.TabIndex = 215;
            // 
            // proBar
            // 
            this.proBar.BackColor = System.Drawing.Color.CornflowerBlue;
            this.proBar.Bounce = true;
            this.proBar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.proBar.Location = new System.Drawing.Point(32, 41);
            this.proBar.Name = "proBar";
            this.proBar.PainterObject = this.painterPathGradient1;
            this.proBar.Size = new System.Drawing.Size(264, 18);
            this.proBar.TabIndex = 217;
            this.proBar.Value = 50;
            // 
            // painterPathGradient1
            // 
            this.painterPathGradient1.BlockLineColor = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.BlockPercent = 100F;
            this.painterPathGradient1.BlockScroll = false;
            this.painterPathGradient1.BlockSmooth = true;
            this.painterPathGradient1.ColorCentre = System.Drawing.SystemColors.HighlightText;
            this.painterPathGradient1.ColorCorner = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.ColorHorizontal = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.ColorVertical = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.Shape = CommonProg.PainterPathGradient.Shapes.Diamond;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // IngBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.proBar);
            this.Controls.Add(this.info);
            this.Controls.Add(this.gradCtrl1);
            this.DoubleBuffered = true;
            this.Name = "IngBar";
            this.Size = new System.Drawing.Size(326, 91);
            ((System.ComponentModel.ISupportInitialize)(this.proBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
