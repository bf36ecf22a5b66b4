// Stand-in for AxSHDocVw.AxWebBrowser, the Windows Forms wrapper of the ActiveX web browser
// control (a renderer from the system, which is not rebuilt here). It has only the members that
// OfflineCalculatorForm calls: the constructor, ISupportInitialize.BeginInit/EndInit, OcxState and
// Navigate2; Enabled, Location, Size, TabIndex and Name come from Control. Navigate2 fetches
// nothing: it keeps the address and the control shows it as text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		private AxHost.State ocxState;

		public AxWebBrowser()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
			ForeColor = Color.Black;
		}

		/// <summary>The saved ActiveX state from the form's resources; kept, not used (may be null).</summary>
		[Browsable(false)]
		[DefaultValue(null)]
		public AxHost.State OcxState
		{
			get { return ocxState; }
			set { ocxState = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Keeps the address (URL) and shows it as the control's text. The other arguments are
		/// accepted and ignored; nothing is fetched.
		/// </summary>
		public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName,
			ref object PostData, ref object Headers)
		{
			Text = URL == null ? "" : Convert.ToString(URL);
			Invalidate();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle bounds = ClientRectangle;
			using (Brush back = new SolidBrush(BackColor))
				e.Graphics.FillRectangle(back, bounds);
			if (bounds.Width > 1 && bounds.Height > 1)
				ControlPaint.DrawBorder(e.Graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			Rectangle textBounds = Rectangle.Inflate(bounds, -3, -3);
			TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, ForeColor,
				TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | TextFormatFlags.HorizontalCenter
				| TextFormatFlags.VerticalCenter);
		}
	}
}
