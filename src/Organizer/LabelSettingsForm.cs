/*
 * Shows a dialog for editing a custom label-sheet layout: a column and row count plus eight
 * measurements in mm, pictured in a sample sheet image. The constructor copies ten application
 * settings into the spin boxes, and the OK handler copies the spin-box values back into the same
 * settings. Cancel closes the dialog without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Organizer
{
	public class LabelSettingsForm : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		private NumericUpDown rowsCountUpDown;
		private Label labelsRowsLbl;
		private NumericUpDown columnsCountUpDown;
		private Label labelsColsLbl;
		private NumericUpDown verticalDistanceUpDown;
		private NumericUpDown topPaddingUpDown;
		private NumericUpDown leftPaddingUpDown;
		private NumericUpDown horizontalDistanceUpDown;
		private NumericUpDown labelWidthUpDown;
		private NumericUpDown topMarginUpDown;
		private NumericUpDown labelHeightUpDown;
		private NumericUpDown leftMarginUpDown;
		private PictureBox labelsheetPicBox;
		private Button cancelBtn;
		private Button okBtn;

		public LabelSettingsForm()
		{
			InitializeComponent();

			try
			{
			 
				// Assigning a Value outside a box's Minimum..Maximum throws, for example a rows
				// count of 0 or 31 against the 1..30 range. That ends this block early, so later
				// boxes keep their designer defaults.
				columnsCountUpDown.Value =Organizer.Properties.Settings.Default.CustomLabelColumnsCount ;
				labelHeightUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelHeight ;
				horizontalDistanceUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelHorizontalDistance ;
				leftMarginUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelLeftMargin ;
				leftPaddingUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelLeftPadding ;
				rowsCountUpDown.Value =Organizer.Properties.Settings.Default.CustomLabelRowsCount ;
				topMarginUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelTopMargin ;
				topPaddingUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelTopPadding ;
				verticalDistanceUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelVerticalDistance ;
				labelWidthUpDown.Value =(decimal)Organizer.Properties.Settings.Default.CustomLabelWidth ;

			
			}
			catch (CaughtedException ce)
			{
				// CaughtedException carries a message meant for the user, so it is shown as is.
				MessageBox.Show(ce.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				// Any other failure shows a generic message and is passed to RecordException with
				// this form's name.
				MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException(this.Name, "editCustomLabelBtn_Click", ex);
			}
			
		
		}
		

		/// <summary>
		/// okBtn has DialogResult.OK, so the form closes after this handler runs, even if a write
		/// below fails.
		/// </summary>
		private void okBtn_Click(object sender, EventArgs e)
		{
			try
			{
				 
				// The count boxes have no DecimalPlaces, so the cast to int keeps whole numbers.
				// The mm boxes store decimals that are cast to double.
				Organizer.Properties.Settings.Default.CustomLabelColumnsCount = (int)columnsCountUpDown.Value ;
				Organizer.Properties.Settings.Default.CustomLabelHeight = (double)labelHeightUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelHorizontalDistance = (double)horizontalDistanceUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelLeftMargin = (double)leftMarginUpDown.Value ;
				Organizer.Properties.Settings.Default.CustomLabelLeftPadding =(double)leftPaddingUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelRowsCount =(int)rowsCountUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelTopMargin =(double)topMarginUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelTopPadding =(double)topPaddingUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelVerticalDistance =(double)verticalDistanceUpDown.Value  ;
				Organizer.Properties.Settings.Default.CustomLabelWidth =(double)labelWidthUpDown.Value  ;
			
			}
			catch (CaughtedException ce)
			{
				MessageBox.Show(ce.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException(this.Name, "editCustomLabelBtn_Click", ex);
			}
			finally
			{
				// Runs on every path, so the cursor is restored after both success and failure.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			
		}
		 

		protected override void Dispose(bool disposing)
		{
			
			// components is only disposed when called from Dispose() and not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			
		}

		/// <summary>
		/// Each mm box has a scale-1 Increment of 0.1 and two decimal places. BeginInit/EndInit
		/// bracket the setup so the box values are settled only after all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelSettingsForm));
			this.label1 = new Label();
			this.labelsRowsLbl = new Label();
			this.labelsColsLbl = new Label();
			this.verticalDistanceUpDown = new NumericUpDown();
			this.topMarginUpDown = new NumericUpDown();
			this.labelsheetPicBox = new PictureBox();
			this.cancelBtn = new Button();
			this.okBtn = new Button();
			this.rowsCountUpDown = new NumericUpDown();
			this.columnsCountUpDown = new NumericUpDown();
			this.labelWidthUpDown = new NumericUpDown();
			this.labelHeightUpDown = new NumericUpDown();
			this.topPaddingUpDown = new NumericUpDown();
			this.leftPaddingUpDown = new NumericUpDown();
			this.horizontalDistanceUpDown = new NumericUpDown();
			this.leftMarginUpDown = new NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.verticalDistanceUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.topMarginUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelsheetPicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rowsCountUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsCountUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelWidthUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeightUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.topPaddingUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leftPaddingUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.horizontalDistanceUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leftMarginUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(498, 101);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(146, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "μονάδες μέτρησης: mm";
			// 
			// labelsRowsLbl
			// 
			this.labelsRowsLbl.AutoSize = true;
			this.labelsRowsLbl.Location = new System.Drawing.Point(41, 47);
			this.labelsRowsLbl.Margin = new Padding(4, 0, 4, 0);
			this.labelsRowsLbl.Name = "labelsRowsLbl";
			this.labelsRowsLbl.Size = new System.Drawing.Size(195, 20);
			this.labelsRowsLbl.TabIndex = 32;
			this.labelsRowsLbl.Text = "Αριθμός γραμμών από ετικέτες:";
			this.labelsRowsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelsRowsLbl.UseCompatibleTextRendering = true;
			// 
			// labelsColsLbl
			// 
			this.labelsColsLbl.AutoSize = true;
			this.labelsColsLbl.Location = new System.Drawing.Point(51, 15);
			this.labelsColsLbl.Margin = new Padding(4, 0, 4, 0);
			this.labelsColsLbl.Name = "labelsColsLbl";
			this.labelsColsLbl.Size = new System.Drawing.Size(186, 20);
			this.labelsColsLbl.TabIndex = 28;
			this.labelsColsLbl.Text = "Αριθμός στηλών από ετικέτες:";
			this.labelsColsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelsColsLbl.UseCompatibleTextRendering = true;
			// 
			// verticalDistanceUpDown
			// 
			this.verticalDistanceUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.verticalDistanceUpDown.DecimalPlaces = 2;
			this.verticalDistanceUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.verticalDistanceUpDown.Location = new System.Drawing.Point(349, 220);
			this.verticalDistanceUpDown.Margin = new Padding(4, 4, 4, 4);
			this.verticalDistanceUpDown.Name = "verticalDistanceUpDown";
			this.verticalDistanceUpDown.Size = new System.Drawing.Size(80, 22);
			this.verticalDistanceUpDown.TabIndex = 8;
			// 
			// topMarginUpDown
			// 
			this.topMarginUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.topMarginUpDown.DecimalPlaces = 2;
			this.topMarginUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.topMarginUpDown.Location = new System.Drawing.Point(132, 143);
			this.topMarginUpDown.Margin = new Padding(4, 4, 4, 4);
			this.topMarginUpDown.Name = "topMarginUpDown";
			this.topMarginUpDown.Size = new System.Drawing.Size(80, 22);
			this.topMarginUpDown.TabIndex = 2;
			// 
			// labelsheetPicBox
			// 
			this.labelsheetPicBox.BorderStyle = BorderStyle.Fixed3D;
			this.labelsheetPicBox.Image = ((System.Drawing.Image)(resources.GetObject("labelsheetPicBox.Image")));
			this.labelsheetPicBox.Location = new System.Drawing.Point(16, 126);
			this.labelsheetPicBox.Margin = new Padding(4, 4, 4, 4);
			this.labelsheetPicBox.Name = "labelsheetPicBox";
			this.labelsheetPicBox.Size = new System.Drawing.Size(472, 197);
			this.labelsheetPicBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.labelsheetPicBox.TabIndex = 19;
			this.labelsheetPicBox.TabStop = false;
			// 
			// cancelBtn
			// 
			this.cancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelBtn.DialogResult = DialogResult.Cancel;
			this.cancelBtn.FlatStyle = FlatStyle.System;
			this.cancelBtn.Location = new System.Drawing.Point(544, 383);
			this.cancelBtn.Margin = new Padding(4, 4, 4, 4);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(100, 28);
			this.cancelBtn.TabIndex = 11;
			this.cancelBtn.Text = "Άκυρο";
			this.cancelBtn.UseCompatibleTextRendering = true;
			// 
			// okBtn
			// 
			this.okBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okBtn.DialogResult = DialogResult.OK;
			this.okBtn.FlatStyle = FlatStyle.System;
			this.okBtn.Location = new System.Drawing.Point(436, 383);
			this.okBtn.Margin = new Padding(4, 4, 4, 4);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(100, 28);
			this.okBtn.TabIndex = 10;
			this.okBtn.Text = "Ok";
			this.okBtn.UseCompatibleTextRendering = true;
			this.okBtn.Click += new EventHandler(this.okBtn_Click);
			// 
			// rowsCountUpDown
			// 
			this.rowsCountUpDown.Location = new System.Drawing.Point(245, 47);
			this.rowsCountUpDown.Margin = new Padding(4, 4, 4, 4);
			this.rowsCountUpDown.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.rowsCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.rowsCountUpDown.Name = "rowsCountUpDown";
			this.rowsCountUpDown.Size = new System.Drawing.Size(75, 22);
			this.rowsCountUpDown.TabIndex = 1;
			this.rowsCountUpDown.Value = new decimal(new int[] { 7, 0, 0, 0 });
			// 
			// columnsCountUpDown
			// 
			this.columnsCountUpDown.Location = new System.Drawing.Point(245, 15);
			this.columnsCountUpDown.Margin = new Padding(4, 4, 4, 4);
			this.columnsCountUpDown.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.columnsCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.columnsCountUpDown.Name = "columnsCountUpDown";
			this.columnsCountUpDown.Size = new System.Drawing.Size(75, 22);
			this.columnsCountUpDown.TabIndex = 0;
			this.columnsCountUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
			// 
			// labelWidthUpDown
			// 
			this.labelWidthUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.labelWidthUpDown.DecimalPlaces = 2;
			this.labelWidthUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.labelWidthUpDown.Location = new System.Drawing.Point(156, 220);
			this.labelWidthUpDown.Margin = new Padding(4, 4, 4, 4);
			this.labelWidthUpDown.Name = "labelWidthUpDown";
			this.labelWidthUpDown.Size = new System.Drawing.Size(80, 22);
			this.labelWidthUpDown.TabIndex = 5;
			// 
			// labelHeightUpDown
			// 
			this.labelHeightUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.labelHeightUpDown.DecimalPlaces = 2;
			this.labelHeightUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.labelHeightUpDown.Location = new System.Drawing.Point(101, 179);
			this.labelHeightUpDown.Margin = new Padding(4, 4, 4, 4);
			this.labelHeightUpDown.Name = "labelHeightUpDown";
			this.labelHeightUpDown.Size = new System.Drawing.Size(80, 22);
			this.labelHeightUpDown.TabIndex = 3;
			// 
			// topPaddingUpDown
			// 
			this.topPaddingUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.topPaddingUpDown.DecimalPlaces = 2;
			this.topPaddingUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.topPaddingUpDown.Location = new System.Drawing.Point(320, 141);
			this.topPaddingUpDown.Margin = new Padding(4, 4, 4, 4);
			this.topPaddingUpDown.Name = "topPaddingUpDown";
			this.topPaddingUpDown.Size = new System.Drawing.Size(80, 22);
			this.topPaddingUpDown.TabIndex = 6;
			// 
			// leftPaddingUpDown
			// 
			this.leftPaddingUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.leftPaddingUpDown.DecimalPlaces = 2;
			this.leftPaddingUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.leftPaddingUpDown.Location = new System.Drawing.Point(245, 227);
			this.leftPaddingUpDown.Margin = new Padding(4, 4, 4, 4);
			this.leftPaddingUpDown.Name = "leftPaddingUpDown";
			this.leftPaddingUpDown.Size = new System.Drawing.Size(80, 22);
			this.leftPaddingUpDown.TabIndex = 7;
			// 
			// horizontalDistanceUpDown
			// 
			this.horizontalDistanceUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.horizontalDistanceUpDown.DecimalPlaces = 2;
			this.horizontalDistanceUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.horizontalDistanceUpDown.Location = new System.Drawing.Point(214, 284);
			this.horizontalDistanceUpDown.Margin = new Padding(4, 4, 4, 4);
			this.horizontalDistanceUpDown.Name = "horizontalDistanceUpDown";
			this.horizontalDistanceUpDown.Size = new System.Drawing.Size(80, 22);
			this.horizontalDistanceUpDown.TabIndex = 9;
			// 
			// leftMarginUpDown
			// 
			this.leftMarginUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.leftMarginUpDown.DecimalPlaces = 2;
			this.leftMarginUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.leftMarginUpDown.Location = new System.Drawing.Point(29, 241);
			this.leftMarginUpDown.Margin = new Padding(4, 4, 4, 4);
			this.leftMarginUpDown.Name = "leftMarginUpDown";
			this.leftMarginUpDown.Size = new System.Drawing.Size(80, 22);
			this.leftMarginUpDown.TabIndex = 4;
			// 
			// LabelSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.CancelButton = this.cancelBtn;
			this.ClientSize = new System.Drawing.Size(660, 426);
			this.Controls.Add(this.cancelBtn);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rowsCountUpDown);
			this.Controls.Add(this.labelsRowsLbl);
			this.Controls.Add(this.columnsCountUpDown);
			this.Controls.Add(this.labelsColsLbl);
			this.Controls.Add(this.verticalDistanceUpDown);
			this.Controls.Add(this.topPaddingUpDown);
			this.Controls.Add(this.leftPaddingUpDown);
			this.Controls.Add(this.horizontalDistanceUpDown);
			this.Controls.Add(this.labelWidthUpDown);
			this.Controls.Add(this.topMarginUpDown);
			this.Controls.Add(this.labelHeightUpDown);
			this.Controls.Add(this.leftMarginUpDown);
			this.Controls.Add(this.labelsheetPicBox);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Margin = new Padding(4, 4, 4, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LabelSettingsForm";
			this.ShowIcon = false;
			this.Text = "Custom Ετικέτα";
			((System.ComponentModel.ISupportInitialize)(this.verticalDistanceUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.topMarginUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelsheetPicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rowsCountUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsCountUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelWidthUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeightUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.topPaddingUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leftPaddingUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.horizontalDistanceUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leftMarginUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
