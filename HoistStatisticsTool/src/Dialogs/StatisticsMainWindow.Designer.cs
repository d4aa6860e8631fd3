using System;
using System.Drawing;
using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
	public partial class StatisticsMainWindow : Form
	{
		protected override void Dispose(bool disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.TableLayoutPanel tabProductionLayout;
			System.Windows.Forms.Label labelProductionHeader;
			System.Windows.Forms.Label labelProductType;
			System.Windows.Forms.Label labelProductName;
			System.Windows.Forms.Label labelProductArticleNumber;
			System.Windows.Forms.Label labelProductSWL;
			System.Windows.Forms.Label labelProductDate;
			System.Windows.Forms.Label labelProductSerialNumber;
			System.Windows.Forms.Label labelProductReportFolder;
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaOverview = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series seriesOverview = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title titleOverview = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaStatistics = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series seriesStatistics = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title titleStatistics = new System.Windows.Forms.DataVisualization.Charting.Title();
			this.layoutRows = new System.Windows.Forms.TableLayoutPanel();
			this.layoutHeader = new System.Windows.Forms.TableLayoutPanel();
			this.labelCalroTroHeader = new System.Windows.Forms.Label();
			this.labelAboutStatistics = new System.Windows.Forms.LinkLabel();
			this.labelAboutCalroTro = new System.Windows.Forms.LinkLabel();
			this.labelCalroTroLink = new System.Windows.Forms.LinkLabel();
			this.labelHeaderDivider = new System.Windows.Forms.Label();
			this.tabButtonsLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.btnStart = new System.Windows.Forms.Button();
			this.buttonOverview = new System.Windows.Forms.Button();
			this.buttonStatistics = new System.Windows.Forms.Button();
			this.buttonService = new System.Windows.Forms.Button();
			this.buttonProduction = new System.Windows.Forms.Button();
			this.tabContent = new System.Windows.Forms.Panel();
			this.tabContentTabControl = new System.Windows.Forms.TabControl();
			this.tabStart = new System.Windows.Forms.TabPage();
			this.tabStartLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tabStartTextLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.tabStartTextHeader = new System.Windows.Forms.Label();
			this.tabStartText1 = new System.Windows.Forms.Label();
			this.tabStartText2 = new System.Windows.Forms.Label();
			this.tabStartText3 = new System.Windows.Forms.Label();
			this.tabStartButtonLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.btnLoadFromLift = new System.Windows.Forms.Button();
			this.btnLoadLastYearDataFromLift = new System.Windows.Forms.Button();
			this.btnLoadFromFile = new System.Windows.Forms.Button();
			this.labelLoadingData = new System.Windows.Forms.Label();
			this.progressLoadData = new System.Windows.Forms.ProgressBar();
			this.tabOverview = new System.Windows.Forms.TabPage();
			this.tabOverviewLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tabOverviewMainContent = new System.Windows.Forms.TableLayoutPanel();
			this.tableProductData = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderProductData = new System.Windows.Forms.Label();
			this.dataModelName = new System.Windows.Forms.Label();
			this.labelPartNumber = new System.Windows.Forms.Label();
			this.dataArticleNumber = new System.Windows.Forms.Label();
			this.labelSerialNumber = new System.Windows.Forms.Label();
			this.dataSerialNumber = new System.Windows.Forms.Label();
			this.labelProductionDate = new System.Windows.Forms.Label();
			this.dataProductionDate = new System.Windows.Forms.Label();
			this.labelSWL = new System.Windows.Forms.Label();
			this.dataSWL = new System.Windows.Forms.Label();
			this.label1FirmwareVersion = new System.Windows.Forms.Label();
			this.dataFirmwareVersion = new System.Windows.Forms.Label();
			this.tableServiceOverview = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderServiceOverview = new System.Windows.Forms.Label();
			this.labelLastService = new System.Windows.Forms.Label();
			this.dataLastService = new System.Windows.Forms.Label();
			this.labelServiceDue = new System.Windows.Forms.Label();
			this.dataServiceDue = new System.Windows.Forms.Label();
			this.labelOveriewErrorsLastService = new System.Windows.Forms.Label();
			this.dataOveriewErrorsLastService = new System.Windows.Forms.Label();
			this.tableOverviewStatistics = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderStatisticsOverview = new System.Windows.Forms.Label();
			this.labelOverviewLifts = new System.Windows.Forms.Label();
			this.dataOverviewLifts = new System.Windows.Forms.Label();
			this.labelOverviewLiftsPerDay = new System.Windows.Forms.Label();
			this.dataOverviewLiftsPerDay = new System.Windows.Forms.Label();
			this.labelOverviewLiftsPerMonth = new System.Windows.Forms.Label();
			this.dataOverviewLiftsPerMonth = new System.Windows.Forms.Label();
			this.labelOverviewLiftsPerYear = new System.Windows.Forms.Label();
			this.dataOverviewLiftsPerYear = new System.Windows.Forms.Label();
			this.labelOverviewAverageLiftingTime = new System.Windows.Forms.Label();
			this.dataOverviewAverageLiftingTime = new System.Windows.Forms.Label();
			this.chartOverview = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.tabOverviewButtonLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.btnSaveFile = new System.Windows.Forms.Button();
			this.btnPrintReport = new System.Windows.Forms.Button();
			this.tabStatistics = new System.Windows.Forms.TabPage();
			this.tabStatisticsLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tabStatisticsButtonLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.labelSelectInterval = new System.Windows.Forms.Label();
			this.btn7days = new System.Windows.Forms.Button();
			this.btn30days = new System.Windows.Forms.Button();
			this.btn90days = new System.Windows.Forms.Button();
			this.btn1year = new System.Windows.Forms.Button();
			this.btnTotal = new System.Windows.Forms.Button();
			this.btnLastService = new System.Windows.Forms.Button();
			this.tabStatisticsMainContent = new System.Windows.Forms.TableLayoutPanel();
			this.tableStatisticsTotal = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderLiftsStatistics = new System.Windows.Forms.Label();
			this.labelStatisticsLifts = new System.Windows.Forms.Label();
			this.dataStatisticsLifts = new System.Windows.Forms.Label();
			this.labelStatisticsLiftsLong = new System.Windows.Forms.Label();
			this.dataStatisticsLiftsLong = new System.Windows.Forms.Label();
			this.labelStatisticsLiftsHeavy = new System.Windows.Forms.Label();
			this.dataStatisticsLiftsHeavy = new System.Windows.Forms.Label();
			this.tableStatisticsAverage = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderLiftAverage = new System.Windows.Forms.Label();
			this.labelStatisticsLiftsPerDay = new System.Windows.Forms.Label();
			this.dataStatisticsLiftsPerDay = new System.Windows.Forms.Label();
			this.labelStatisticsLiftsPerMonth = new System.Windows.Forms.Label();
			this.dataStatisticsLiftsPerMonth = new System.Windows.Forms.Label();
			this.labelStatisticsLiftsPerYear = new System.Windows.Forms.Label();
			this.dataStatisticsLiftsPerYear = new System.Windows.Forms.Label();
			this.labelStatisticsAverageLiftTime = new System.Windows.Forms.Label();
			this.dataStatisticsAverageLiftTime = new System.Windows.Forms.Label();
			this.tableStatisticsErrors = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderLiftErrors = new System.Windows.Forms.Label();
			this.labelErrorLiftOverload = new System.Windows.Forms.Label();
			this.dataErrorLiftOverload = new System.Windows.Forms.Label();
			this.labelErrorLiftOverheat = new System.Windows.Forms.Label();
			this.dataErrorLiftOverheat = new System.Windows.Forms.Label();
			this.labelErrorLowBattery = new System.Windows.Forms.Label();
			this.dataErrorLowBattery = new System.Windows.Forms.Label();
			this.labelErrorLowBatteryCritical = new System.Windows.Forms.Label();
			this.dataErrorLowBatteryCritical = new System.Windows.Forms.Label();
			this.tableStatisticsPT = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderPTStatistics = new System.Windows.Forms.Label();
			this.labelPTLength = new System.Windows.Forms.Label();
			this.dataPTLength = new System.Windows.Forms.Label();
			this.labelPTOverload = new System.Windows.Forms.Label();
			this.dataPTOverload = new System.Windows.Forms.Label();
			this.labelPTTemperature = new System.Windows.Forms.Label();
			this.dataPTTemperature = new System.Windows.Forms.Label();
			this.chartStatistics = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.tabService = new System.Windows.Forms.TabPage();
			this.tabServiceLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tableServiceLogin = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderServiceLogin = new System.Windows.Forms.Label();
			this.labelServiceLoginInformation = new System.Windows.Forms.Label();
			this.labelUserName = new System.Windows.Forms.Label();
			this.entryUsername = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.entryPassword = new System.Windows.Forms.TextBox();
			this.btnLogin = new System.Windows.Forms.Button();
			this.labelPasswordHint = new System.Windows.Forms.Label();
			this.labelGetPassword = new System.Windows.Forms.LinkLabel();
			this.tableService = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderService = new System.Windows.Forms.Label();
			this.labelServiceLastService = new System.Windows.Forms.Label();
			this.dataServiceLastService = new System.Windows.Forms.Label();
			this.labelServiceServiceDue = new System.Windows.Forms.Label();
			this.dataServiceServiceDue = new System.Windows.Forms.Label();
			this.labelLiftAlarm = new System.Windows.Forms.Label();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.labelLiftAlarmOn = new System.Windows.Forms.Label();
			this.labelLiftAlarmOff = new System.Windows.Forms.Label();
			this.labelServiceSerialNumber = new System.Windows.Forms.Label();
			this.entryServiceSerialNumber = new System.Windows.Forms.TextBox();
			this.btnServiceSetSnr = new System.Windows.Forms.Button();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnResetService = new System.Windows.Forms.Button();
			this.btnUpdateFirmware = new System.Windows.Forms.Button();
			this.btnSetClock = new System.Windows.Forms.Button();
			this.btnDisableEndOfLifeAlarm = new System.Windows.Forms.Button();
			this.tableServiceErrorReport = new System.Windows.Forms.TableLayoutPanel();
			this.tableHeaderErrorReports = new System.Windows.Forms.Label();
			this.gridErrors = new System.Windows.Forms.DataGridView();
			this.gridColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gridColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gridColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabProduction = new System.Windows.Forms.TabPage();
			tabProductionLayout = new System.Windows.Forms.TableLayoutPanel();
			labelProductionHeader = new System.Windows.Forms.Label();
			labelProductType = new System.Windows.Forms.Label();
			this.entryTypeSelection = new System.Windows.Forms.ComboBox();
			labelProductName = new System.Windows.Forms.Label();
			this.dataProductionProductName = new System.Windows.Forms.Label();
			labelProductArticleNumber = new System.Windows.Forms.Label();
			this.dataProductionArticleNumber = new System.Windows.Forms.Label();
			labelProductSWL = new System.Windows.Forms.Label();
			this.dataProductionSWL = new System.Windows.Forms.Label();
			labelProductDate = new System.Windows.Forms.Label();
			this.entryProductionDate = new System.Windows.Forms.DateTimePicker();
			labelProductSerialNumber = new System.Windows.Forms.Label();
			this.entrySerialNumber = new System.Windows.Forms.TextBox();
			this.overloadCurrent = new System.Windows.Forms.Label();
			this.buttonSetProductionData = new System.Windows.Forms.Button();
			labelProductReportFolder = new System.Windows.Forms.Label();
			this.dataProductionReportFolder = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnProductionUpdateFirmware = new System.Windows.Forms.Button();
			this.btnProductionSetClock = new System.Windows.Forms.Button();
			this.btnProductionFactoryReset = new System.Windows.Forms.Button();
			this.btnProductionClearLog = new System.Windows.Forms.Button();
			this.btnProductionCalibrate = new System.Windows.Forms.Button();
			this.btnWriteReport = new System.Windows.Forms.Button();
			this.tabContentHeaderBar = new System.Windows.Forms.Label();
			this.footerLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.labelVersion = new System.Windows.Forms.Label();
			this.usageEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.layoutRows.SuspendLayout();
			this.layoutHeader.SuspendLayout();
			this.tabButtonsLayout.SuspendLayout();
			this.tabContent.SuspendLayout();
			this.tabContentTabControl.SuspendLayout();
			this.tabStart.SuspendLayout();
			this.tabStartLayout.SuspendLayout();
			this.tabStartTextLayout.SuspendLayout();
			this.tabStartButtonLayout.SuspendLayout();
			this.tabOverview.SuspendLayout();
			this.tabOverviewLayout.SuspendLayout();
			this.tabOverviewMainContent.SuspendLayout();
			this.tableProductData.SuspendLayout();
			this.tableServiceOverview.SuspendLayout();
			this.tableOverviewStatistics.SuspendLayout();
			this.tabOverviewButtonLayout.SuspendLayout();
			this.tabStatistics.SuspendLayout();
			this.tabStatisticsLayout.SuspendLayout();
			this.tabStatisticsButtonLayout.SuspendLayout();
			this.tabStatisticsMainContent.SuspendLayout();
			this.tableStatisticsTotal.SuspendLayout();
			this.tableStatisticsAverage.SuspendLayout();
			this.tableStatisticsErrors.SuspendLayout();
			this.tableStatisticsPT.SuspendLayout();
			this.tabService.SuspendLayout();
			this.tabServiceLayout.SuspendLayout();
			this.tableServiceLogin.SuspendLayout();
			this.tableService.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.tableServiceErrorReport.SuspendLayout();
			this.tabProduction.SuspendLayout();
			tabProductionLayout.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.footerLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridErrors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.usageEventBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutRows
			// 
			this.layoutRows.ColumnCount = 1;
			this.layoutRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutRows.Controls.Add(this.layoutHeader, 0, 0);
			this.layoutRows.Controls.Add(this.tabButtonsLayout, 0, 1);
			this.layoutRows.Controls.Add(this.tabContent, 0, 2);
			this.layoutRows.Controls.Add(this.footerLayout, 0, 3);
			this.layoutRows.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutRows.Name = "layoutRows";
			this.layoutRows.Padding = new System.Windows.Forms.Padding(20, 10, 20, 0);
			this.layoutRows.RowCount = 4;
			this.layoutRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutRows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// layoutHeader
			// 
			this.layoutHeader.AutoSize = true;
			this.layoutHeader.ColumnCount = 4;
			this.layoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.layoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.layoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.layoutHeader.Controls.Add(this.labelCalroTroHeader, 0, 0);
			this.layoutHeader.Controls.Add(this.labelAboutStatistics, 1, 0);
			this.layoutHeader.Controls.Add(this.labelAboutCalroTro, 2, 0);
			this.layoutHeader.Controls.Add(this.labelCalroTroLink, 3, 0);
			this.layoutHeader.Controls.Add(this.labelHeaderDivider, 0, 1);
			this.layoutHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutHeader.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.layoutHeader.Name = "layoutHeader";
			this.layoutHeader.RowCount = 2;
			this.layoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
			// 
			// labelCalroTroHeader
			// 
			this.labelCalroTroHeader.AutoSize = true;
			this.labelCalroTroHeader.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCalroTroHeader.Margin = new System.Windows.Forms.Padding(0);
			this.labelCalroTroHeader.Name = "labelCalroTroHeader";
			this.labelCalroTroHeader.Text = "Hoist Statistics Tool";
			// 
			// labelAboutStatistics
			// 
			this.labelAboutStatistics.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.labelAboutStatistics.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.labelAboutStatistics.AutoSize = true;
			this.labelAboutStatistics.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.labelAboutStatistics.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			this.labelAboutStatistics.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
			this.labelAboutStatistics.Name = "labelAboutStatistics";
			this.labelAboutStatistics.Text = "About this program";
			this.labelAboutStatistics.Click += new System.EventHandler(this.aboutApplicationClick);
			// 
			// labelAboutCalroTro
			// 
			this.labelAboutCalroTro.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.labelAboutCalroTro.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.labelAboutCalroTro.AutoSize = true;
			this.labelAboutCalroTro.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.labelAboutCalroTro.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			this.labelAboutCalroTro.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
			this.labelAboutCalroTro.Name = "labelAboutCalroTro";
			this.labelAboutCalroTro.Text = "About the company";
			this.labelAboutCalroTro.Click += new System.EventHandler(this.aboutCalrotroClick);
			// 
			// labelCalroTroLink
			// 
			this.labelCalroTroLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.labelCalroTroLink.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.labelCalroTroLink.AutoSize = true;
			this.labelCalroTroLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.labelCalroTroLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			this.labelCalroTroLink.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
			this.labelCalroTroLink.Name = "labelCalroTroLink";
			this.labelCalroTroLink.Tag = "https://www.example.com";
			this.labelCalroTroLink.Text = "www.example.com";
			this.labelCalroTroLink.Click += new System.EventHandler(this.weblinkClick);
			// 
			// labelHeaderDivider
			// 
			this.labelHeaderDivider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.layoutHeader.SetColumnSpan(this.labelHeaderDivider, 4);
			this.labelHeaderDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelHeaderDivider.Margin = new System.Windows.Forms.Padding(0);
			this.labelHeaderDivider.Name = "labelHeaderDivider";
			this.labelHeaderDivider.Size = new System.Drawing.Size(100, 2);
			// 
			// tabButtonsLayout
			// 
			this.tabButtonsLayout.AutoSize = true;
			this.tabButtonsLayout.Controls.Add(this.btnStart);
			this.tabButtonsLayout.Controls.Add(this.buttonOverview);
			this.tabButtonsLayout.Controls.Add(this.buttonStatistics);
			this.tabButtonsLayout.Controls.Add(this.buttonService);
			this.tabButtonsLayout.Controls.Add(this.buttonProduction);
			this.tabButtonsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabButtonsLayout.Margin = new System.Windows.Forms.Padding(0);
			this.tabButtonsLayout.Name = "tabButtonsLayout";
			// 
			// btnStart
			// 
			this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnStart.FlatAppearance.BorderSize = 0;
			this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStart.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnStart.ForeColor = System.Drawing.Color.White;
			this.btnStart.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(150, 36);
			this.btnStart.TabStop = false;
			this.btnStart.Text = "START";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += new System.EventHandler(this.tabButtonClick);
			// 
			// buttonOverview
			// 
			this.buttonOverview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.buttonOverview.FlatAppearance.BorderSize = 0;
			this.buttonOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOverview.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonOverview.ForeColor = System.Drawing.Color.White;
			this.buttonOverview.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.buttonOverview.Name = "buttonOverview";
			this.buttonOverview.Size = new System.Drawing.Size(150, 36);
			this.buttonOverview.TabStop = false;
			this.buttonOverview.Text = "OVERVIEW";
			this.buttonOverview.UseVisualStyleBackColor = false;
			this.buttonOverview.Click += new System.EventHandler(this.tabButtonClick);
			// 
			// buttonStatistics
			// 
			this.buttonStatistics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.buttonStatistics.FlatAppearance.BorderSize = 0;
			this.buttonStatistics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonStatistics.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonStatistics.ForeColor = System.Drawing.Color.White;
			this.buttonStatistics.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.buttonStatistics.Name = "buttonStatistics";
			this.buttonStatistics.Size = new System.Drawing.Size(150, 36);
			this.buttonStatistics.TabStop = false;
			this.buttonStatistics.Text = "STATISTICS";
			this.buttonStatistics.UseVisualStyleBackColor = false;
			this.buttonStatistics.Click += new System.EventHandler(this.tabButtonClick);
			// 
			// buttonService
			// 
			this.buttonService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.buttonService.FlatAppearance.BorderSize = 0;
			this.buttonService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonService.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonService.ForeColor = System.Drawing.Color.White;
			this.buttonService.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.buttonService.Name = "buttonService";
			this.buttonService.Size = new System.Drawing.Size(150, 36);
			this.buttonService.TabStop = false;
			this.buttonService.Text = "SERVICE";
			this.buttonService.UseVisualStyleBackColor = false;
			this.buttonService.Click += new System.EventHandler(this.tabButtonClick);
			// 
			// buttonProduction
			// 
			this.buttonProduction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.buttonProduction.FlatAppearance.BorderSize = 0;
			this.buttonProduction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonProduction.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonProduction.ForeColor = System.Drawing.Color.White;
			this.buttonProduction.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.buttonProduction.Name = "buttonProduction";
			this.buttonProduction.Size = new System.Drawing.Size(150, 36);
			this.buttonProduction.TabStop = false;
			this.buttonProduction.Text = "PRODUCTION";
			this.buttonProduction.UseVisualStyleBackColor = false;
			this.buttonProduction.Click += new System.EventHandler(this.tabButtonClick);
			// 
			// tabContent
			// 
			this.tabContent.Controls.Add(this.tabContentTabControl);
			this.tabContent.Controls.Add(this.tabContentHeaderBar);
			this.tabContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabContent.Margin = new System.Windows.Forms.Padding(0);
			this.tabContent.Name = "tabContent";
			// 
			// tabContentTabControl
			// 
			this.tabContentTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabContentTabControl.Controls.Add(this.tabStart);
			this.tabContentTabControl.Controls.Add(this.tabOverview);
			this.tabContentTabControl.Controls.Add(this.tabStatistics);
			this.tabContentTabControl.Controls.Add(this.tabService);
			this.tabContentTabControl.Controls.Add(this.tabProduction);
			this.tabContentTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabContentTabControl.ItemSize = new System.Drawing.Size(0, 1);
			this.tabContentTabControl.Margin = new System.Windows.Forms.Padding(0);
			this.tabContentTabControl.Name = "tabContentTabControl";
			this.tabContentTabControl.SelectedIndex = 0;
			this.tabContentTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			// 
			// tabStart
			// 
			this.tabStart.BackColor = System.Drawing.Color.White;
			this.tabStart.Controls.Add(this.tabStartLayout);
			this.tabStart.Name = "tabStart";
			this.tabStart.Text = "Start";
			// 
			// tabStartLayout
			// 
			this.tabStartLayout.ColumnCount = 1;
			this.tabStartLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tabStartLayout.Controls.Add(this.tabStartTextLayout, 0, 0);
			this.tabStartLayout.Controls.Add(this.tabStartButtonLayout, 0, 1);
			this.tabStartLayout.Controls.Add(this.labelLoadingData, 0, 2);
			this.tabStartLayout.Controls.Add(this.progressLoadData, 0, 3);
			this.tabStartLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabStartLayout.Name = "tabStartLayout";
			this.tabStartLayout.Padding = new System.Windows.Forms.Padding(20);
			this.tabStartLayout.RowCount = 5;
			this.tabStartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabStartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabStartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabStartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabStartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// tabStartTextLayout
			// 
			this.tabStartTextLayout.AutoSize = true;
			this.tabStartTextLayout.Controls.Add(this.tabStartTextHeader);
			this.tabStartTextLayout.Controls.Add(this.tabStartText1);
			this.tabStartTextLayout.Controls.Add(this.tabStartText2);
			this.tabStartTextLayout.Controls.Add(this.tabStartText3);
			this.tabStartTextLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.tabStartTextLayout.Margin = new System.Windows.Forms.Padding(0);
			this.tabStartTextLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.tabStartTextLayout.Name = "tabStartTextLayout";
			this.tabStartTextLayout.WrapContents = false;
			// 
			// tabStartTextHeader
			// 
			this.tabStartTextHeader.AutoSize = true;
			this.tabStartTextHeader.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tabStartTextHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tabStartTextHeader.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.tabStartTextHeader.Name = "tabStartTextHeader";
			this.tabStartTextHeader.Text = "Welcome to the Hoist Statistics Tool";
			// 
			// tabStartText1
			// 
			this.tabStartText1.AutoSize = true;
			this.tabStartText1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.tabStartText1.Name = "tabStartText1";
			this.tabStartText1.Text = "Connect the hoist to this computer with a USB cable, then load its data with LOAD DATA FROM LIFT.";
			// 
			// tabStartText2
			// 
			this.tabStartText2.AutoSize = true;
			this.tabStartText2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.tabStartText2.Name = "tabStartText2";
			this.tabStartText2.Text = "LOAD LAST YEAR FROM LIFT loads only the events of the last year, which is quicker.";
			// 
			// tabStartText3
			// 
			this.tabStartText3.AutoSize = true;
			this.tabStartText3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.tabStartText3.Name = "tabStartText3";
			this.tabStartText3.Text = "To look at data saved earlier, use LOAD FROM FILE and choose the saved file.";
			// 
			// tabStartButtonLayout
			// 
			this.tabStartButtonLayout.AutoSize = true;
			this.tabStartButtonLayout.Controls.Add(this.btnLoadFromLift);
			this.tabStartButtonLayout.Controls.Add(this.btnLoadLastYearDataFromLift);
			this.tabStartButtonLayout.Controls.Add(this.btnLoadFromFile);
			this.tabStartButtonLayout.Margin = new System.Windows.Forms.Padding(0);
			this.tabStartButtonLayout.Name = "tabStartButtonLayout";
			this.tabStartButtonLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.TabStartButtonLayout_Paint);
			// 
			// btnLoadFromLift
			// 
			this.btnLoadFromLift.AutoSize = true;
			this.btnLoadFromLift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnLoadFromLift.FlatAppearance.BorderSize = 0;
			this.btnLoadFromLift.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnLoadFromLift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadFromLift.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnLoadFromLift.ForeColor = System.Drawing.Color.White;
			this.btnLoadFromLift.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnLoadFromLift.Name = "btnLoadFromLift";
			this.btnLoadFromLift.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnLoadFromLift.Text = "LOAD DATA FROM LIFT";
			this.btnLoadFromLift.UseVisualStyleBackColor = false;
			this.btnLoadFromLift.Click += new System.EventHandler(this.btnLoadDataLift);
			// 
			// btnLoadLastYearDataFromLift
			// 
			this.btnLoadLastYearDataFromLift.AutoSize = true;
			this.btnLoadLastYearDataFromLift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnLoadLastYearDataFromLift.FlatAppearance.BorderSize = 0;
			this.btnLoadLastYearDataFromLift.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnLoadLastYearDataFromLift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadLastYearDataFromLift.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnLoadLastYearDataFromLift.ForeColor = System.Drawing.Color.White;
			this.btnLoadLastYearDataFromLift.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnLoadLastYearDataFromLift.Name = "btnLoadLastYearDataFromLift";
			this.btnLoadLastYearDataFromLift.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnLoadLastYearDataFromLift.Text = "LOAD LAST YEAR FROM LIFT";
			this.btnLoadLastYearDataFromLift.UseVisualStyleBackColor = false;
			this.btnLoadLastYearDataFromLift.Click += new System.EventHandler(this.BtnLoadLastYearDataFromLift_Click);
			// 
			// btnLoadFromFile
			// 
			this.btnLoadFromFile.AutoSize = true;
			this.btnLoadFromFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnLoadFromFile.FlatAppearance.BorderSize = 0;
			this.btnLoadFromFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnLoadFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadFromFile.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnLoadFromFile.ForeColor = System.Drawing.Color.White;
			this.btnLoadFromFile.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnLoadFromFile.Name = "btnLoadFromFile";
			this.btnLoadFromFile.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnLoadFromFile.Text = "LOAD FROM FILE";
			this.btnLoadFromFile.UseVisualStyleBackColor = false;
			this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
			// 
			// labelLoadingData
			// 
			this.labelLoadingData.AutoSize = true;
			this.labelLoadingData.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
			this.labelLoadingData.Name = "labelLoadingData";
			this.labelLoadingData.Text = "Loading data, please wait...";
			// 
			// progressLoadData
			// 
			this.progressLoadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressLoadData.Margin = new System.Windows.Forms.Padding(0);
			this.progressLoadData.Name = "progressLoadData";
			this.progressLoadData.Step = 1;
			// 
			// tabOverview
			// 
			this.tabOverview.BackColor = System.Drawing.Color.White;
			this.tabOverview.Controls.Add(this.tabOverviewLayout);
			this.tabOverview.Name = "tabOverview";
			this.tabOverview.Text = "Overview";
			// 
			// tabOverviewLayout
			// 
			this.tabOverviewLayout.ColumnCount = 1;
			this.tabOverviewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tabOverviewLayout.Controls.Add(this.tabOverviewMainContent, 0, 0);
			this.tabOverviewLayout.Controls.Add(this.tabOverviewButtonLayout, 0, 1);
			this.tabOverviewLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabOverviewLayout.Name = "tabOverviewLayout";
			this.tabOverviewLayout.Padding = new System.Windows.Forms.Padding(20, 20, 20, 10);
			this.tabOverviewLayout.RowCount = 2;
			this.tabOverviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tabOverviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tabOverviewMainContent
			// 
			this.tabOverviewMainContent.BackColor = System.Drawing.Color.White;
			this.tabOverviewMainContent.ColumnCount = 3;
			this.tabOverviewMainContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tabOverviewMainContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tabOverviewMainContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tabOverviewMainContent.Controls.Add(this.tableProductData, 0, 0);
			this.tabOverviewMainContent.Controls.Add(this.tableServiceOverview, 1, 0);
			this.tabOverviewMainContent.Controls.Add(this.tableOverviewStatistics, 2, 0);
			this.tabOverviewMainContent.Controls.Add(this.chartOverview, 0, 1);
			this.tabOverviewMainContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabOverviewMainContent.Margin = new System.Windows.Forms.Padding(0);
			this.tabOverviewMainContent.Name = "tabOverviewMainContent";
			this.tabOverviewMainContent.RowCount = 2;
			this.tabOverviewMainContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabOverviewMainContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// tableProductData
			// 
			this.tableProductData.AutoSize = true;
			this.tableProductData.ColumnCount = 2;
			this.tableProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableProductData.Controls.Add(this.tableHeaderProductData, 0, 0);
			this.tableProductData.Controls.Add(this.dataModelName, 0, 1);
			this.tableProductData.Controls.Add(this.labelPartNumber, 0, 2);
			this.tableProductData.Controls.Add(this.dataArticleNumber, 1, 2);
			this.tableProductData.Controls.Add(this.labelSerialNumber, 0, 3);
			this.tableProductData.Controls.Add(this.dataSerialNumber, 1, 3);
			this.tableProductData.Controls.Add(this.labelProductionDate, 0, 4);
			this.tableProductData.Controls.Add(this.dataProductionDate, 1, 4);
			this.tableProductData.Controls.Add(this.labelSWL, 0, 5);
			this.tableProductData.Controls.Add(this.dataSWL, 1, 5);
			this.tableProductData.Controls.Add(this.label1FirmwareVersion, 0, 6);
			this.tableProductData.Controls.Add(this.dataFirmwareVersion, 1, 6);
			this.tableProductData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableProductData.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableProductData.Name = "tableProductData";
			this.tableProductData.RowCount = 7;
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableProductData.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderProductData
			// 
			this.tableHeaderProductData.AutoSize = true;
			this.tableProductData.SetColumnSpan(this.tableHeaderProductData, 2);
			this.tableHeaderProductData.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderProductData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderProductData.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderProductData.Name = "tableHeaderProductData";
			this.tableHeaderProductData.Text = "PRODUCT DATA";
			// 
			// dataModelName
			// 
			this.dataModelName.AutoSize = true;
			this.tableProductData.SetColumnSpan(this.dataModelName, 2);
			this.dataModelName.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.dataModelName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.dataModelName.Name = "dataModelName";
			this.dataModelName.Text = "-";
			// 
			// labelPartNumber
			// 
			this.labelPartNumber.AutoSize = true;
			this.labelPartNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelPartNumber.Name = "labelPartNumber";
			this.labelPartNumber.Text = "Article number:";
			// 
			// dataArticleNumber
			// 
			this.dataArticleNumber.AutoSize = true;
			this.dataArticleNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataArticleNumber.Name = "dataArticleNumber";
			this.dataArticleNumber.Text = "-";
			// 
			// labelSerialNumber
			// 
			this.labelSerialNumber.AutoSize = true;
			this.labelSerialNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelSerialNumber.Name = "labelSerialNumber";
			this.labelSerialNumber.Text = "Serial number:";
			// 
			// dataSerialNumber
			// 
			this.dataSerialNumber.AutoSize = true;
			this.dataSerialNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataSerialNumber.Name = "dataSerialNumber";
			this.dataSerialNumber.Text = "-";
			// 
			// labelProductionDate
			// 
			this.labelProductionDate.AutoSize = true;
			this.labelProductionDate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelProductionDate.Name = "labelProductionDate";
			this.labelProductionDate.Text = "Production date:";
			// 
			// dataProductionDate
			// 
			this.dataProductionDate.AutoSize = true;
			this.dataProductionDate.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataProductionDate.Name = "dataProductionDate";
			this.dataProductionDate.Text = "-";
			// 
			// labelSWL
			// 
			this.labelSWL.AutoSize = true;
			this.labelSWL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelSWL.Name = "labelSWL";
			this.labelSWL.Text = "Safe working load:";
			// 
			// dataSWL
			// 
			this.dataSWL.AutoSize = true;
			this.dataSWL.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataSWL.Name = "dataSWL";
			this.dataSWL.Text = "-";
			// 
			// label1FirmwareVersion
			// 
			this.label1FirmwareVersion.AutoSize = true;
			this.label1FirmwareVersion.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.label1FirmwareVersion.Name = "label1FirmwareVersion";
			this.label1FirmwareVersion.Text = "Firmware version:";
			// 
			// dataFirmwareVersion
			// 
			this.dataFirmwareVersion.AutoSize = true;
			this.dataFirmwareVersion.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataFirmwareVersion.Name = "dataFirmwareVersion";
			this.dataFirmwareVersion.Text = "-";
			// 
			// tableServiceOverview
			// 
			this.tableServiceOverview.AutoSize = true;
			this.tableServiceOverview.ColumnCount = 2;
			this.tableServiceOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableServiceOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableServiceOverview.Controls.Add(this.tableHeaderServiceOverview, 0, 0);
			this.tableServiceOverview.Controls.Add(this.labelLastService, 0, 1);
			this.tableServiceOverview.Controls.Add(this.dataLastService, 1, 1);
			this.tableServiceOverview.Controls.Add(this.labelServiceDue, 0, 2);
			this.tableServiceOverview.Controls.Add(this.dataServiceDue, 1, 2);
			this.tableServiceOverview.Controls.Add(this.labelOveriewErrorsLastService, 0, 3);
			this.tableServiceOverview.Controls.Add(this.dataOveriewErrorsLastService, 1, 3);
			this.tableServiceOverview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableServiceOverview.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableServiceOverview.Name = "tableServiceOverview";
			this.tableServiceOverview.RowCount = 4;
			this.tableServiceOverview.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceOverview.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceOverview.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceOverview.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderServiceOverview
			// 
			this.tableHeaderServiceOverview.AutoSize = true;
			this.tableServiceOverview.SetColumnSpan(this.tableHeaderServiceOverview, 2);
			this.tableHeaderServiceOverview.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderServiceOverview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderServiceOverview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderServiceOverview.Name = "tableHeaderServiceOverview";
			this.tableHeaderServiceOverview.Text = "SERVICE";
			// 
			// labelLastService
			// 
			this.labelLastService.AutoSize = true;
			this.labelLastService.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelLastService.Name = "labelLastService";
			this.labelLastService.Text = "Last service:";
			// 
			// dataLastService
			// 
			this.dataLastService.AutoSize = true;
			this.dataLastService.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataLastService.Name = "dataLastService";
			this.dataLastService.Text = "-";
			// 
			// labelServiceDue
			// 
			this.labelServiceDue.AutoSize = true;
			this.labelServiceDue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelServiceDue.Name = "labelServiceDue";
			this.labelServiceDue.Text = "Next service due:";
			// 
			// dataServiceDue
			// 
			this.dataServiceDue.AutoSize = true;
			this.dataServiceDue.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataServiceDue.Name = "dataServiceDue";
			this.dataServiceDue.Text = "-";
			// 
			// labelOveriewErrorsLastService
			// 
			this.labelOveriewErrorsLastService.AutoSize = true;
			this.labelOveriewErrorsLastService.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelOveriewErrorsLastService.Name = "labelOveriewErrorsLastService";
			this.labelOveriewErrorsLastService.Text = "Errors since last service:";
			// 
			// dataOveriewErrorsLastService
			// 
			this.dataOveriewErrorsLastService.AutoSize = true;
			this.dataOveriewErrorsLastService.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataOveriewErrorsLastService.Name = "dataOveriewErrorsLastService";
			this.dataOveriewErrorsLastService.Text = "-";
			// 
			// tableOverviewStatistics
			// 
			this.tableOverviewStatistics.AutoSize = true;
			this.tableOverviewStatistics.ColumnCount = 2;
			this.tableOverviewStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableOverviewStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableOverviewStatistics.Controls.Add(this.tableHeaderStatisticsOverview, 0, 0);
			this.tableOverviewStatistics.Controls.Add(this.labelOverviewLifts, 0, 1);
			this.tableOverviewStatistics.Controls.Add(this.dataOverviewLifts, 1, 1);
			this.tableOverviewStatistics.Controls.Add(this.labelOverviewLiftsPerDay, 0, 2);
			this.tableOverviewStatistics.Controls.Add(this.dataOverviewLiftsPerDay, 1, 2);
			this.tableOverviewStatistics.Controls.Add(this.labelOverviewLiftsPerMonth, 0, 3);
			this.tableOverviewStatistics.Controls.Add(this.dataOverviewLiftsPerMonth, 1, 3);
			this.tableOverviewStatistics.Controls.Add(this.labelOverviewLiftsPerYear, 0, 4);
			this.tableOverviewStatistics.Controls.Add(this.dataOverviewLiftsPerYear, 1, 4);
			this.tableOverviewStatistics.Controls.Add(this.labelOverviewAverageLiftingTime, 0, 5);
			this.tableOverviewStatistics.Controls.Add(this.dataOverviewAverageLiftingTime, 1, 5);
			this.tableOverviewStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableOverviewStatistics.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableOverviewStatistics.Name = "tableOverviewStatistics";
			this.tableOverviewStatistics.RowCount = 6;
			this.tableOverviewStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOverviewStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOverviewStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOverviewStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOverviewStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOverviewStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderStatisticsOverview
			// 
			this.tableHeaderStatisticsOverview.AutoSize = true;
			this.tableOverviewStatistics.SetColumnSpan(this.tableHeaderStatisticsOverview, 2);
			this.tableHeaderStatisticsOverview.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderStatisticsOverview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderStatisticsOverview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderStatisticsOverview.Name = "tableHeaderStatisticsOverview";
			this.tableHeaderStatisticsOverview.Text = "STATISTICS";
			// 
			// labelOverviewLifts
			// 
			this.labelOverviewLifts.AutoSize = true;
			this.labelOverviewLifts.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelOverviewLifts.Name = "labelOverviewLifts";
			this.labelOverviewLifts.Text = "Lifts in total:";
			// 
			// dataOverviewLifts
			// 
			this.dataOverviewLifts.AutoSize = true;
			this.dataOverviewLifts.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataOverviewLifts.Name = "dataOverviewLifts";
			this.dataOverviewLifts.Text = "-";
			// 
			// labelOverviewLiftsPerDay
			// 
			this.labelOverviewLiftsPerDay.AutoSize = true;
			this.labelOverviewLiftsPerDay.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelOverviewLiftsPerDay.Name = "labelOverviewLiftsPerDay";
			this.labelOverviewLiftsPerDay.Text = "Lifts per day:";
			// 
			// dataOverviewLiftsPerDay
			// 
			this.dataOverviewLiftsPerDay.AutoSize = true;
			this.dataOverviewLiftsPerDay.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataOverviewLiftsPerDay.Name = "dataOverviewLiftsPerDay";
			this.dataOverviewLiftsPerDay.Text = "-";
			// 
			// labelOverviewLiftsPerMonth
			// 
			this.labelOverviewLiftsPerMonth.AutoSize = true;
			this.labelOverviewLiftsPerMonth.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelOverviewLiftsPerMonth.Name = "labelOverviewLiftsPerMonth";
			this.labelOverviewLiftsPerMonth.Text = "Lifts per month:";
			// 
			// dataOverviewLiftsPerMonth
			// 
			this.dataOverviewLiftsPerMonth.AutoSize = true;
			this.dataOverviewLiftsPerMonth.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataOverviewLiftsPerMonth.Name = "dataOverviewLiftsPerMonth";
			this.dataOverviewLiftsPerMonth.Text = "-";
			// 
			// labelOverviewLiftsPerYear
			// 
			this.labelOverviewLiftsPerYear.AutoSize = true;
			this.labelOverviewLiftsPerYear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelOverviewLiftsPerYear.Name = "labelOverviewLiftsPerYear";
			this.labelOverviewLiftsPerYear.Text = "Lifts per year:";
			// 
			// dataOverviewLiftsPerYear
			// 
			this.dataOverviewLiftsPerYear.AutoSize = true;
			this.dataOverviewLiftsPerYear.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataOverviewLiftsPerYear.Name = "dataOverviewLiftsPerYear";
			this.dataOverviewLiftsPerYear.Text = "-";
			// 
			// labelOverviewAverageLiftingTime
			// 
			this.labelOverviewAverageLiftingTime.AutoSize = true;
			this.labelOverviewAverageLiftingTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelOverviewAverageLiftingTime.Name = "labelOverviewAverageLiftingTime";
			this.labelOverviewAverageLiftingTime.Text = "Average lifting time:";
			// 
			// dataOverviewAverageLiftingTime
			// 
			this.dataOverviewAverageLiftingTime.AutoSize = true;
			this.dataOverviewAverageLiftingTime.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataOverviewAverageLiftingTime.Name = "dataOverviewAverageLiftingTime";
			this.dataOverviewAverageLiftingTime.Text = "-";
			// 
			// chartOverview
			// 
			this.chartOverview.ChartAreas.Add(chartAreaOverview);
			this.tabOverviewMainContent.SetColumnSpan(this.chartOverview, 3);
			this.chartOverview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartOverview.Name = "chartOverview";
			this.chartOverview.Series.Add(seriesOverview);
			this.chartOverview.Titles.Add(titleOverview);
			// 
			// tabOverviewButtonLayout
			// 
			this.tabOverviewButtonLayout.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.tabOverviewButtonLayout.AutoSize = true;
			this.tabOverviewButtonLayout.Controls.Add(this.btnSaveFile);
			this.tabOverviewButtonLayout.Controls.Add(this.btnPrintReport);
			this.tabOverviewButtonLayout.Margin = new System.Windows.Forms.Padding(0);
			this.tabOverviewButtonLayout.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.tabOverviewButtonLayout.Name = "tabOverviewButtonLayout";
			// 
			// btnSaveFile
			// 
			this.btnSaveFile.AutoSize = true;
			this.btnSaveFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnSaveFile.FlatAppearance.BorderSize = 0;
			this.btnSaveFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnSaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSaveFile.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSaveFile.ForeColor = System.Drawing.Color.White;
			this.btnSaveFile.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnSaveFile.Name = "btnSaveFile";
			this.btnSaveFile.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnSaveFile.Text = "SAVE TO FILE";
			this.btnSaveFile.UseVisualStyleBackColor = false;
			this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFileClick);
			// 
			// btnPrintReport
			// 
			this.btnPrintReport.AutoSize = true;
			this.btnPrintReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnPrintReport.FlatAppearance.BorderSize = 0;
			this.btnPrintReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnPrintReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintReport.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnPrintReport.ForeColor = System.Drawing.Color.White;
			this.btnPrintReport.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.btnPrintReport.Name = "btnPrintReport";
			this.btnPrintReport.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnPrintReport.Text = "PRINT REPORT";
			this.btnPrintReport.UseVisualStyleBackColor = false;
			this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
			// 
			// tabStatistics
			// 
			this.tabStatistics.BackColor = System.Drawing.Color.White;
			this.tabStatistics.Controls.Add(this.tabStatisticsLayout);
			this.tabStatistics.Name = "tabStatistics";
			this.tabStatistics.Text = "Statistics";
			// 
			// tabStatisticsLayout
			// 
			this.tabStatisticsLayout.ColumnCount = 2;
			this.tabStatisticsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tabStatisticsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tabStatisticsLayout.Controls.Add(this.tabStatisticsButtonLayout, 0, 0);
			this.tabStatisticsLayout.Controls.Add(this.tabStatisticsMainContent, 1, 0);
			this.tabStatisticsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabStatisticsLayout.Name = "tabStatisticsLayout";
			this.tabStatisticsLayout.Padding = new System.Windows.Forms.Padding(20);
			this.tabStatisticsLayout.RowCount = 1;
			this.tabStatisticsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// tabStatisticsButtonLayout
			// 
			this.tabStatisticsButtonLayout.AutoSize = true;
			this.tabStatisticsButtonLayout.Controls.Add(this.labelSelectInterval);
			this.tabStatisticsButtonLayout.Controls.Add(this.btn7days);
			this.tabStatisticsButtonLayout.Controls.Add(this.btn30days);
			this.tabStatisticsButtonLayout.Controls.Add(this.btn90days);
			this.tabStatisticsButtonLayout.Controls.Add(this.btn1year);
			this.tabStatisticsButtonLayout.Controls.Add(this.btnTotal);
			this.tabStatisticsButtonLayout.Controls.Add(this.btnLastService);
			this.tabStatisticsButtonLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.tabStatisticsButtonLayout.Margin = new System.Windows.Forms.Padding(0);
			this.tabStatisticsButtonLayout.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
			this.tabStatisticsButtonLayout.Name = "tabStatisticsButtonLayout";
			this.tabStatisticsButtonLayout.WrapContents = false;
			// 
			// labelSelectInterval
			// 
			this.labelSelectInterval.AutoSize = true;
			this.labelSelectInterval.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.labelSelectInterval.Name = "labelSelectInterval";
			this.labelSelectInterval.Text = "Select interval:";
			// 
			// btn7days
			// 
			this.btn7days.AutoSize = true;
			this.btn7days.FlatAppearance.BorderSize = 0;
			this.btn7days.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn7days.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btn7days.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn7days.Margin = new System.Windows.Forms.Padding(0);
			this.btn7days.Name = "btn7days";
			this.btn7days.Text = "7 DAYS";
			this.btn7days.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn7days.UseVisualStyleBackColor = false;
			this.btn7days.Click += new System.EventHandler(this.intervalButtonClick);
			// 
			// btn30days
			// 
			this.btn30days.AutoSize = true;
			this.btn30days.FlatAppearance.BorderSize = 0;
			this.btn30days.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn30days.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btn30days.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn30days.Margin = new System.Windows.Forms.Padding(0);
			this.btn30days.Name = "btn30days";
			this.btn30days.Text = "30 DAYS";
			this.btn30days.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn30days.UseVisualStyleBackColor = false;
			this.btn30days.Click += new System.EventHandler(this.intervalButtonClick);
			// 
			// btn90days
			// 
			this.btn90days.AutoSize = true;
			this.btn90days.FlatAppearance.BorderSize = 0;
			this.btn90days.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn90days.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btn90days.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn90days.Margin = new System.Windows.Forms.Padding(0);
			this.btn90days.Name = "btn90days";
			this.btn90days.Text = "90 DAYS";
			this.btn90days.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn90days.UseVisualStyleBackColor = false;
			this.btn90days.Click += new System.EventHandler(this.intervalButtonClick);
			// 
			// btn1year
			// 
			this.btn1year.AutoSize = true;
			this.btn1year.FlatAppearance.BorderSize = 0;
			this.btn1year.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn1year.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btn1year.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn1year.Margin = new System.Windows.Forms.Padding(0);
			this.btn1year.Name = "btn1year";
			this.btn1year.Text = "1 YEAR";
			this.btn1year.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn1year.UseVisualStyleBackColor = false;
			this.btn1year.Click += new System.EventHandler(this.intervalButtonClick);
			// 
			// btnTotal
			// 
			this.btnTotal.AutoSize = true;
			this.btnTotal.FlatAppearance.BorderSize = 0;
			this.btnTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTotal.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnTotal.Margin = new System.Windows.Forms.Padding(0);
			this.btnTotal.Name = "btnTotal";
			this.btnTotal.Text = "TOTAL";
			this.btnTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTotal.UseVisualStyleBackColor = false;
			this.btnTotal.Click += new System.EventHandler(this.intervalButtonClick);
			// 
			// btnLastService
			// 
			this.btnLastService.AutoSize = true;
			this.btnLastService.FlatAppearance.BorderSize = 0;
			this.btnLastService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLastService.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnLastService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnLastService.Margin = new System.Windows.Forms.Padding(0);
			this.btnLastService.Name = "btnLastService";
			this.btnLastService.Text = "SINCE LAST SERVICE";
			this.btnLastService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLastService.UseVisualStyleBackColor = false;
			this.btnLastService.Click += new System.EventHandler(this.intervalButtonClick);
			// 
			// tabStatisticsMainContent
			// 
			this.tabStatisticsMainContent.BackColor = System.Drawing.Color.White;
			this.tabStatisticsMainContent.ColumnCount = 3;
			this.tabStatisticsMainContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tabStatisticsMainContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tabStatisticsMainContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tabStatisticsMainContent.Controls.Add(this.tableStatisticsTotal, 0, 0);
			this.tabStatisticsMainContent.Controls.Add(this.tableStatisticsAverage, 1, 0);
			this.tabStatisticsMainContent.Controls.Add(this.tableStatisticsErrors, 2, 0);
			this.tabStatisticsMainContent.Controls.Add(this.tableStatisticsPT, 0, 1);
			this.tabStatisticsMainContent.Controls.Add(this.chartStatistics, 0, 2);
			this.tabStatisticsMainContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabStatisticsMainContent.Margin = new System.Windows.Forms.Padding(0);
			this.tabStatisticsMainContent.Name = "tabStatisticsMainContent";
			this.tabStatisticsMainContent.RowCount = 3;
			this.tabStatisticsMainContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabStatisticsMainContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabStatisticsMainContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// tableStatisticsTotal
			// 
			this.tableStatisticsTotal.AutoSize = true;
			this.tableStatisticsTotal.ColumnCount = 2;
			this.tableStatisticsTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableStatisticsTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableStatisticsTotal.Controls.Add(this.tableHeaderLiftsStatistics, 0, 0);
			this.tableStatisticsTotal.Controls.Add(this.labelStatisticsLifts, 0, 1);
			this.tableStatisticsTotal.Controls.Add(this.dataStatisticsLifts, 1, 1);
			this.tableStatisticsTotal.Controls.Add(this.labelStatisticsLiftsLong, 0, 2);
			this.tableStatisticsTotal.Controls.Add(this.dataStatisticsLiftsLong, 1, 2);
			this.tableStatisticsTotal.Controls.Add(this.labelStatisticsLiftsHeavy, 0, 3);
			this.tableStatisticsTotal.Controls.Add(this.dataStatisticsLiftsHeavy, 1, 3);
			this.tableStatisticsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableStatisticsTotal.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableStatisticsTotal.Name = "tableStatisticsTotal";
			this.tableStatisticsTotal.RowCount = 4;
			this.tableStatisticsTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderLiftsStatistics
			// 
			this.tableHeaderLiftsStatistics.AutoSize = true;
			this.tableStatisticsTotal.SetColumnSpan(this.tableHeaderLiftsStatistics, 2);
			this.tableHeaderLiftsStatistics.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderLiftsStatistics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderLiftsStatistics.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderLiftsStatistics.Name = "tableHeaderLiftsStatistics";
			this.tableHeaderLiftsStatistics.Text = "LIFTS";
			// 
			// labelStatisticsLifts
			// 
			this.labelStatisticsLifts.AutoSize = true;
			this.labelStatisticsLifts.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsLifts.Name = "labelStatisticsLifts";
			this.labelStatisticsLifts.Text = "Lifts:";
			// 
			// dataStatisticsLifts
			// 
			this.dataStatisticsLifts.AutoSize = true;
			this.dataStatisticsLifts.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsLifts.Name = "dataStatisticsLifts";
			this.dataStatisticsLifts.Text = "-";
			// 
			// labelStatisticsLiftsLong
			// 
			this.labelStatisticsLiftsLong.AutoSize = true;
			this.labelStatisticsLiftsLong.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsLiftsLong.Name = "labelStatisticsLiftsLong";
			this.labelStatisticsLiftsLong.Text = "Long lifts:";
			// 
			// dataStatisticsLiftsLong
			// 
			this.dataStatisticsLiftsLong.AutoSize = true;
			this.dataStatisticsLiftsLong.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsLiftsLong.Name = "dataStatisticsLiftsLong";
			this.dataStatisticsLiftsLong.Text = "-";
			// 
			// labelStatisticsLiftsHeavy
			// 
			this.labelStatisticsLiftsHeavy.AutoSize = true;
			this.labelStatisticsLiftsHeavy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsLiftsHeavy.Name = "labelStatisticsLiftsHeavy";
			this.labelStatisticsLiftsHeavy.Text = "Heavy lifts:";
			// 
			// dataStatisticsLiftsHeavy
			// 
			this.dataStatisticsLiftsHeavy.AutoSize = true;
			this.dataStatisticsLiftsHeavy.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsLiftsHeavy.Name = "dataStatisticsLiftsHeavy";
			this.dataStatisticsLiftsHeavy.Text = "-";
			// 
			// tableStatisticsAverage
			// 
			this.tableStatisticsAverage.AutoSize = true;
			this.tableStatisticsAverage.ColumnCount = 2;
			this.tableStatisticsAverage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableStatisticsAverage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableStatisticsAverage.Controls.Add(this.tableHeaderLiftAverage, 0, 0);
			this.tableStatisticsAverage.Controls.Add(this.labelStatisticsLiftsPerDay, 0, 1);
			this.tableStatisticsAverage.Controls.Add(this.dataStatisticsLiftsPerDay, 1, 1);
			this.tableStatisticsAverage.Controls.Add(this.labelStatisticsLiftsPerMonth, 0, 2);
			this.tableStatisticsAverage.Controls.Add(this.dataStatisticsLiftsPerMonth, 1, 2);
			this.tableStatisticsAverage.Controls.Add(this.labelStatisticsLiftsPerYear, 0, 3);
			this.tableStatisticsAverage.Controls.Add(this.dataStatisticsLiftsPerYear, 1, 3);
			this.tableStatisticsAverage.Controls.Add(this.labelStatisticsAverageLiftTime, 0, 4);
			this.tableStatisticsAverage.Controls.Add(this.dataStatisticsAverageLiftTime, 1, 4);
			this.tableStatisticsAverage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableStatisticsAverage.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableStatisticsAverage.Name = "tableStatisticsAverage";
			this.tableStatisticsAverage.RowCount = 5;
			this.tableStatisticsAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderLiftAverage
			// 
			this.tableHeaderLiftAverage.AutoSize = true;
			this.tableStatisticsAverage.SetColumnSpan(this.tableHeaderLiftAverage, 2);
			this.tableHeaderLiftAverage.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderLiftAverage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderLiftAverage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderLiftAverage.Name = "tableHeaderLiftAverage";
			this.tableHeaderLiftAverage.Text = "AVERAGE";
			// 
			// labelStatisticsLiftsPerDay
			// 
			this.labelStatisticsLiftsPerDay.AutoSize = true;
			this.labelStatisticsLiftsPerDay.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsLiftsPerDay.Name = "labelStatisticsLiftsPerDay";
			this.labelStatisticsLiftsPerDay.Text = "Lifts per day:";
			// 
			// dataStatisticsLiftsPerDay
			// 
			this.dataStatisticsLiftsPerDay.AutoSize = true;
			this.dataStatisticsLiftsPerDay.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsLiftsPerDay.Name = "dataStatisticsLiftsPerDay";
			this.dataStatisticsLiftsPerDay.Text = "-";
			// 
			// labelStatisticsLiftsPerMonth
			// 
			this.labelStatisticsLiftsPerMonth.AutoSize = true;
			this.labelStatisticsLiftsPerMonth.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsLiftsPerMonth.Name = "labelStatisticsLiftsPerMonth";
			this.labelStatisticsLiftsPerMonth.Text = "Lifts per month:";
			// 
			// dataStatisticsLiftsPerMonth
			// 
			this.dataStatisticsLiftsPerMonth.AutoSize = true;
			this.dataStatisticsLiftsPerMonth.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsLiftsPerMonth.Name = "dataStatisticsLiftsPerMonth";
			this.dataStatisticsLiftsPerMonth.Text = "-";
			// 
			// labelStatisticsLiftsPerYear
			// 
			this.labelStatisticsLiftsPerYear.AutoSize = true;
			this.labelStatisticsLiftsPerYear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsLiftsPerYear.Name = "labelStatisticsLiftsPerYear";
			this.labelStatisticsLiftsPerYear.Text = "Lifts per year:";
			// 
			// dataStatisticsLiftsPerYear
			// 
			this.dataStatisticsLiftsPerYear.AutoSize = true;
			this.dataStatisticsLiftsPerYear.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsLiftsPerYear.Name = "dataStatisticsLiftsPerYear";
			this.dataStatisticsLiftsPerYear.Text = "-";
			// 
			// labelStatisticsAverageLiftTime
			// 
			this.labelStatisticsAverageLiftTime.AutoSize = true;
			this.labelStatisticsAverageLiftTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelStatisticsAverageLiftTime.Name = "labelStatisticsAverageLiftTime";
			this.labelStatisticsAverageLiftTime.Text = "Average lifting time:";
			// 
			// dataStatisticsAverageLiftTime
			// 
			this.dataStatisticsAverageLiftTime.AutoSize = true;
			this.dataStatisticsAverageLiftTime.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataStatisticsAverageLiftTime.Name = "dataStatisticsAverageLiftTime";
			this.dataStatisticsAverageLiftTime.Text = "-";
			// 
			// tableStatisticsErrors
			// 
			this.tableStatisticsErrors.AutoSize = true;
			this.tableStatisticsErrors.ColumnCount = 2;
			this.tableStatisticsErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableStatisticsErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableStatisticsErrors.Controls.Add(this.tableHeaderLiftErrors, 0, 0);
			this.tableStatisticsErrors.Controls.Add(this.labelErrorLiftOverload, 0, 1);
			this.tableStatisticsErrors.Controls.Add(this.dataErrorLiftOverload, 1, 1);
			this.tableStatisticsErrors.Controls.Add(this.labelErrorLiftOverheat, 0, 2);
			this.tableStatisticsErrors.Controls.Add(this.dataErrorLiftOverheat, 1, 2);
			this.tableStatisticsErrors.Controls.Add(this.labelErrorLowBattery, 0, 3);
			this.tableStatisticsErrors.Controls.Add(this.dataErrorLowBattery, 1, 3);
			this.tableStatisticsErrors.Controls.Add(this.labelErrorLowBatteryCritical, 0, 4);
			this.tableStatisticsErrors.Controls.Add(this.dataErrorLowBatteryCritical, 1, 4);
			this.tableStatisticsErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableStatisticsErrors.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableStatisticsErrors.Name = "tableStatisticsErrors";
			this.tableStatisticsErrors.RowCount = 5;
			this.tableStatisticsErrors.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsErrors.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsErrors.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsErrors.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsErrors.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderLiftErrors
			// 
			this.tableHeaderLiftErrors.AutoSize = true;
			this.tableStatisticsErrors.SetColumnSpan(this.tableHeaderLiftErrors, 2);
			this.tableHeaderLiftErrors.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderLiftErrors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderLiftErrors.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderLiftErrors.Name = "tableHeaderLiftErrors";
			this.tableHeaderLiftErrors.Text = "ERRORS";
			// 
			// labelErrorLiftOverload
			// 
			this.labelErrorLiftOverload.AutoSize = true;
			this.labelErrorLiftOverload.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelErrorLiftOverload.Name = "labelErrorLiftOverload";
			this.labelErrorLiftOverload.Text = "Overload:";
			// 
			// dataErrorLiftOverload
			// 
			this.dataErrorLiftOverload.AutoSize = true;
			this.dataErrorLiftOverload.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataErrorLiftOverload.Name = "dataErrorLiftOverload";
			this.dataErrorLiftOverload.Text = "-";
			// 
			// labelErrorLiftOverheat
			// 
			this.labelErrorLiftOverheat.AutoSize = true;
			this.labelErrorLiftOverheat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelErrorLiftOverheat.Name = "labelErrorLiftOverheat";
			this.labelErrorLiftOverheat.Text = "Overheating:";
			// 
			// dataErrorLiftOverheat
			// 
			this.dataErrorLiftOverheat.AutoSize = true;
			this.dataErrorLiftOverheat.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataErrorLiftOverheat.Name = "dataErrorLiftOverheat";
			this.dataErrorLiftOverheat.Text = "-";
			// 
			// labelErrorLowBattery
			// 
			this.labelErrorLowBattery.AutoSize = true;
			this.labelErrorLowBattery.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelErrorLowBattery.Name = "labelErrorLowBattery";
			this.labelErrorLowBattery.Text = "Low battery:";
			// 
			// dataErrorLowBattery
			// 
			this.dataErrorLowBattery.AutoSize = true;
			this.dataErrorLowBattery.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataErrorLowBattery.Name = "dataErrorLowBattery";
			this.dataErrorLowBattery.Text = "-";
			// 
			// labelErrorLowBatteryCritical
			// 
			this.labelErrorLowBatteryCritical.AutoSize = true;
			this.labelErrorLowBatteryCritical.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelErrorLowBatteryCritical.Name = "labelErrorLowBatteryCritical";
			this.labelErrorLowBatteryCritical.Text = "Battery critically low:";
			// 
			// dataErrorLowBatteryCritical
			// 
			this.dataErrorLowBatteryCritical.AutoSize = true;
			this.dataErrorLowBatteryCritical.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataErrorLowBatteryCritical.Name = "dataErrorLowBatteryCritical";
			this.dataErrorLowBatteryCritical.Text = "-";
			// 
			// tableStatisticsPT
			// 
			this.tableStatisticsPT.AutoSize = true;
			this.tableStatisticsPT.ColumnCount = 2;
			this.tableStatisticsPT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableStatisticsPT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableStatisticsPT.Controls.Add(this.tableHeaderPTStatistics, 0, 0);
			this.tableStatisticsPT.Controls.Add(this.labelPTLength, 0, 1);
			this.tableStatisticsPT.Controls.Add(this.dataPTLength, 1, 1);
			this.tableStatisticsPT.Controls.Add(this.labelPTOverload, 0, 2);
			this.tableStatisticsPT.Controls.Add(this.dataPTOverload, 1, 2);
			this.tableStatisticsPT.Controls.Add(this.labelPTTemperature, 0, 3);
			this.tableStatisticsPT.Controls.Add(this.dataPTTemperature, 1, 3);
			this.tableStatisticsPT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableStatisticsPT.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableStatisticsPT.Name = "tableStatisticsPT";
			this.tableStatisticsPT.RowCount = 4;
			this.tableStatisticsPT.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsPT.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsPT.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStatisticsPT.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderPTStatistics
			// 
			this.tableHeaderPTStatistics.AutoSize = true;
			this.tableStatisticsPT.SetColumnSpan(this.tableHeaderPTStatistics, 2);
			this.tableHeaderPTStatistics.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderPTStatistics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderPTStatistics.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderPTStatistics.Name = "tableHeaderPTStatistics";
			this.tableHeaderPTStatistics.Text = "POWER TRAVERSE";
			// 
			// labelPTLength
			// 
			this.labelPTLength.AutoSize = true;
			this.labelPTLength.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelPTLength.Name = "labelPTLength";
			this.labelPTLength.Text = "Distance moved:";
			// 
			// dataPTLength
			// 
			this.dataPTLength.AutoSize = true;
			this.dataPTLength.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataPTLength.Name = "dataPTLength";
			this.dataPTLength.Text = "-";
			// 
			// labelPTOverload
			// 
			this.labelPTOverload.AutoSize = true;
			this.labelPTOverload.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelPTOverload.Name = "labelPTOverload";
			this.labelPTOverload.Text = "Overload:";
			// 
			// dataPTOverload
			// 
			this.dataPTOverload.AutoSize = true;
			this.dataPTOverload.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataPTOverload.Name = "dataPTOverload";
			this.dataPTOverload.Text = "-";
			// 
			// labelPTTemperature
			// 
			this.labelPTTemperature.AutoSize = true;
			this.labelPTTemperature.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelPTTemperature.Name = "labelPTTemperature";
			this.labelPTTemperature.Text = "Overheating:";
			// 
			// dataPTTemperature
			// 
			this.dataPTTemperature.AutoSize = true;
			this.dataPTTemperature.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataPTTemperature.Name = "dataPTTemperature";
			this.dataPTTemperature.Text = "-";
			// 
			// chartStatistics
			// 
			this.chartStatistics.ChartAreas.Add(chartAreaStatistics);
			this.chartStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartStatistics.Name = "chartStatistics";
			this.chartStatistics.Series.Add(seriesStatistics);
			this.chartStatistics.Titles.Add(titleStatistics);
			// 
			// tabService
			// 
			this.tabService.BackColor = System.Drawing.Color.White;
			this.tabService.Controls.Add(this.tabServiceLayout);
			this.tabService.Name = "tabService";
			this.tabService.Text = "Service";
			// 
			// tabServiceLayout
			// 
			this.tabServiceLayout.ColumnCount = 2;
			this.tabServiceLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tabServiceLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this.tabServiceLayout.Controls.Add(this.tableServiceLogin, 0, 0);
			this.tabServiceLayout.Controls.Add(this.tableService, 0, 1);
			this.tabServiceLayout.Controls.Add(this.flowLayoutPanel2, 0, 2);
			this.tabServiceLayout.Controls.Add(this.tableServiceErrorReport, 1, 0);
			this.tabServiceLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabServiceLayout.Name = "tabServiceLayout";
			this.tabServiceLayout.Padding = new System.Windows.Forms.Padding(20);
			this.tabServiceLayout.RowCount = 4;
			this.tabServiceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabServiceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabServiceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tabServiceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tabServiceLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.tabServiceLayout_Paint);
			// 
			// tableServiceLogin
			// 
			this.tableServiceLogin.AutoSize = true;
			this.tableServiceLogin.ColumnCount = 2;
			this.tableServiceLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableServiceLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableServiceLogin.Controls.Add(this.tableHeaderServiceLogin, 0, 0);
			this.tableServiceLogin.Controls.Add(this.labelServiceLoginInformation, 0, 1);
			this.tableServiceLogin.Controls.Add(this.labelUserName, 0, 2);
			this.tableServiceLogin.Controls.Add(this.entryUsername, 1, 2);
			this.tableServiceLogin.Controls.Add(this.labelPassword, 0, 3);
			this.tableServiceLogin.Controls.Add(this.entryPassword, 1, 3);
			this.tableServiceLogin.Controls.Add(this.btnLogin, 1, 4);
			this.tableServiceLogin.Controls.Add(this.labelPasswordHint, 0, 5);
			this.tableServiceLogin.Controls.Add(this.labelGetPassword, 0, 6);
			this.tableServiceLogin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableServiceLogin.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableServiceLogin.Name = "tableServiceLogin";
			this.tableServiceLogin.RowCount = 7;
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// tableHeaderServiceLogin
			// 
			this.tableHeaderServiceLogin.AutoSize = true;
			this.tableServiceLogin.SetColumnSpan(this.tableHeaderServiceLogin, 2);
			this.tableHeaderServiceLogin.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderServiceLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderServiceLogin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderServiceLogin.Name = "tableHeaderServiceLogin";
			this.tableHeaderServiceLogin.Text = "SERVICE LOGIN";
			// 
			// labelServiceLoginInformation
			// 
			this.labelServiceLoginInformation.AutoSize = true;
			this.tableServiceLogin.SetColumnSpan(this.labelServiceLoginInformation, 2);
			this.labelServiceLoginInformation.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.labelServiceLoginInformation.MaximumSize = new System.Drawing.Size(420, 0);
			this.labelServiceLoginInformation.Name = "labelServiceLoginInformation";
			this.labelServiceLoginInformation.Text = "The service functions are for trained service staff. Log in to use them.";
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Text = "User name:";
			// 
			// entryUsername
			// 
			this.entryUsername.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.entryUsername.MinimumSize = new System.Drawing.Size(200, 0);
			this.entryUsername.Name = "entryUsername";
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Text = "Password:";
			// 
			// entryPassword
			// 
			this.entryPassword.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.entryPassword.MinimumSize = new System.Drawing.Size(200, 0);
			this.entryPassword.Name = "entryPassword";
			this.entryPassword.PasswordChar = '*';
			this.entryPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordKeyDown);
			// 
			// btnLogin
			// 
			this.btnLogin.AutoSize = true;
			this.btnLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnLogin.FlatAppearance.BorderSize = 0;
			this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLogin.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnLogin.ForeColor = System.Drawing.Color.White;
			this.btnLogin.Margin = new System.Windows.Forms.Padding(10, 4, 0, 6);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnLogin.Text = "LOG IN";
			this.btnLogin.UseVisualStyleBackColor = false;
			this.btnLogin.Click += new System.EventHandler(this.btnServiceLoginClick);
			// 
			// labelPasswordHint
			// 
			this.labelPasswordHint.AutoSize = true;
			this.tableServiceLogin.SetColumnSpan(this.labelPasswordHint, 2);
			this.labelPasswordHint.ForeColor = System.Drawing.Color.Firebrick;
			this.labelPasswordHint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.labelPasswordHint.Name = "labelPasswordHint";
			this.labelPasswordHint.Text = "The user name or the password is not valid.";
			// 
			// labelGetPassword
			// 
			this.labelGetPassword.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.labelGetPassword.AutoSize = true;
			this.tableServiceLogin.SetColumnSpan(this.labelGetPassword, 2);
			this.labelGetPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.labelGetPassword.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.labelGetPassword.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.labelGetPassword.Name = "labelGetPassword";
			this.labelGetPassword.Tag = "https://www.example.com/service-login";
			this.labelGetPassword.Text = "How do I get a service login?";
			this.labelGetPassword.Click += new System.EventHandler(this.weblinkClick);
			// 
			// tableService
			// 
			this.tableService.AutoSize = true;
			this.tableService.ColumnCount = 3;
			this.tableService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableService.Controls.Add(this.tableHeaderService, 0, 0);
			this.tableService.Controls.Add(this.labelServiceLastService, 0, 1);
			this.tableService.Controls.Add(this.dataServiceLastService, 1, 1);
			this.tableService.Controls.Add(this.labelServiceServiceDue, 0, 2);
			this.tableService.Controls.Add(this.dataServiceServiceDue, 1, 2);
			this.tableService.Controls.Add(this.labelLiftAlarm, 0, 3);
			this.tableService.Controls.Add(this.flowLayoutPanel3, 1, 3);
			this.tableService.Controls.Add(this.labelServiceSerialNumber, 0, 4);
			this.tableService.Controls.Add(this.entryServiceSerialNumber, 1, 4);
			this.tableService.Controls.Add(this.btnServiceSetSnr, 2, 4);
			this.tableService.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableService.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
			this.tableService.Name = "tableService";
			this.tableService.RowCount = 5;
			this.tableService.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableService.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableService.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableService.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableService.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableService.Visible = false;
			// 
			// tableHeaderService
			// 
			this.tableHeaderService.AutoSize = true;
			this.tableService.SetColumnSpan(this.tableHeaderService, 3);
			this.tableHeaderService.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderService.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderService.Name = "tableHeaderService";
			this.tableHeaderService.Text = "SERVICE";
			// 
			// labelServiceLastService
			// 
			this.labelServiceLastService.AutoSize = true;
			this.labelServiceLastService.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelServiceLastService.Name = "labelServiceLastService";
			this.labelServiceLastService.Text = "Last service:";
			// 
			// dataServiceLastService
			// 
			this.dataServiceLastService.AutoSize = true;
			this.tableService.SetColumnSpan(this.dataServiceLastService, 2);
			this.dataServiceLastService.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataServiceLastService.Name = "dataServiceLastService";
			this.dataServiceLastService.Text = "-";
			// 
			// labelServiceServiceDue
			// 
			this.labelServiceServiceDue.AutoSize = true;
			this.labelServiceServiceDue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelServiceServiceDue.Name = "labelServiceServiceDue";
			this.labelServiceServiceDue.Text = "Next service due:";
			// 
			// dataServiceServiceDue
			// 
			this.dataServiceServiceDue.AutoSize = true;
			this.tableService.SetColumnSpan(this.dataServiceServiceDue, 2);
			this.dataServiceServiceDue.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataServiceServiceDue.Name = "dataServiceServiceDue";
			this.dataServiceServiceDue.Text = "-";
			// 
			// labelLiftAlarm
			// 
			this.labelLiftAlarm.AutoSize = true;
			this.labelLiftAlarm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelLiftAlarm.Name = "labelLiftAlarm";
			this.labelLiftAlarm.Text = "End-of-life alarm:";
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.AutoSize = true;
			this.tableService.SetColumnSpan(this.flowLayoutPanel3, 2);
			this.flowLayoutPanel3.Controls.Add(this.labelLiftAlarmOn);
			this.flowLayoutPanel3.Controls.Add(this.labelLiftAlarmOff);
			this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			// 
			// labelLiftAlarmOn
			// 
			this.labelLiftAlarmOn.AutoSize = true;
			this.labelLiftAlarmOn.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelLiftAlarmOn.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.labelLiftAlarmOn.Name = "labelLiftAlarmOn";
			this.labelLiftAlarmOn.Text = "ON";
			// 
			// labelLiftAlarmOff
			// 
			this.labelLiftAlarmOff.AutoSize = true;
			this.labelLiftAlarmOff.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelLiftAlarmOff.Margin = new System.Windows.Forms.Padding(0);
			this.labelLiftAlarmOff.Name = "labelLiftAlarmOff";
			this.labelLiftAlarmOff.Text = "OFF";
			// 
			// labelServiceSerialNumber
			// 
			this.labelServiceSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelServiceSerialNumber.AutoSize = true;
			this.labelServiceSerialNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.labelServiceSerialNumber.Name = "labelServiceSerialNumber";
			this.labelServiceSerialNumber.Text = "Serial number:";
			// 
			// entryServiceSerialNumber
			// 
			this.entryServiceSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.entryServiceSerialNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.entryServiceSerialNumber.MinimumSize = new System.Drawing.Size(160, 0);
			this.entryServiceSerialNumber.Name = "entryServiceSerialNumber";
			// 
			// btnServiceSetSnr
			// 
			this.btnServiceSetSnr.AutoSize = true;
			this.btnServiceSetSnr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnServiceSetSnr.FlatAppearance.BorderSize = 0;
			this.btnServiceSetSnr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnServiceSetSnr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnServiceSetSnr.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnServiceSetSnr.ForeColor = System.Drawing.Color.White;
			this.btnServiceSetSnr.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.btnServiceSetSnr.Name = "btnServiceSetSnr";
			this.btnServiceSetSnr.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnServiceSetSnr.Text = "SET";
			this.btnServiceSetSnr.UseVisualStyleBackColor = false;
			this.btnServiceSetSnr.Click += new System.EventHandler(this.btnServiceSetSnr_Click);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.Controls.Add(this.btnResetService);
			this.flowLayoutPanel2.Controls.Add(this.btnUpdateFirmware);
			this.flowLayoutPanel2.Controls.Add(this.btnSetClock);
			this.flowLayoutPanel2.Controls.Add(this.btnDisableEndOfLifeAlarm);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// btnResetService
			// 
			this.btnResetService.AutoSize = true;
			this.btnResetService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnResetService.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnResetService.FlatAppearance.BorderSize = 0;
			this.btnResetService.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnResetService.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnResetService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnResetService.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnResetService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnResetService.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnResetService.Name = "btnResetService";
			this.btnResetService.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnResetService.TabStop = false;
			this.btnResetService.Text = "RESET SERVICE";
			this.btnResetService.UseVisualStyleBackColor = false;
			this.btnResetService.Click += new System.EventHandler(this.btnResetServiceAlarm);
			// 
			// btnUpdateFirmware
			// 
			this.btnUpdateFirmware.AutoSize = true;
			this.btnUpdateFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnUpdateFirmware.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnUpdateFirmware.FlatAppearance.BorderSize = 0;
			this.btnUpdateFirmware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnUpdateFirmware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnUpdateFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpdateFirmware.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnUpdateFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnUpdateFirmware.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnUpdateFirmware.Name = "btnUpdateFirmware";
			this.btnUpdateFirmware.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnUpdateFirmware.TabStop = false;
			this.btnUpdateFirmware.Text = "UPDATE FIRMWARE";
			this.btnUpdateFirmware.UseVisualStyleBackColor = false;
			this.btnUpdateFirmware.Click += new System.EventHandler(this.btnUpdateFirmwareClick);
			// 
			// btnSetClock
			// 
			this.btnSetClock.AutoSize = true;
			this.btnSetClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnSetClock.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnSetClock.FlatAppearance.BorderSize = 0;
			this.btnSetClock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnSetClock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnSetClock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetClock.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSetClock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnSetClock.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnSetClock.Name = "btnSetClock";
			this.btnSetClock.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnSetClock.TabStop = false;
			this.btnSetClock.Text = "SET CLOCK";
			this.btnSetClock.UseVisualStyleBackColor = false;
			this.btnSetClock.Click += new System.EventHandler(this.btnSetClockClick);
			// 
			// btnDisableEndOfLifeAlarm
			// 
			this.btnDisableEndOfLifeAlarm.AutoSize = true;
			this.btnDisableEndOfLifeAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnDisableEndOfLifeAlarm.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnDisableEndOfLifeAlarm.FlatAppearance.BorderSize = 0;
			this.btnDisableEndOfLifeAlarm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnDisableEndOfLifeAlarm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.btnDisableEndOfLifeAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDisableEndOfLifeAlarm.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnDisableEndOfLifeAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnDisableEndOfLifeAlarm.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnDisableEndOfLifeAlarm.Name = "btnDisableEndOfLifeAlarm";
			this.btnDisableEndOfLifeAlarm.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnDisableEndOfLifeAlarm.TabStop = false;
			this.btnDisableEndOfLifeAlarm.Text = "END-OF-LIFE ALARM ON/OFF";
			this.btnDisableEndOfLifeAlarm.UseVisualStyleBackColor = false;
			this.btnDisableEndOfLifeAlarm.Click += new System.EventHandler(this.btnDisableEndOfLifeAlarmClick);
			// 
			// tableServiceErrorReport
			// 
			this.tableServiceErrorReport.ColumnCount = 1;
			this.tableServiceErrorReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableServiceErrorReport.Controls.Add(this.tableHeaderErrorReports, 0, 0);
			this.tableServiceErrorReport.Controls.Add(this.gridErrors, 0, 1);
			this.tableServiceErrorReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableServiceErrorReport.Margin = new System.Windows.Forms.Padding(0);
			this.tableServiceErrorReport.Name = "tableServiceErrorReport";
			this.tableServiceErrorReport.RowCount = 2;
			this.tabServiceLayout.SetRowSpan(this.tableServiceErrorReport, 4);
			this.tableServiceErrorReport.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableServiceErrorReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// tableHeaderErrorReports
			// 
			this.tableHeaderErrorReports.AutoSize = true;
			this.tableHeaderErrorReports.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableHeaderErrorReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tableHeaderErrorReports.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.tableHeaderErrorReports.Name = "tableHeaderErrorReports";
			this.tableHeaderErrorReports.Text = "ERROR LOG";
			// 
			// gridErrors
			// 
			this.gridErrors.AllowUserToAddRows = false;
			this.gridErrors.AllowUserToDeleteRows = false;
			this.gridErrors.AllowUserToResizeRows = false;
			this.gridErrors.AutoGenerateColumns = false;
			this.gridErrors.BackgroundColor = System.Drawing.Color.White;
			this.gridErrors.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridErrors.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.gridErrors.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridErrors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridErrors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridErrors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.gridColumnDate,
			this.gridColumnTime,
			this.gridColumnDescription});
			this.gridErrors.DataSource = this.usageEventBindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridErrors.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridErrors.EnableHeadersVisualStyles = false;
			this.gridErrors.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.gridErrors.Margin = new System.Windows.Forms.Padding(0);
			this.gridErrors.Name = "gridErrors";
			this.gridErrors.ReadOnly = true;
			this.gridErrors.RowHeadersVisible = false;
			this.gridErrors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// gridColumnDate
			// 
			this.gridColumnDate.DataPropertyName = "DateString";
			this.gridColumnDate.HeaderText = "Date";
			this.gridColumnDate.Name = "gridColumnDate";
			this.gridColumnDate.ReadOnly = true;
			// 
			// gridColumnTime
			// 
			this.gridColumnTime.DataPropertyName = "TimeString";
			this.gridColumnTime.HeaderText = "Time";
			this.gridColumnTime.Name = "gridColumnTime";
			this.gridColumnTime.ReadOnly = true;
			// 
			// gridColumnDescription
			// 
			this.gridColumnDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gridColumnDescription.DataPropertyName = "Description";
			this.gridColumnDescription.HeaderText = "Description";
			this.gridColumnDescription.Name = "gridColumnDescription";
			this.gridColumnDescription.ReadOnly = true;
			// 
			// tabProduction
			// 
			this.tabProduction.BackColor = System.Drawing.Color.White;
			this.tabProduction.Controls.Add(tabProductionLayout);
			this.tabProduction.Name = "tabProduction";
			this.tabProduction.Text = "Production";
			// 
			// tabProductionLayout
			// 
			tabProductionLayout.ColumnCount = 2;
			tabProductionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tabProductionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tabProductionLayout.Controls.Add(labelProductionHeader, 0, 0);
			tabProductionLayout.Controls.Add(labelProductType, 0, 1);
			tabProductionLayout.Controls.Add(this.entryTypeSelection, 1, 1);
			tabProductionLayout.Controls.Add(labelProductName, 0, 2);
			tabProductionLayout.Controls.Add(this.dataProductionProductName, 1, 2);
			tabProductionLayout.Controls.Add(labelProductArticleNumber, 0, 3);
			tabProductionLayout.Controls.Add(this.dataProductionArticleNumber, 1, 3);
			tabProductionLayout.Controls.Add(labelProductSWL, 0, 4);
			tabProductionLayout.Controls.Add(this.dataProductionSWL, 1, 4);
			tabProductionLayout.Controls.Add(labelProductDate, 0, 5);
			tabProductionLayout.Controls.Add(this.entryProductionDate, 1, 5);
			tabProductionLayout.Controls.Add(labelProductSerialNumber, 0, 6);
			tabProductionLayout.Controls.Add(this.entrySerialNumber, 1, 6);
			tabProductionLayout.Controls.Add(this.overloadCurrent, 1, 7);
			tabProductionLayout.Controls.Add(this.buttonSetProductionData, 1, 8);
			tabProductionLayout.Controls.Add(labelProductReportFolder, 0, 9);
			tabProductionLayout.Controls.Add(this.dataProductionReportFolder, 1, 9);
			tabProductionLayout.Controls.Add(this.flowLayoutPanel1, 0, 10);
			tabProductionLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			tabProductionLayout.Name = "tabProductionLayout";
			tabProductionLayout.Padding = new System.Windows.Forms.Padding(20);
			tabProductionLayout.RowCount = 12;
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tabProductionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tabProductionLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.tabProductionLayout_Paint);
			// 
			// labelProductionHeader
			// 
			labelProductionHeader.AutoSize = true;
			tabProductionLayout.SetColumnSpan(labelProductionHeader, 2);
			labelProductionHeader.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			labelProductionHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			labelProductionHeader.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			labelProductionHeader.Name = "labelProductionHeader";
			labelProductionHeader.Text = "PRODUCTION DATA";
			// 
			// labelProductType
			// 
			labelProductType.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductType.AutoSize = true;
			labelProductType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductType.Name = "labelProductType";
			labelProductType.Text = "Product type:";
			// 
			// entryTypeSelection
			// 
			this.entryTypeSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.entryTypeSelection.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.entryTypeSelection.MinimumSize = new System.Drawing.Size(300, 0);
			this.entryTypeSelection.Name = "entryTypeSelection";
			this.entryTypeSelection.SelectedIndexChanged += new System.EventHandler(this.productDataListSelection);
			// 
			// labelProductName
			// 
			labelProductName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductName.AutoSize = true;
			labelProductName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductName.Name = "labelProductName";
			labelProductName.Text = "Product name:";
			// 
			// dataProductionProductName
			// 
			this.dataProductionProductName.AutoSize = true;
			this.dataProductionProductName.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataProductionProductName.Name = "dataProductionProductName";
			this.dataProductionProductName.Text = "-";
			// 
			// labelProductArticleNumber
			// 
			labelProductArticleNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductArticleNumber.AutoSize = true;
			labelProductArticleNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductArticleNumber.Name = "labelProductArticleNumber";
			labelProductArticleNumber.Text = "Article number:";
			// 
			// dataProductionArticleNumber
			// 
			this.dataProductionArticleNumber.AutoSize = true;
			this.dataProductionArticleNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataProductionArticleNumber.Name = "dataProductionArticleNumber";
			this.dataProductionArticleNumber.Text = "-";
			// 
			// labelProductSWL
			// 
			labelProductSWL.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductSWL.AutoSize = true;
			labelProductSWL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductSWL.Name = "labelProductSWL";
			labelProductSWL.Text = "Safe working load (kg):";
			// 
			// dataProductionSWL
			// 
			this.dataProductionSWL.AutoSize = true;
			this.dataProductionSWL.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataProductionSWL.Name = "dataProductionSWL";
			this.dataProductionSWL.Text = "-";
			// 
			// labelProductDate
			// 
			labelProductDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductDate.AutoSize = true;
			labelProductDate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductDate.Name = "labelProductDate";
			labelProductDate.Text = "Production date:";
			// 
			// entryProductionDate
			// 
			this.entryProductionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.entryProductionDate.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.entryProductionDate.MinimumSize = new System.Drawing.Size(200, 0);
			this.entryProductionDate.Name = "entryProductionDate";
			// 
			// labelProductSerialNumber
			// 
			labelProductSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductSerialNumber.AutoSize = true;
			labelProductSerialNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductSerialNumber.Name = "labelProductSerialNumber";
			labelProductSerialNumber.Text = "Serial number:";
			// 
			// entrySerialNumber
			// 
			this.entrySerialNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 6);
			this.entrySerialNumber.MinimumSize = new System.Drawing.Size(200, 0);
			this.entrySerialNumber.Name = "entrySerialNumber";
			// 
			// overloadCurrent
			// 
			this.overloadCurrent.AutoSize = true;
			this.overloadCurrent.Margin = new System.Windows.Forms.Padding(10, 0, 0, 10);
			this.overloadCurrent.Name = "overloadCurrent";
			this.overloadCurrent.Text = "The over-current and the SWL current are written as 16.0 A.";
			// 
			// buttonSetProductionData
			// 
			this.buttonSetProductionData.AutoSize = true;
			this.buttonSetProductionData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.buttonSetProductionData.Cursor = System.Windows.Forms.Cursors.Default;
			this.buttonSetProductionData.FlatAppearance.BorderSize = 0;
			this.buttonSetProductionData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.buttonSetProductionData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
			this.buttonSetProductionData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSetProductionData.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonSetProductionData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.buttonSetProductionData.Margin = new System.Windows.Forms.Padding(10, 0, 0, 20);
			this.buttonSetProductionData.Name = "buttonSetProductionData";
			this.buttonSetProductionData.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.buttonSetProductionData.TabStop = false;
			this.buttonSetProductionData.Text = "SET PRODUCTION DATA";
			this.buttonSetProductionData.UseVisualStyleBackColor = false;
			this.buttonSetProductionData.Click += new System.EventHandler(this.buttonSetProductionData_Click);
			// 
			// labelProductReportFolder
			// 
			labelProductReportFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
			labelProductReportFolder.AutoSize = true;
			labelProductReportFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			labelProductReportFolder.Name = "labelProductReportFolder";
			labelProductReportFolder.Text = "Report folder:";
			// 
			// dataProductionReportFolder
			// 
			this.dataProductionReportFolder.AutoSize = true;
			this.dataProductionReportFolder.Margin = new System.Windows.Forms.Padding(10, 0, 0, 4);
			this.dataProductionReportFolder.Name = "dataProductionReportFolder";
			this.dataProductionReportFolder.Text = "-";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			tabProductionLayout.SetColumnSpan(this.flowLayoutPanel1, 2);
			this.flowLayoutPanel1.Controls.Add(this.btnProductionUpdateFirmware);
			this.flowLayoutPanel1.Controls.Add(this.btnProductionSetClock);
			this.flowLayoutPanel1.Controls.Add(this.btnProductionFactoryReset);
			this.flowLayoutPanel1.Controls.Add(this.btnProductionClearLog);
			this.flowLayoutPanel1.Controls.Add(this.btnProductionCalibrate);
			this.flowLayoutPanel1.Controls.Add(this.btnWriteReport);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
			// 
			// btnProductionUpdateFirmware
			// 
			this.btnProductionUpdateFirmware.AutoSize = true;
			this.btnProductionUpdateFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnProductionUpdateFirmware.FlatAppearance.BorderSize = 0;
			this.btnProductionUpdateFirmware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnProductionUpdateFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProductionUpdateFirmware.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnProductionUpdateFirmware.ForeColor = System.Drawing.Color.White;
			this.btnProductionUpdateFirmware.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnProductionUpdateFirmware.Name = "btnProductionUpdateFirmware";
			this.btnProductionUpdateFirmware.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnProductionUpdateFirmware.Text = "UPDATE FIRMWARE";
			this.btnProductionUpdateFirmware.UseVisualStyleBackColor = false;
			this.btnProductionUpdateFirmware.Click += new System.EventHandler(this.btnUpdateFirmwareClick);
			// 
			// btnProductionSetClock
			// 
			this.btnProductionSetClock.AutoSize = true;
			this.btnProductionSetClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnProductionSetClock.FlatAppearance.BorderSize = 0;
			this.btnProductionSetClock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnProductionSetClock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProductionSetClock.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnProductionSetClock.ForeColor = System.Drawing.Color.White;
			this.btnProductionSetClock.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnProductionSetClock.Name = "btnProductionSetClock";
			this.btnProductionSetClock.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnProductionSetClock.Text = "SET CLOCK";
			this.btnProductionSetClock.UseVisualStyleBackColor = false;
			this.btnProductionSetClock.Click += new System.EventHandler(this.btnSetClockClick);
			// 
			// btnProductionFactoryReset
			// 
			this.btnProductionFactoryReset.AutoSize = true;
			this.btnProductionFactoryReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnProductionFactoryReset.FlatAppearance.BorderSize = 0;
			this.btnProductionFactoryReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnProductionFactoryReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProductionFactoryReset.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnProductionFactoryReset.ForeColor = System.Drawing.Color.White;
			this.btnProductionFactoryReset.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnProductionFactoryReset.Name = "btnProductionFactoryReset";
			this.btnProductionFactoryReset.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnProductionFactoryReset.Text = "FACTORY RESET";
			this.btnProductionFactoryReset.UseVisualStyleBackColor = false;
			this.btnProductionFactoryReset.Click += new System.EventHandler(this.btnFactoryReset);
			// 
			// btnProductionClearLog
			// 
			this.btnProductionClearLog.AutoSize = true;
			this.btnProductionClearLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnProductionClearLog.FlatAppearance.BorderSize = 0;
			this.btnProductionClearLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnProductionClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProductionClearLog.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnProductionClearLog.ForeColor = System.Drawing.Color.White;
			this.btnProductionClearLog.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnProductionClearLog.Name = "btnProductionClearLog";
			this.btnProductionClearLog.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnProductionClearLog.Text = "CLEAR LOG";
			this.btnProductionClearLog.UseVisualStyleBackColor = false;
			this.btnProductionClearLog.Click += new System.EventHandler(this.btnProductionClearLog_Click);
			// 
			// btnProductionCalibrate
			// 
			this.btnProductionCalibrate.AutoSize = true;
			this.btnProductionCalibrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnProductionCalibrate.FlatAppearance.BorderSize = 0;
			this.btnProductionCalibrate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnProductionCalibrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnProductionCalibrate.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnProductionCalibrate.ForeColor = System.Drawing.Color.White;
			this.btnProductionCalibrate.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnProductionCalibrate.Name = "btnProductionCalibrate";
			this.btnProductionCalibrate.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnProductionCalibrate.Text = "CALIBRATE";
			this.btnProductionCalibrate.UseVisualStyleBackColor = false;
			this.btnProductionCalibrate.Click += new System.EventHandler(this.btnProductionCalibrate_Click);
			// 
			// btnWriteReport
			// 
			this.btnWriteReport.AutoSize = true;
			this.btnWriteReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.btnWriteReport.FlatAppearance.BorderSize = 0;
			this.btnWriteReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(232)))), ((int)(((byte)(37)))));
			this.btnWriteReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWriteReport.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnWriteReport.ForeColor = System.Drawing.Color.White;
			this.btnWriteReport.Margin = new System.Windows.Forms.Padding(0, 0, 10, 10);
			this.btnWriteReport.Name = "btnWriteReport";
			this.btnWriteReport.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
			this.btnWriteReport.Text = "WRITE REPORT";
			this.btnWriteReport.UseVisualStyleBackColor = false;
			this.btnWriteReport.Click += new System.EventHandler(this.btnWriteReport_Click);
			// 
			// tabContentHeaderBar
			// 
			this.tabContentHeaderBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(31)))));
			this.tabContentHeaderBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabContentHeaderBar.Margin = new System.Windows.Forms.Padding(0);
			this.tabContentHeaderBar.Name = "tabContentHeaderBar";
			this.tabContentHeaderBar.Size = new System.Drawing.Size(100, 6);
			// 
			// footerLayout
			// 
			this.footerLayout.AutoSize = true;
			this.footerLayout.Controls.Add(this.labelVersion);
			this.footerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.footerLayout.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.footerLayout.Margin = new System.Windows.Forms.Padding(0);
			this.footerLayout.Name = "footerLayout";
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Text = "Version";
			// 
			// usageEventBindingSource
			// 
			this.usageEventBindingSource.DataSource = typeof(HoistStatisticsTool.Data.UsageEvent);
			// 
			// StatisticsMainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.ClientSize = new System.Drawing.Size(1100, 750);
			this.Controls.Add(this.layoutRows);
			this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(900, 600);
			this.Name = "StatisticsMainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hoist Statistics Tool";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.applicationHelpRequested);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.applicationKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gridErrors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.usageEventBindingSource)).EndInit();
			this.layoutRows.ResumeLayout(false);
			this.layoutRows.PerformLayout();
			this.layoutHeader.ResumeLayout(false);
			this.layoutHeader.PerformLayout();
			this.tabButtonsLayout.ResumeLayout(false);
			this.tabButtonsLayout.PerformLayout();
			this.tabContent.ResumeLayout(false);
			this.tabContentTabControl.ResumeLayout(false);
			this.tabStart.ResumeLayout(false);
			this.tabStart.PerformLayout();
			this.tabStartLayout.ResumeLayout(false);
			this.tabStartLayout.PerformLayout();
			this.tabStartTextLayout.ResumeLayout(false);
			this.tabStartTextLayout.PerformLayout();
			this.tabStartButtonLayout.ResumeLayout(false);
			this.tabStartButtonLayout.PerformLayout();
			this.tabOverview.ResumeLayout(false);
			this.tabOverview.PerformLayout();
			this.tabOverviewLayout.ResumeLayout(false);
			this.tabOverviewLayout.PerformLayout();
			this.tabOverviewMainContent.ResumeLayout(false);
			this.tabOverviewMainContent.PerformLayout();
			this.tableProductData.ResumeLayout(false);
			this.tableProductData.PerformLayout();
			this.tableServiceOverview.ResumeLayout(false);
			this.tableServiceOverview.PerformLayout();
			this.tableOverviewStatistics.ResumeLayout(false);
			this.tableOverviewStatistics.PerformLayout();
			this.tabOverviewButtonLayout.ResumeLayout(false);
			this.tabOverviewButtonLayout.PerformLayout();
			this.tabStatistics.ResumeLayout(false);
			this.tabStatistics.PerformLayout();
			this.tabStatisticsLayout.ResumeLayout(false);
			this.tabStatisticsLayout.PerformLayout();
			this.tabStatisticsButtonLayout.ResumeLayout(false);
			this.tabStatisticsButtonLayout.PerformLayout();
			this.tabStatisticsMainContent.ResumeLayout(false);
			this.tabStatisticsMainContent.PerformLayout();
			this.tableStatisticsTotal.ResumeLayout(false);
			this.tableStatisticsTotal.PerformLayout();
			this.tableStatisticsAverage.ResumeLayout(false);
			this.tableStatisticsAverage.PerformLayout();
			this.tableStatisticsErrors.ResumeLayout(false);
			this.tableStatisticsErrors.PerformLayout();
			this.tableStatisticsPT.ResumeLayout(false);
			this.tableStatisticsPT.PerformLayout();
			this.tabService.ResumeLayout(false);
			this.tabService.PerformLayout();
			this.tabServiceLayout.ResumeLayout(false);
			this.tabServiceLayout.PerformLayout();
			this.tableServiceLogin.ResumeLayout(false);
			this.tableServiceLogin.PerformLayout();
			this.tableService.ResumeLayout(false);
			this.tableService.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.tableServiceErrorReport.ResumeLayout(false);
			this.tableServiceErrorReport.PerformLayout();
			this.tabProduction.ResumeLayout(false);
			this.tabProduction.PerformLayout();
			tabProductionLayout.ResumeLayout(false);
			tabProductionLayout.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.footerLayout.ResumeLayout(false);
			this.footerLayout.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
