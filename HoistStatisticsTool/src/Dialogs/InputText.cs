/*
 * Modal dialog with two modes chosen at construction: end control entry, with the check-off code
 * line and three text rows, or a single multiline remarks row. The constructor hides the rows of
 * the other mode. On OK, btnOK_Click copies all four text boxes into the public fields, so the
 * caller should read only the fields its mode showed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
    /// <summary>
    /// Asks for the end control data of the production report, with the model's check-off code
    /// shown, or, for more remarks, for free text.
    /// </summary>
    public class InputText : Form
    {
        private TableLayoutPanel toplevelLayout;
        private Label labelCheckOffCode;
        private Label labelEndControlVersion;
        private TextBox entryEndControlVersion;
        private Label labelManufacturingOrder;
        private TextBox entryManufacturingOrder;
        private Label labelLoadControl;
        private TextBox entryLoadControl;
        private Label labelMoreRemarks;
        private TextBox entryMoreRemarks;
        private Button btnOK;
        private Button buttonCancel;

        public string endControlVersion;
        public string manufacturingOrders;
        public string loadControl;
        public string moreRemarks;

        public InputText(bool askMoreRemarks, string modelCheckOffCode)
        {
            InitializeComponent();
            this.labelCheckOffCode.Text = "Check-off code of the model: " + modelCheckOffCode;
            // Only labels and text boxes placed directly in the table are toggled. In remarks mode
            // every row except 4 is hidden, including the check-off code label in row 0. The
            // buttons sit inside a FlowLayoutPanel, so they stay visible in both modes.
            foreach (Control control in this.toplevelLayout.Controls)
            {
                if (control is Label || control is TextBox)
                {
                    // the remark row holds the more remarks controls, the other rows the end control data
                    control.Visible = (this.toplevelLayout.GetRow(control) == 4) == askMoreRemarks;
                }
            }
            this.Text = askMoreRemarks ? "More remarks" : "End control";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            endControlVersion = entryEndControlVersion.Text;
            manufacturingOrders = entryManufacturingOrder.Text;
            loadControl = entryLoadControl.Text;
            moreRemarks = entryMoreRemarks.Text;
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel buttonLayout;
            this.toplevelLayout = new TableLayoutPanel();
            this.labelCheckOffCode = new Label();
            this.labelEndControlVersion = new Label();
            this.entryEndControlVersion = new TextBox();
            this.labelManufacturingOrder = new Label();
            this.entryManufacturingOrder = new TextBox();
            this.labelLoadControl = new Label();
            this.entryLoadControl = new TextBox();
            this.labelMoreRemarks = new Label();
            this.entryMoreRemarks = new TextBox();
            this.btnOK = new Button();
            this.buttonCancel = new Button();
            buttonLayout = new FlowLayoutPanel();
            this.toplevelLayout.SuspendLayout();
            buttonLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCheckOffCode
            // 
            this.labelCheckOffCode.AutoSize = true;
            this.toplevelLayout.SetColumnSpan(this.labelCheckOffCode, 2);
            this.labelCheckOffCode.Name = "labelCheckOffCode";
            // 
            // labelEndControlVersion
            // 
            this.labelEndControlVersion.AutoSize = true;
            this.labelEndControlVersion.Name = "labelEndControlVersion";
            this.labelEndControlVersion.Text = "End control version";
            // 
            // entryEndControlVersion
            // 
            this.entryEndControlVersion.Dock = DockStyle.Fill;
            this.entryEndControlVersion.Name = "entryEndControlVersion";
            // 
            // labelManufacturingOrder
            // 
            this.labelManufacturingOrder.AutoSize = true;
            this.labelManufacturingOrder.Name = "labelManufacturingOrder";
            this.labelManufacturingOrder.Text = "Manufacturing order";
            // 
            // entryManufacturingOrder
            // 
            this.entryManufacturingOrder.Dock = DockStyle.Fill;
            this.entryManufacturingOrder.Name = "entryManufacturingOrder";
            // 
            // labelLoadControl
            // 
            this.labelLoadControl.AutoSize = true;
            this.labelLoadControl.Name = "labelLoadControl";
            this.labelLoadControl.Text = "Load control number";
            // 
            // entryLoadControl
            // 
            this.entryLoadControl.Dock = DockStyle.Fill;
            this.entryLoadControl.Name = "entryLoadControl";
            // 
            // labelMoreRemarks
            // 
            this.labelMoreRemarks.AutoSize = true;
            this.labelMoreRemarks.Name = "labelMoreRemarks";
            this.labelMoreRemarks.Text = "Remarks";
            // 
            // entryMoreRemarks
            // 
            this.entryMoreRemarks.Dock = DockStyle.Fill;
            this.entryMoreRemarks.Multiline = true;
            this.entryMoreRemarks.Name = "entryMoreRemarks";
            this.entryMoreRemarks.Size = new Size(360, 120);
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
            this.toplevelLayout.AutoSize = true;
            this.toplevelLayout.ColumnCount = 2;
            this.toplevelLayout.ColumnStyles.Add(new ColumnStyle());
            this.toplevelLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.toplevelLayout.Controls.Add(this.labelCheckOffCode, 0, 0);
            this.toplevelLayout.Controls.Add(this.labelEndControlVersion, 0, 1);
            this.toplevelLayout.Controls.Add(this.entryEndControlVersion, 1, 1);
            this.toplevelLayout.Controls.Add(this.labelManufacturingOrder, 0, 2);
            this.toplevelLayout.Controls.Add(this.entryManufacturingOrder, 1, 2);
            this.toplevelLayout.Controls.Add(this.labelLoadControl, 0, 3);
            this.toplevelLayout.Controls.Add(this.entryLoadControl, 1, 3);
            this.toplevelLayout.Controls.Add(this.labelMoreRemarks, 0, 4);
            this.toplevelLayout.Controls.Add(this.entryMoreRemarks, 1, 4);
            this.toplevelLayout.Controls.Add(buttonLayout, 1, 5);
            this.toplevelLayout.Dock = DockStyle.Fill;
            this.toplevelLayout.Name = "toplevelLayout";
            this.toplevelLayout.Padding = new Padding(20);
            this.toplevelLayout.RowCount = 6;
            // 
            // InputText
            // 
            this.AutoScaleDimensions = new SizeF(10F, 24F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(232, 232, 232);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(600, 300);
            this.Controls.Add(this.toplevelLayout);
            this.Font = new Font("Calibri", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(112, 111, 111);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "InputText";
            this.StartPosition = FormStartPosition.CenterParent;
            this.toplevelLayout.ResumeLayout(false);
            this.toplevelLayout.PerformLayout();
            buttonLayout.ResumeLayout(false);
            buttonLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
