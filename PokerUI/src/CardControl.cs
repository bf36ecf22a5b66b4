using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace PokerUI
{
	// NOTE: Goals of this class are:
	// NOTE: Show an always on top window with a card image
	// NOTE: Acivate event handler when this window ALWAYS get lost its capture

	/// <summary>
	/// Summary description for CardControl.
	/// </summary>
	internal class CardControl : Form
	{
		private System.Windows.Forms.PictureBox cardPictureBox;

		public CardControl()
		{
			// Showing at zero size creates the window handle at once while keeping the popup
			// invisible until ShowControl sizes it.
			this.InitializeComponent();
			this.DesktopBounds = new Rectangle(0, 0, 0, 0);
			this.Show();
		}

		// Required method for Designer support - do not modify 
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.cardPictureBox = new System.Windows.Forms.PictureBox();

			this.FormBorderStyle = FormBorderStyle.None;
			this.cardPictureBox.BorderStyle = BorderStyle.None;
			this.cardPictureBox.Location = new System.Drawing.Point(0, 0);
			this.cardPictureBox.Name = "cardPictureBox";
			this.cardPictureBox.Size = new System.Drawing.Size(22, 29);
			this.cardPictureBox.TabIndex = 0;
			this.cardPictureBox.TabStop = false;

			this.Controls.Add(this.cardPictureBox);
		}

		// WM_CAPTURECHANGED Event Handler implementation
		public event CaptureChangedHandler CaptureChanged;
		protected virtual void OnCaptureChanged(CaptureChangedEventArgs e)
		{
			if(CaptureChanged != null)
			{
				CaptureChanged(this, e);
			}
		}
		private void CaptureChangedHandler(IntPtr handle)
		{
			this.OnCaptureChanged(new CaptureChangedEventArgs(handle));
		}

		// WM_CAPTURECHANGED Message   handler <- Window procedure
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case User32.WM_CAPTURECHANGED:
					// LParam names the window gaining capture, so capture moving to this popup
					// itself raises no event.
					if(m.LParam != base.Handle)
					{
						this.CaptureChangedHandler(m.LParam);
					}
					break;
			}
			// Every message, capture changes included, still reaches the default handling.
			base.WndProc (ref m);
		}

		public PictureBox PictureBox
		{
			get => this.cardPictureBox;
		}

		public void ShowControl(Rectangle rc)
		{
			// Bounds are set first. SWP_NOSIZE and SWP_NOMOVE then keep them while only the
			// z-order changes, and SWP_NOACTIVATE leaves focus where it was.
			this.DesktopBounds = rc;

			// Bring the control to the top without activating it
			User32.SetWindowPos(base.Handle, new IntPtr(User32.HWND_TOP), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, (UIntPtr)(User32.SWP_NOSIZE | User32.SWP_NOMOVE | User32.SWP_NOACTIVATE));
		}

		public void HideControl()
		{
			// Hiding works by shrinking to zero size rather than calling Hide, so the window stays
			// shown.
			this.DesktopBounds = new Rectangle(0, 0, 0, 0);
		}

		public Image CardImage
		{
			set
			{
				this.cardPictureBox.Image = value;
			}
			get
			{
				return this.cardPictureBox.Image;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				
				createParams.ClassStyle = User32.CS_VREDRAW | User32.CS_HREDRAW | User32.CS_SAVEBITS;

				createParams.X = 0;
				createParams.Y = 0;
				createParams.Width = 0;
				createParams.Height = 0;

				createParams.Caption = "";

				// The popup style gives no caption or border. The tool-window flag keeps it off
				// the taskbar, and topmost keeps it above other windows.
				createParams.Style = User32.WS_POPUP | User32.WS_CLIPSIBLINGS;
				createParams.ExStyle = User32.WS_EX_TOOLWINDOW | User32.WS_EX_TOPMOST;

				return createParams;
			}
		}
	}
}
