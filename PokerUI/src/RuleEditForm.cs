/*
 * A dialog that edits one rule: a statistics variable, a condition and one or two numeric values.
 * The caller sets StatisticsVariables, and any existing values, through the properties before
 * showing the form. On Load the form lists the variables whose Display is set and selects either
 * the stored values or the first entries. OK copies the current selections back into the fields,
 * which the caller reads through the same properties once the dialog closes with DialogResult.OK.
 * Cancel leaves the fields unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PokerProfile.Data.TableTypes;

namespace PokerUI
{
	public class RuleEditForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ComboBox parametersComboBox;
		private System.Windows.Forms.ComboBox conditionsComboBox;
		private System.Windows.Forms.NumericUpDown firstValueNumericUpDown;
		private System.Windows.Forms.NumericUpDown secondValueNumericUpDown;
		private Rule[] rules;
		private StatisticsVariable[] statisticsVariables;
		/// <summary>
		/// Null means a new rule, so Load selects the first listed parameter instead.
		/// </summary>
		private StatisticsVariable statisticsVariable;
		/// <summary>
		/// ConditionType.Null marks that no condition is set yet, and Load then picks the first
		/// combo entry.
		/// </summary>
		private ConditionType condition = ConditionType.Null;
		private double value1 = 0;
		private double value2 = 0;
		private System.Windows.Forms.Label parameterLabel;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.Label conditionLabel;
		private System.Windows.Forms.Label valueLabel2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RuleEditForm()
		{
			InitializeComponent();

			// Sätt condition propertys för conditionsComboBox, 
			// de som lagras i nätverket är inte samma 
			// som de som ska visas i combobox.
			conditionsComboBox.DisplayMember = "Name";
			// With ValueMember set, SelectedValue returns the chosen item's Condition member,
			// which the OK and SelectedIndexChanged handlers cast to ConditionType.
			conditionsComboBox.ValueMember = "Condition";
			conditionsComboBox.DataSource = ConditionItem.ConditionItems;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.parametersComboBox = new System.Windows.Forms.ComboBox();
			this.conditionsComboBox = new System.Windows.Forms.ComboBox();
			this.firstValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.secondValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.parameterLabel = new System.Windows.Forms.Label();
			this.conditionLabel = new System.Windows.Forms.Label();
			this.valueLabel = new System.Windows.Forms.Label();
			this.valueLabel2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.firstValueNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.secondValueNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// parametersComboBox
			// 
			this.parametersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.parametersComboBox.Location = new System.Drawing.Point(8, 32);
			this.parametersComboBox.Name = "parametersComboBox";
			this.parametersComboBox.Size = new System.Drawing.Size(328, 21);
			this.parametersComboBox.TabIndex = 0;
			// 
			// conditionsComboBox
			// 
			this.conditionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.conditionsComboBox.Location = new System.Drawing.Point(344, 32);
			this.conditionsComboBox.Name = "conditionsComboBox";
			this.conditionsComboBox.Size = new System.Drawing.Size(128, 21);
			this.conditionsComboBox.TabIndex = 1;
			this.conditionsComboBox.SelectedIndexChanged += new System.EventHandler(this.conditionsComboBox_SelectedIndexChanged);
			// 
			// firstValueNumericUpDown
			// 
			this.firstValueNumericUpDown.DecimalPlaces = 2;
			this.firstValueNumericUpDown.Location = new System.Drawing.Point(480, 32);
			this.firstValueNumericUpDown.Name = "firstValueNumericUpDown";
			this.firstValueNumericUpDown.Size = new System.Drawing.Size(64, 20);
			this.firstValueNumericUpDown.TabIndex = 2;
			// 
			// secondValueNumericUpDown
			// 
			this.secondValueNumericUpDown.DecimalPlaces = 2;
			this.secondValueNumericUpDown.Location = new System.Drawing.Point(552, 32);
			this.secondValueNumericUpDown.Name = "secondValueNumericUpDown";
			this.secondValueNumericUpDown.Size = new System.Drawing.Size(64, 20);
			this.secondValueNumericUpDown.TabIndex = 3;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(464, 67);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(544, 67);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// parameterLabel
			// 
			this.parameterLabel.Location = new System.Drawing.Point(8, 8);
			this.parameterLabel.Name = "parameterLabel";
			this.parameterLabel.Size = new System.Drawing.Size(100, 16);
			this.parameterLabel.TabIndex = 6;
			this.parameterLabel.Text = "Parameter:";
			this.parameterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// conditionLabel
			// 
			this.conditionLabel.Location = new System.Drawing.Point(344, 8);
			this.conditionLabel.Name = "conditionLabel";
			this.conditionLabel.Size = new System.Drawing.Size(72, 16);
			this.conditionLabel.TabIndex = 7;
			this.conditionLabel.Text = "Condition:";
			this.conditionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// valueLabel
			// 
			this.valueLabel.Location = new System.Drawing.Point(480, 8);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(48, 16);
			this.valueLabel.TabIndex = 8;
			this.valueLabel.Text = "Value:";
			this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// valueLabel2
			// 
			this.valueLabel2.Location = new System.Drawing.Point(552, 8);
			this.valueLabel2.Name = "valueLabel2";
			this.valueLabel2.Size = new System.Drawing.Size(40, 16);
			this.valueLabel2.TabIndex = 9;
			this.valueLabel2.Text = "Value:";
			this.valueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// RuleEditForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 104);
			this.Controls.Add(this.valueLabel2);
			this.Controls.Add(this.valueLabel);
			this.Controls.Add(this.conditionLabel);
			this.Controls.Add(this.parameterLabel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.secondValueNumericUpDown);
			this.Controls.Add(this.firstValueNumericUpDown);
			this.Controls.Add(this.conditionsComboBox);
			this.Controls.Add(this.parametersComboBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RuleEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rule";
			this.Load += new System.EventHandler(this.RuleEditForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.firstValueNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.secondValueNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void okButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;

			// Spara undan alla värden ifall användaren ändrat dem.
			statisticsVariable = (StatisticsVariable)parametersComboBox.SelectedItem;
			condition = (ConditionType)conditionsComboBox.SelectedValue;
			// NumericUpDown.Value is decimal, so it is converted to double for the properties;
			// Value2 is stored even while its box is disabled.
			value1 = Convert.ToDouble(firstValueNumericUpDown.Value);
			value2 = Convert.ToDouble(secondValueNumericUpDown.Value);

			this.Close();
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void RecursivelyFormatForWinXP(Control control)
		{
			// Each child is visited recursively, so buttons inside nested containers also get the
			// system style.
			for (int i = 0; i < control.Controls.Count; i++)
			{
				// Om i:te kontrollen i indexet är en klassmedlem av
				// typen ButtonBase ska FlatStyle sättas till System.
				// Detta gäller alltså checkboxen och knappar i programmet.
				Control currentControl = control.Controls[i];
				// Only the immediate base type is compared, so Button and CheckBox match, but a
				// class derived from Button does not.
				if (currentControl.GetType().BaseType == typeof(ButtonBase))
					((ButtonBase)currentControl).FlatStyle = FlatStyle.System;
				// Om kontrollen har "barn" ska även dessa formateras, kalla rekursivt.
				if (control.Controls.Count > 0)
					RecursivelyFormatForWinXP(control.Controls[i]);
			}
		} // Slut RecursivelyFormatForWinXP

		private void EnableXPStyle()
		{
			// Both tests always run because of the non-short-circuit &. The style only
			// applies when a manifest sits beside the executable.
			if (Environment.OSVersion.Version >= new Version(5, 1) &
				System.IO.File.Exists(Application.ExecutablePath + ".manifest"))
			{
				// Top-level controls are styled here, and the recursive call then handles their
				// descendants.
				for (int i = 0; i < this.Controls.Count; i++)
				{
					// Om i:te kontrollen i indexet är en klassmedlem av
					// typen ButtonBase ska FlatStyle sättas till System.
					// Detta gäller alltså checkboxen och knappar i programmet.
					Control currentControl = this.Controls[i];

					if (currentControl.GetType().BaseType == typeof(ButtonBase))
						((ButtonBase)currentControl).FlatStyle = FlatStyle.System;
					RecursivelyFormatForWinXP(this.Controls[i]);
				}
			}
		} // Slut EnableXPStyle

		private void RuleEditForm_Load(object sender, System.EventArgs e)
		{
			// Runs at Load rather than in the constructor, so everything the caller set through
			// the properties is already in place.
			EnableXPStyle();
			
			// Fyller i combobox med dem statistik parametrar som kan användas
			// vid regelval.
			foreach(StatisticsVariable s in statisticsVariables)
			{
				// If no variable has Display set, the list stays empty and SelectedIndex = 0 below
				// throws.
				if (s.Display)
					parametersComboBox.Items.Add(s);
			}

			// Sätt component till rätt värden, behövs för att rätt
			// värden ska visas då vi editerar, eller rätt defaultvärden
			// ska visas vid ny regel.
			if (statisticsVariable != null)
				parametersComboBox.SelectedItem = statisticsVariable;
			else
				parametersComboBox.SelectedIndex = 0;
			if (condition != ConditionType.Null)
				conditionsComboBox.SelectedValue = condition;
			else
				conditionsComboBox.SelectedIndex = 0;
			// The designer sets no Minimum or Maximum, so the 0 to 100 defaults apply; a stored
			// Value1 of 150 would make this assignment throw.
			firstValueNumericUpDown.Value = Convert.ToDecimal(value1);
			secondValueNumericUpDown.Value = Convert.ToDecimal(value2);
		}

		private void conditionsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The second value is used only as the upper bound of a Between condition, so its box
			// is enabled only then.
			if ((ConditionType)conditionsComboBox.SelectedValue == ConditionType.Between)
				secondValueNumericUpDown.Enabled = true;
			else
				secondValueNumericUpDown.Enabled = false;
		}

		#region Public str/prop
		/// <summary>
		/// Browsable(false) keeps these runtime-only properties out of the designer's property
		/// grid.
		/// </summary>
		[Browsable(false)]
		public Rule[] Rules
		{
			get {return rules;}
			set {rules = value;}
		}

		[Browsable(false)]
		public StatisticsVariable[] StatisticsVariables
		{
			get {return statisticsVariables;}
			set {statisticsVariables = value;}
		}

		[Browsable(false)]
		public ConditionType Condition
		{
			get {return condition;}
			set {condition = value;}
		}

		[Browsable(false)]
		public double Value1
		{
			get {return value1;}
			set {value1 = value;}
		}

		[Browsable(false)]
		public double Value2
		{
			get {return value2;}
			set {value2 = value;}
		}

		[Browsable(false)]
		public StatisticsVariable StatisticsVariable
		{
			get {return statisticsVariable;}
			set {statisticsVariable = value;}
		}
		#endregion
	}
}
