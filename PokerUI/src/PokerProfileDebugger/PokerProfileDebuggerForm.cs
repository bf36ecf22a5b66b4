using System.Windows.Forms;
using PokerUI.PokerProfileDebugger.Data;
using PokerUI.PokerProfileDebugger.UI;

namespace PokerUI.PokerProfileDebugger
{
	/// <summary>
	/// The debugger window: an AdviceHistoryView filling the form, whose history the controller fills.
	/// </summary>
	public class PokerProfileDebuggerForm : System.Windows.Forms.Form
	{
		private AdviceHistoryView adviceHistoryView;

		public PokerProfileDebuggerForm()
		{
			InitializeComponent();
		}

		public AdviceHistory AdviceHistory
		{
			get { return adviceHistoryView.AdviceHistory; }
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.adviceHistoryView = new AdviceHistoryView();
			this.SuspendLayout();
			// 
			// adviceHistoryView
			// 
			this.adviceHistoryView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.adviceHistoryView.Name = "adviceHistoryView";
			this.adviceHistoryView.TabIndex = 0;
			// 
			// PokerProfileDebuggerForm
			// 
			this.ClientSize = new System.Drawing.Size(1072, 216);
			this.Controls.Add(this.adviceHistoryView);
			this.Name = "PokerProfileDebuggerForm";
			this.Text = "Poker Profile Debugger";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
