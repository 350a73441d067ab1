/*
 * Paints the control's whole client area with a white-to-light-gray vertical gradient and frames
 * it with a one-pixel dim gray border. The constructor enables double-buffered user painting, and
 * the designer setup then attaches the Paint handler that does all the drawing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace MilaLin.Common
{
	/// <summary>
	/// Panel painted with a vertical gradient and a thin outline.
	/// </summary>
	public class GradCtrl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		public GradCtrl()
		{
			// The Paint handler covers every pixel, so background erasing is skipped and drawing
			// goes to an off-screen buffer to avoid flicker.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
				ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint, true  );

			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// GradCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ForeColor = System.Drawing.SystemColors.Control;
			this.Name = "GradCtrl";
			this.Size = new System.Drawing.Size(300, 65);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.GradCtrl_Paint);
			this.ResumeLayout(false);
		}

		private void SetOutRegion()
		{
		}

		private void GradCtrl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Pen outpen = new Pen(Color.DimGray);
			// The last visible pixel is Width-1, so a 300×65 control gives w=299 and h=64, keeping
			// the right and bottom lines inside the client area.
			int w = this.ClientSize.Width - 1, h = this.ClientSize.Height - 1;

			LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.LightGray , LinearGradientMode.Vertical);
			g.FillRectangle( br, this.ClientRectangle );

			g.DrawLine(outpen, 0, 0, w, 0);
			g.DrawLine(outpen, 0, h, w, h);
			g.DrawLine(outpen, 0, 0, 0, h);
			g.DrawLine(outpen, w, 0, w, h);

			// The brush and pen are created on every paint, so they are released here each time.
			br.Dispose();
			outpen.Dispose();
		}
	}
}
