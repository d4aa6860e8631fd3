/*
 * Modal dialog that asks for a date and a name; btnOK_Click copies both into the public date and
 * name fields for the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
    /// <summary>
    /// Asks for a date and a name, for the signatures of the production report.
    /// </summary>
    public class CalendarDateName : Form
    {
        private DateTimePicker entryDate;
        private TextBox entryName;
        private Label labelName;
        private Button btnOK;
        private Button buttonCancel;

        public string date;
        public string name;

        public CalendarDateName(string caption, string nameLabel)
        {
            InitializeComponent();
            this.Text = caption;
            this.labelName.Text = nameLabel;
        }

        /// <summary>
        /// The handler runs before ShowDialog returns OK, so the fields are filled by then; after
        /// Cancel, date and name stay null.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            date = entryDate.Value.ToShortDateString();
            name = entryName.Text;
        }

        private void InitializeComponent()
        {
            Label labelDate;
            TableLayoutPanel toplevelLayout;
            FlowLayoutPanel buttonLayout;
            this.entryDate = new DateTimePicker();
            this.entryName = new TextBox();
            this.labelName = new Label();
            this.btnOK = new Button();
            this.buttonCancel = new Button();
            labelDate = new Label();
            toplevelLayout = new TableLayoutPanel();
            buttonLayout = new FlowLayoutPanel();
            toplevelLayout.SuspendLayout();
            buttonLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDate
            // 
            labelDate.AutoSize = true;
            labelDate.Name = "labelDate";
            labelDate.Text = "Date";
            // 
            // entryDate
            // 
            this.entryDate.Dock = DockStyle.Fill;
            this.entryDate.Format = DateTimePickerFormat.Short;
            this.entryDate.Name = "entryDate";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Name = "labelName";
            // 
            // entryName
            // 
            this.entryName.Dock = DockStyle.Fill;
            this.entryName.Name = "entryName";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonLayout
            // 
            buttonLayout.AutoSize = true;
            buttonLayout.Controls.Add(this.buttonCancel);
            buttonLayout.Controls.Add(this.btnOK);
            buttonLayout.Dock = DockStyle.Right;
            buttonLayout.FlowDirection = FlowDirection.RightToLeft;
            buttonLayout.Name = "buttonLayout";
            // 
            // toplevelLayout
            // 
            toplevelLayout.AutoSize = true;
            toplevelLayout.ColumnCount = 2;
            toplevelLayout.ColumnStyles.Add(new ColumnStyle());
            toplevelLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            toplevelLayout.Controls.Add(labelDate, 0, 0);
            toplevelLayout.Controls.Add(this.entryDate, 1, 0);
            toplevelLayout.Controls.Add(this.labelName, 0, 1);
            toplevelLayout.Controls.Add(this.entryName, 1, 1);
            toplevelLayout.Controls.Add(buttonLayout, 1, 2);
            toplevelLayout.Dock = DockStyle.Fill;
            toplevelLayout.Name = "toplevelLayout";
            toplevelLayout.Padding = new Padding(20);
            toplevelLayout.RowCount = 3;
            // 
            // CalendarDateName
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(10F, 24F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(232, 232, 232);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(520, 180);
            this.Controls.Add(toplevelLayout);
            this.Font = new Font("Calibri", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(112, 111, 111);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CalendarDateName";
            this.StartPosition = FormStartPosition.CenterParent;
            toplevelLayout.ResumeLayout(false);
            toplevelLayout.PerformLayout();
            buttonLayout.ResumeLayout(false);
            buttonLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
