namespace HoistStatisticsTool.Dialogs
{
    internal partial class CalibrationDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.layoutSteps = new System.Windows.Forms.FlowLayoutPanel();
            this.labelCurrentStep = new System.Windows.Forms.Label();
            this.labelCurrentStepInstruction = new System.Windows.Forms.Label();
            this.layoutButtonRow = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRestart = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelCurrentStepSecondaryInstruction = new System.Windows.Forms.Label();
            this.layoutCalibrationWeight = new System.Windows.Forms.FlowLayoutPanel();
            this.dataCalibrationWeight = new System.Windows.Forms.NumericUpDown();
            this.periodicTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipBtnRestart = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.Label labelStepsHeader = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelStep1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelStep2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelCalibrationWeight = new System.Windows.Forms.Label();
            this.layoutMain.SuspendLayout();
            this.layoutSteps.SuspendLayout();
            this.layoutButtonRow.SuspendLayout();
            this.layoutCalibrationWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCalibrationWeight)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStepsHeader
            // 
            labelStepsHeader.AutoSize = true;
            labelStepsHeader.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelStepsHeader.Location = new System.Drawing.Point(23, 20);
            labelStepsHeader.Name = "labelStepsHeader";
            labelStepsHeader.Size = new System.Drawing.Size(61, 24);
            labelStepsHeader.TabIndex = 0;
            labelStepsHeader.Text = "Steps:";
            // 
            // labelStep1
            // 
            labelStep1.AutoSize = true;
            labelStep1.Location = new System.Drawing.Point(3, 0);
            labelStep1.Name = "labelStep1";
            labelStep1.Size = new System.Drawing.Size(128, 24);
            labelStep1.TabIndex = 0;
            labelStep1.Text = "xxxStep Name";
            // 
            // labelStep2
            // 
            labelStep2.AutoSize = true;
            labelStep2.Location = new System.Drawing.Point(3, 24);
            labelStep2.Name = "labelStep2";
            labelStep2.Size = new System.Drawing.Size(128, 24);
            labelStep2.TabIndex = 4;
            labelStep2.Text = "xxxStep Name";
            // 
            // labelCalibrationWeight
            // 
            labelCalibrationWeight.AutoSize = true;
            labelCalibrationWeight.Location = new System.Drawing.Point(3, 0);
            labelCalibrationWeight.Name = "labelCalibrationWeight";
            labelCalibrationWeight.Size = new System.Drawing.Size(166, 24);
            labelCalibrationWeight.TabIndex = 7;
            labelCalibrationWeight.Text = "Calibration Weight";
            // 
            // layoutMain
            // 
            this.layoutMain.ColumnCount = 3;
            this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutMain.Controls.Add(labelStepsHeader, 0, 0);
            this.layoutMain.Controls.Add(this.layoutSteps, 0, 1);
            this.layoutMain.Controls.Add(this.labelCurrentStep, 2, 0);
            this.layoutMain.Controls.Add(this.labelCurrentStepInstruction, 2, 1);
            this.layoutMain.Controls.Add(this.layoutButtonRow, 2, 4);
            this.layoutMain.Controls.Add(this.labelCurrentStepSecondaryInstruction, 2, 3);
            this.layoutMain.Controls.Add(this.layoutCalibrationWeight, 2, 2);
            this.layoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutMain.Location = new System.Drawing.Point(0, 0);
            this.layoutMain.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.layoutMain.Name = "layoutMain";
            this.layoutMain.Padding = new System.Windows.Forms.Padding(20);
            this.layoutMain.RowCount = 5;
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.46469F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.53531F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutMain.Size = new System.Drawing.Size(994, 441);
            this.layoutMain.TabIndex = 0;
            // 
            // layoutSteps
            // 
            this.layoutSteps.AutoSize = true;
            this.layoutSteps.Controls.Add(labelStep1);
            this.layoutSteps.Controls.Add(labelStep2);
            this.layoutSteps.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.layoutSteps.Location = new System.Drawing.Point(30, 44);
            this.layoutSteps.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.layoutSteps.Name = "layoutSteps";
            this.layoutMain.SetRowSpan(this.layoutSteps, 4);
            this.layoutSteps.Size = new System.Drawing.Size(134, 48);
            this.layoutSteps.TabIndex = 1;
            // 
            // labelCurrentStep
            // 
            this.labelCurrentStep.AutoSize = true;
            this.labelCurrentStep.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentStep.Location = new System.Drawing.Point(187, 20);
            this.labelCurrentStep.Name = "labelCurrentStep";
            this.labelCurrentStep.Size = new System.Drawing.Size(143, 24);
            this.labelCurrentStep.TabIndex = 2;
            this.labelCurrentStep.Text = "xxxCurrent Step";
            // 
            // labelCurrentStepInstruction
            // 
            this.labelCurrentStepInstruction.AutoSize = true;
            this.labelCurrentStepInstruction.Location = new System.Drawing.Point(187, 44);
            this.labelCurrentStepInstruction.Name = "labelCurrentStepInstruction";
            this.labelCurrentStepInstruction.Size = new System.Drawing.Size(243, 24);
            this.labelCurrentStepInstruction.TabIndex = 3;
            this.labelCurrentStepInstruction.Text = "xxx Current Step Instruction";
            // 
            // layoutButtonRow
            // 
            this.layoutButtonRow.AutoSize = true;
            this.layoutButtonRow.Controls.Add(this.btnRestart);
            this.layoutButtonRow.Controls.Add(this.btnUp);
            this.layoutButtonRow.Controls.Add(this.btnDown);
            this.layoutButtonRow.Controls.Add(this.btnConfirm);
            this.layoutButtonRow.Controls.Add(this.btnCancel);
            this.layoutButtonRow.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutButtonRow.Location = new System.Drawing.Point(495, 367);
            this.layoutButtonRow.Name = "layoutButtonRow";
            this.layoutButtonRow.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.layoutButtonRow.Size = new System.Drawing.Size(476, 51);
            this.layoutButtonRow.TabIndex = 4;
            // 
            // btnRestart
            // 
            this.btnRestart.AutoSize = true;
            this.btnRestart.Location = new System.Drawing.Point(3, 13);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(87, 34);
            this.btnRestart.TabIndex = 4;
            this.btnRestart.Text = "Restart";
            this.toolTipBtnRestart.SetToolTip(this.btnRestart, "Restart Calibration");
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // btnUp
            // 
            this.btnUp.AutoSize = true;
            this.btnUp.Location = new System.Drawing.Point(96, 13);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(87, 34);
            this.btnUp.TabIndex = 0;
            this.btnUp.Text = "Lift Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.AutoSize = true;
            this.btnDown.Location = new System.Drawing.Point(189, 13);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(98, 34);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "Lift Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseUp);
            // 
            // btnConfirm
            // 
            this.btnConfirm.AutoSize = true;
            this.btnConfirm.Location = new System.Drawing.Point(293, 13);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(87, 34);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(386, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 34);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // labelCurrentStepSecondaryInstruction
            // 
            this.labelCurrentStepSecondaryInstruction.AutoSize = true;
            this.labelCurrentStepSecondaryInstruction.Location = new System.Drawing.Point(187, 269);
            this.labelCurrentStepSecondaryInstruction.Name = "labelCurrentStepSecondaryInstruction";
            this.labelCurrentStepSecondaryInstruction.Size = new System.Drawing.Size(223, 24);
            this.labelCurrentStepSecondaryInstruction.TabIndex = 5;
            this.labelCurrentStepSecondaryInstruction.Text = "xxx Secondary Instruction";
            // 
            // layoutCalibrationWeight
            // 
            this.layoutCalibrationWeight.AutoSize = true;
            this.layoutCalibrationWeight.Controls.Add(labelCalibrationWeight);
            this.layoutCalibrationWeight.Controls.Add(this.dataCalibrationWeight);
            this.layoutCalibrationWeight.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutCalibrationWeight.Location = new System.Drawing.Point(672, 227);
            this.layoutCalibrationWeight.Margin = new System.Windows.Forms.Padding(10);
            this.layoutCalibrationWeight.Name = "layoutCalibrationWeight";
            this.layoutCalibrationWeight.Size = new System.Drawing.Size(292, 32);
            this.layoutCalibrationWeight.TabIndex = 7;
            // 
            // dataCalibrationWeight
            // 
            this.dataCalibrationWeight.Location = new System.Drawing.Point(172, 0);
            this.dataCalibrationWeight.Margin = new System.Windows.Forms.Padding(0);
            this.dataCalibrationWeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.dataCalibrationWeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.dataCalibrationWeight.Name = "dataCalibrationWeight";
            this.dataCalibrationWeight.Size = new System.Drawing.Size(120, 32);
            this.dataCalibrationWeight.TabIndex = 6;
            this.dataCalibrationWeight.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // periodicTimer
            // 
            this.periodicTimer.Interval = 500;
            this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
            // 
            // toolTipBtnRestart
            // 
            this.toolTipBtnRestart.AutoPopDelay = 5000;
            this.toolTipBtnRestart.InitialDelay = 50;
            this.toolTipBtnRestart.ReshowDelay = 100;
            // 
            // CalibrationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(994, 441);
            this.Controls.Add(this.layoutMain);
            this.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "CalibrationDialog";
            this.Text = "Calibration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dialogClosing);
            this.layoutMain.ResumeLayout(false);
            this.layoutMain.PerformLayout();
            this.layoutSteps.ResumeLayout(false);
            this.layoutSteps.PerformLayout();
            this.layoutButtonRow.ResumeLayout(false);
            this.layoutButtonRow.PerformLayout();
            this.layoutCalibrationWeight.ResumeLayout(false);
            this.layoutCalibrationWeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCalibrationWeight)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel layoutMain;
        private System.Windows.Forms.FlowLayoutPanel layoutSteps;
        private System.Windows.Forms.Label labelCurrentStep;
        private System.Windows.Forms.Label labelCurrentStepInstruction;
        private System.Windows.Forms.FlowLayoutPanel layoutButtonRow;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelCurrentStepSecondaryInstruction;
        private System.Windows.Forms.Timer periodicTimer;
        private System.Windows.Forms.FlowLayoutPanel layoutCalibrationWeight;
        private System.Windows.Forms.NumericUpDown dataCalibrationWeight;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.ToolTip toolTipBtnRestart;
    }
}
