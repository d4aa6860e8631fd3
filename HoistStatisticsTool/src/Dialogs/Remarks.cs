/*
 * Modal dialog of remark check boxes whose Tag values are distinct powers of two from 1 to 1024.
 * On OK, btnOK_Click ORs the tags of all ticked boxes into remarkFlag and copies the two Other
 * text boxes, for the caller to read afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
    /// <summary>
    /// Asks for the remarks of the production report: each check box is one bit of remarkFlag.
    /// </summary>
    public class Remarks : Form
    {
        private TableLayoutPanel toplevelLayout;
        private CheckBox checkNotReleased;
        private CheckBox checkEngineSoundHigh;
        private CheckBox checkEngineSoundChanged;
        private CheckBox checkEngineRevHigher;
        private CheckBox checkGearBoxSoundHigher;
        private CheckBox checkAdjustableEndPosition;
        private CheckBox checkTelescopicBracket;
        private CheckBox checkLiftingBelts;
        private CheckBox checkOther1;
        private CheckBox checkOther2;
        private CheckBox checkMoreRemarks;
        private TextBox entryOther1;
        private TextBox entryOther2;
        private Button btnOK;
        private Button buttonCancel;

        public uint remarkFlag;
        public string textBoxOther1;
        public string textBoxOther2;

        public Remarks()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            remarkFlag = 0;
            foreach (CheckBox remark in this.toplevelLayout.Controls.OfType<CheckBox>().Where(box => box.Checked))
            {
                // Each Tag is a boxed uint, so the cast unboxes it. Ticking the first box and the
                // first Other box gives 1 | 256 = 257. The flag is reset to 0 beforehand, so a
                // reused dialog does not keep bits from an earlier OK.
                remarkFlag |= (uint)remark.Tag;
            }
            textBoxOther1 = entryOther1.Text;
            textBoxOther2 = entryOther2.Text;
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel buttonLayout;
            this.toplevelLayout = new TableLayoutPanel();
            this.checkNotReleased = new CheckBox();
            this.checkEngineSoundHigh = new CheckBox();
            this.checkEngineSoundChanged = new CheckBox();
            this.checkEngineRevHigher = new CheckBox();
            this.checkGearBoxSoundHigher = new CheckBox();
            this.checkAdjustableEndPosition = new CheckBox();
            this.checkTelescopicBracket = new CheckBox();
            this.checkLiftingBelts = new CheckBox();
            this.checkOther1 = new CheckBox();
            this.checkOther2 = new CheckBox();
            this.checkMoreRemarks = new CheckBox();
            this.entryOther1 = new TextBox();
            this.entryOther2 = new TextBox();
            this.btnOK = new Button();
            this.buttonCancel = new Button();
            buttonLayout = new FlowLayoutPanel();
            this.toplevelLayout.SuspendLayout();
            buttonLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkNotReleased
            // 
            this.checkNotReleased.AutoSize = true;
            this.checkNotReleased.Name = "checkNotReleased";
            this.checkNotReleased.Tag = 1u;
            this.checkNotReleased.Text = "Not released to market";
            // 
            // checkEngineSoundHigh
            // 
            this.checkEngineSoundHigh.AutoSize = true;
            this.checkEngineSoundHigh.Name = "checkEngineSoundHigh";
            this.checkEngineSoundHigh.Tag = 2u;
            this.checkEngineSoundHigh.Text = "Engine sound too high";
            // 
            // checkEngineSoundChanged
            // 
            this.checkEngineSoundChanged.AutoSize = true;
            this.checkEngineSoundChanged.Name = "checkEngineSoundChanged";
            this.checkEngineSoundChanged.Tag = 4u;
            this.checkEngineSoundChanged.Text = "Engine sound changed";
            // 
            // checkEngineRevHigher
            // 
            this.checkEngineRevHigher.AutoSize = true;
            this.checkEngineRevHigher.Name = "checkEngineRevHigher";
            this.checkEngineRevHigher.Tag = 8u;
            this.checkEngineRevHigher.Text = "Engine revolutions higher";
            // 
            // checkGearBoxSoundHigher
            // 
            this.checkGearBoxSoundHigher.AutoSize = true;
            this.checkGearBoxSoundHigher.Name = "checkGearBoxSoundHigher";
            this.checkGearBoxSoundHigher.Tag = 16u;
            this.checkGearBoxSoundHigher.Text = "Gear box sound higher";
            // 
            // checkAdjustableEndPosition
            // 
            this.checkAdjustableEndPosition.AutoSize = true;
            this.checkAdjustableEndPosition.Name = "checkAdjustableEndPosition";
            this.checkAdjustableEndPosition.Tag = 32u;
            this.checkAdjustableEndPosition.Text = "Adjustable end position";
            // 
            // checkTelescopicBracket
            // 
            this.checkTelescopicBracket.AutoSize = true;
            this.checkTelescopicBracket.Name = "checkTelescopicBracket";
            this.checkTelescopicBracket.Tag = 64u;
            this.checkTelescopicBracket.Text = "Telescopic bracket";
            // 
            // checkLiftingBelts
            // 
            this.checkLiftingBelts.AutoSize = true;
            this.checkLiftingBelts.Name = "checkLiftingBelts";
            this.checkLiftingBelts.Tag = 128u;
            this.checkLiftingBelts.Text = "Lifting belts";
            // 
            // checkOther1
            // 
            this.checkOther1.AutoSize = true;
            this.checkOther1.Name = "checkOther1";
            this.checkOther1.Tag = 256u;
            this.checkOther1.Text = "Other";
            // 
            // checkOther2
            // 
            this.checkOther2.AutoSize = true;
            this.checkOther2.Name = "checkOther2";
            this.checkOther2.Tag = 512u;
            this.checkOther2.Text = "Other";
            // 
            // checkMoreRemarks
            // 
            this.checkMoreRemarks.AutoSize = true;
            this.checkMoreRemarks.Name = "checkMoreRemarks";
            this.checkMoreRemarks.Tag = 1024u;
            this.checkMoreRemarks.Text = "More remarks";
            // 
            // entryOther1
            // 
            this.entryOther1.Dock = DockStyle.Fill;
            this.entryOther1.Name = "entryOther1";
            // 
            // entryOther2
            // 
            this.entryOther2.Dock = DockStyle.Fill;
            this.entryOther2.Name = "entryOther2";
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
            this.toplevelLayout.Controls.Add(this.checkNotReleased, 0, 0);
            this.toplevelLayout.Controls.Add(this.checkEngineSoundHigh, 0, 1);
            this.toplevelLayout.Controls.Add(this.checkEngineSoundChanged, 0, 2);
            this.toplevelLayout.Controls.Add(this.checkEngineRevHigher, 0, 3);
            this.toplevelLayout.Controls.Add(this.checkGearBoxSoundHigher, 0, 4);
            this.toplevelLayout.Controls.Add(this.checkAdjustableEndPosition, 0, 5);
            this.toplevelLayout.Controls.Add(this.checkTelescopicBracket, 0, 6);
            this.toplevelLayout.Controls.Add(this.checkLiftingBelts, 0, 7);
            this.toplevelLayout.Controls.Add(this.checkOther1, 0, 8);
            this.toplevelLayout.Controls.Add(this.entryOther1, 1, 8);
            this.toplevelLayout.Controls.Add(this.checkOther2, 0, 9);
            this.toplevelLayout.Controls.Add(this.entryOther2, 1, 9);
            this.toplevelLayout.Controls.Add(this.checkMoreRemarks, 0, 10);
            this.toplevelLayout.Controls.Add(buttonLayout, 1, 11);
            this.toplevelLayout.Dock = DockStyle.Fill;
            this.toplevelLayout.Name = "toplevelLayout";
            this.toplevelLayout.Padding = new Padding(20);
            this.toplevelLayout.RowCount = 12;
            // 
            // Remarks
            // 
            this.AutoScaleDimensions = new SizeF(10F, 24F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(232, 232, 232);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(600, 480);
            this.Controls.Add(this.toplevelLayout);
            this.Font = new Font("Calibri", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(112, 111, 111);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Remarks";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Remarks";
            this.toplevelLayout.ResumeLayout(false);
            this.toplevelLayout.PerformLayout();
            buttonLayout.ResumeLayout(false);
            buttonLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
