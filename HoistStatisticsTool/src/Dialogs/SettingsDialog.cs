/*
 * Shows the application's configured interface languages by their English names and, when OK is
 * clicked, stores the selected language code in the user settings and saves them. The list is
 * filled in the same order as the settings collection, so a selected index maps straight back to
 * its language code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;


namespace HoistStatisticsTool.Dialogs
{
    public class SettingsDialog : Form
    {
        private IContainer components;
        private ListBox listLangauges;
        private Button buttonCancel;
        private Button btnOK;
        private FlowLayoutPanel flowLayoutPanel2;

        #region Settings

        public SettingsDialog()
        {
            InitializeComponent();
            foreach (string language in Properties.Settings.Default.UserInterfaceLangauges)
            {
                // A name that .NET does not recognise as a culture throws here, during
                // construction.
                CultureInfo culture = new CultureInfo(language);
                listLangauges.Items.Add(culture.EnglishName);
            }

        }

        #endregion Settings

        #region UI Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected nothing is saved, yet the dialog still closes with
            // DialogResult.OK because that result is set on the button.
            if (listLangauges.SelectedIndex < 0)
            {
                return;
            }
            // Works only because list items were added in collection order, with one per entry.
            string language = Properties.Settings.Default.UserInterfaceLangauges[listLangauges.SelectedIndex];
            Properties.Settings.Default.Language = language;
            Properties.Settings.Default.Save();
        }

        #endregion UI Event Handlers

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Label labelSelectLanguage;
            TableLayoutPanel toplevelLayout;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsDialog));
            this.listLangauges = new ListBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.buttonCancel = new Button();
            this.btnOK = new Button();
            labelSelectLanguage = new Label();
            toplevelLayout = new TableLayoutPanel();
            toplevelLayout.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSelectLanguage
            // 
            labelSelectLanguage.AutoSize = true;
            labelSelectLanguage.Location = new Point(20, 20);
            labelSelectLanguage.Margin = new Padding(0);
            labelSelectLanguage.Name = "labelSelectLanguage";
            labelSelectLanguage.Size = new Size(144, 24);
            labelSelectLanguage.TabIndex = 0;
            labelSelectLanguage.Text = "Select language:";
            // 
            // toplevelLayout
            // 
            toplevelLayout.ColumnCount = 1;
            toplevelLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            toplevelLayout.Controls.Add(this.listLangauges, 0, 2);
            toplevelLayout.Controls.Add(labelSelectLanguage, 0, 0);
            toplevelLayout.Controls.Add(this.flowLayoutPanel2, 0, 4);
            toplevelLayout.Dock = DockStyle.Fill;
            toplevelLayout.Location = new Point(0, 0);
            toplevelLayout.Margin = new Padding(0);
            toplevelLayout.Name = "toplevelLayout";
            toplevelLayout.Padding = new Padding(20);
            toplevelLayout.RowCount = 5;
            toplevelLayout.RowStyles.Add(new RowStyle());
            toplevelLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            toplevelLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            toplevelLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            toplevelLayout.RowStyles.Add(new RowStyle());
            toplevelLayout.Size = new Size(443, 262);
            toplevelLayout.TabIndex = 1;
            // 
            // listLangauges
            // 
            this.listLangauges.Dock = DockStyle.Fill;
            this.listLangauges.ForeColor = Color.FromArgb(112, 111, 111);
            this.listLangauges.FormattingEnabled = true;
            this.listLangauges.ItemHeight = 24;
            this.listLangauges.Location = new Point(20, 54);
            this.listLangauges.Margin = new Padding(0);
            this.listLangauges.Name = "listLangauges";
            this.listLangauges.Size = new Size(403, 140);
            this.listLangauges.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Dock = DockStyle.Right;
            this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new Point(203, 214);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(220, 28);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.BackColor = Color.FromArgb(148, 193, 31);
            this.buttonCancel.BackgroundImage = (Image)resources.GetObject("buttonCancel.BackgroundImage");
            this.buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(178, 232, 37);
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.buttonCancel.Font = new Font("Calibri", 15F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonCancel.ForeColor = Color.White;
            this.buttonCancel.Location = new Point(120, 0);
            this.buttonCancel.Margin = new Padding(20, 0, 0, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Padding = new Padding(5, 0, 0, 0);
            this.buttonCancel.Size = new Size(100, 28);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.BackColor = Color.FromArgb(148, 193, 31);
            this.btnOK.BackgroundImage = (Image)resources.GetObject("btnOK.BackgroundImage");
            this.btnOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(178, 232, 37);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("Calibri", 15F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(0, 0);
            this.btnOK.Margin = new Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(5, 0, 0, 0);
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // SettingsDialog
            // 
            this.AutoScaleDimensions = new SizeF(10F, 24F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(232, 232, 232);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(443, 262);
            this.Controls.Add(toplevelLayout);
            this.Font = new Font("Calibri", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(112, 111, 111);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(5, 6, 5, 6);
            this.Name = "SettingsDialog";
            this.Text = "Application Settings";
            toplevelLayout.ResumeLayout(false);
            toplevelLayout.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
