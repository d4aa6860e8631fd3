/*
 * Main-window logic: it loads lift data from a CSV file or a connected hoist, fills the tabs,
 * prints a report and unlocks the service functions after a login. Both load paths follow the same
 * order. setLoadingState(true) blocks other actions, and data is cleared. Then updateGui,
 * setOverviewChartData and setEventBasedStatistics run on the new data, data is assigned, and
 * selectTab(1) shows a tab. The isLoading and data fields gate tab changes, the about dialogs and
 * saving. Printing fills two paired lists with screenshots and captions. pd_PrintPage then uses
 * them one page at a time, and printDone clears them.
 */
#region Using Directives

using HoistStatisticsTool.Communication;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text;

using HoistStatisticsTool.Data;
using HoistStatisticsTool.Dialogs;

using LangResources = HoistStatisticsTool.Resources.UserInterfaceResources;

#endregion

namespace HoistStatisticsTool.Dialogs
{
    /// <summary>
    /// Represents the main window of the program, containing the program logic.
    /// </summary>
    public partial class StatisticsMainWindow : Form
    {
        #region Class Data
        /// <summary>
        /// Taken in the constructor from the designer colours: the header bar's back colour marks
        /// the active tab, and the Statistics button's back colour marks inactive tabs.
        /// </summary>
        private Color activeTabColor;
        private Color inactiveTabColor;
        /// <summary>
        /// Saved from the CalroTro about link's designer fore colour.
        /// </summary>
        private Color aboutLabelColor;
        /// <summary>
        /// Created before InitializeComponent. LoadData connects it on demand and disconnects it
        /// again in its finally block.
        /// </summary>
        private Hoist hoist;
        /// <summary>
        /// Set only through setLoadingState. While it is true, tab changes, the about dialogs and
        /// new loads are ignored.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Null until a load completes, and set back to null during a load. Tab buttons and saving
        /// do nothing while it is null.
        /// </summary>
        private LiftData data;
        /// <summary>
        /// When null, the printed statistics page is captioned with the Statistics tab button's
        /// text instead of this button's text.
        /// </summary>
        private Button currentStatisticsIntervalButton;
        /// <summary>
        /// Passed to hoist.GetEventData. The last-year button sets 1 and the diagnostic load button
        /// sets 0 just before LoadData runs.
        /// </summary>
        private uint cbLoad365Flag;
        private IContainer components;
        private TableLayoutPanel layoutRows;
        private Label labelCalroTroHeader;
        private LinkLabel labelAboutStatistics;
        private LinkLabel labelAboutCalroTro;
        private LinkLabel labelCalroTroLink;
        private Label labelHeaderDivider;
        private FlowLayoutPanel tabButtonsLayout;
        private TableLayoutPanel layoutHeader;
        private Panel tabContent;
        private Label tabContentHeaderBar;
        private TabControl tabContentTabControl;
        private TabPage tabOverview;
        private TabPage tabStatistics;
        private Button buttonOverview;
        private Button buttonStatistics;
        private Button buttonService;
        private TabPage tabService;
        private TabPage tabStart;
        private TableLayoutPanel tabStartLayout;
        private FlowLayoutPanel tabStartButtonLayout;
        private Button btnLoadFromLift;
        private FlowLayoutPanel tabStartTextLayout;
        private Label tabStartTextHeader;
        private Label tabStartText1;
        private Button btnLoadFromFile;
        private Label tabStartText2;
        private TableLayoutPanel tabOverviewMainContent;
        private Label dataModelName;
        private FlowLayoutPanel tabOverviewButtonLayout;
        private Button btnSaveFile;
        private Button btnPrintReport;
        private Button btnStart;
        private TableLayoutPanel tabServiceLayout;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnResetService;
        private TableLayoutPanel tableProductData;
        private Label tableHeaderProductData;
        private Label labelPartNumber;
        private Label dataArticleNumber;
        private Label dataSWL;
        private Label dataFirmwareVersion;
        private Label label1FirmwareVersion;
        private Label labelSWL;
        private Label dataSerialNumber;
        private Label labelSerialNumber;
        private Label dataProductionDate;
        private Label labelProductionDate;
        private TableLayoutPanel tableServiceOverview;
        private Label dataOveriewErrorsLastService;
        private Label labelOveriewErrorsLastService;
        private Label dataServiceDue;
        private Label labelServiceDue;
        private Label tableHeaderServiceOverview;
        private Label labelLastService;
        private Label dataLastService;
        private TableLayoutPanel tableOverviewStatistics;
        private Label dataOverviewAverageLiftingTime;
        private Label dataOverviewLifts;
        private Label labelOverviewAverageLiftingTime;
        private Label labelOverviewLifts;
        private Label dataOverviewLiftsPerYear;
        private Label labelOverviewLiftsPerYear;
        private Label dataOverviewLiftsPerMonth;
        private Label labelOverviewLiftsPerMonth;
        private Label tableHeaderStatisticsOverview;
        private Label labelOverviewLiftsPerDay;
        private Label dataOverviewLiftsPerDay;
        private Chart chartOverview;
        private TableLayoutPanel tabStatisticsMainContent;
        private Chart chartStatistics;
        private TableLayoutPanel tableStatisticsPT;
        private Label dataPTTemperature;
        private Label labelPTTemperature;
        private Label dataPTOverload;
        private Label labelPTOverload;
        private Label tableHeaderPTStatistics;
        private Label labelPTLength;
        private Label dataPTLength;
        private TableLayoutPanel tableStatisticsTotal;
        private Label dataStatisticsLiftsLong;
        private Label labelStatisticsLiftsLong;
        private Label dataStatisticsLiftsHeavy;
        private Label labelStatisticsLiftsHeavy;
        private Label tableHeaderLiftsStatistics;
        private Label labelStatisticsLifts;
        private Label dataStatisticsLifts;
        private TableLayoutPanel tableStatisticsErrors;
        private Label dataErrorLiftOverload;
        private Label labelErrorLiftOverload;
        private Label dataErrorLiftOverheat;
        private Label labelErrorLiftOverheat;
        private Label dataErrorLowBatteryCritical;
        private Label labelErrorLowBatteryCritical;
        private Label tableHeaderLiftErrors;
        private Label labelErrorLowBattery;
        private Label dataErrorLowBattery;
        private Button btn7days;
        private Button btn30days;
        private Button btn90days;
        private Button btnTotal;
        private TableLayoutPanel tableStatisticsAverage;
        private Label dataStatisticsAverageLiftTime;
        private Label labelStatisticsAverageLiftTime;
        private Label dataStatisticsLiftsPerYear;
        private Label labelStatisticsLiftsPerYear;
        private Label dataStatisticsLiftsPerMonth;
        private Label labelStatisticsLiftsPerMonth;
        private Label tableHeaderLiftAverage;
        private Label labelStatisticsLiftsPerDay;
        private Label dataStatisticsLiftsPerDay;
        private Button btnUpdateFirmware;
        private Button btnSetClock;
        private TableLayoutPanel tableService;
        private Label tableHeaderService;
        private Label labelServiceLastService;
        private Label dataServiceLastService;
        private TableLayoutPanel tableServiceLogin;
        private Button btnLogin;
        private Label labelPassword;
        private Label tableHeaderServiceLogin;
        private Label labelUserName;
        private TextBox entryUsername;
        private TextBox entryPassword;
        private FlowLayoutPanel footerLayout;
        private Label labelVersion;
        private Button btnLastService;
        private Button btn1year;
        private ProgressBar progressLoadData;
        private Label labelLoadingData;
        private FlowLayoutPanel tabStatisticsButtonLayout;
        private Label tabStartText3;
        private Label labelServiceLoginInformation;
        private LinkLabel labelGetPassword;
        private Label dataServiceServiceDue;
        private Label labelServiceServiceDue;
        private DataGridView gridErrors;
        private BindingSource usageEventBindingSource;
        private TableLayoutPanel tableServiceErrorReport;
        private Label tableHeaderErrorReports;
        /// <summary>
        /// This button and tabProduction are taken out in the constructor and only added back by
        /// EnableServiceFunctions after a valid login.
        /// </summary>
        private Button buttonProduction;
        private TabPage tabProduction;
        private Label labelSelectInterval;
        private Label labelPasswordHint;
        private Button buttonSetProductionData;
        private Label dataProductionProductName;
        private Label dataProductionArticleNumber;
        private Label dataProductionSWL;
        private ComboBox entryTypeSelection;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnProductionUpdateFirmware;
        private Button btnProductionSetClock;
        private DateTimePicker entryProductionDate;
        private TextBox entrySerialNumber;
        private Button btnProductionFactoryReset;
        private DataGridViewTextBoxColumn gridColumnDate;
        private DataGridViewTextBoxColumn gridColumnTime;
        private DataGridViewTextBoxColumn gridColumnDescription;
        private TableLayoutPanel tabOverviewLayout;
        private TableLayoutPanel tabStatisticsLayout;
        private Button btnProductionCalibrate;
        private Button btnProductionClearLog;
        private Label overloadCurrent;
        private Button btnServiceSetSnr;
        private TextBox entryServiceSerialNumber;
        private Label labelServiceSerialNumber;
        private Button btnWriteReport;
        private Label dataProductionReportFolder;
        private Button btnLoadLastYearDataFromLift;
        private Button btnDisableEndOfLifeAlarm;
        private Label labelLiftAlarm;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label labelLiftAlarmOn;
        private Label labelLiftAlarmOff;
        /// <summary>
        /// Starts with placeholder values: a "Last Read Values" label, two "Unknown" strings and
        /// two zeros.
        /// </summary>
        private ProductionData productionDataFromCurrentHoist = new ProductionData("Last Read Values", "Unknown", "Unknown", 0, 0);
        private CalibrationData calibData = new CalibrationData();

#endregion Class Data

        #region Class Methods

        #region Constructors
        /// <summary> Main program window. </summary>
        public StatisticsMainWindow()
        {
            // The hoist must exist before InitializeComponent, in case the designer code wires
            // handlers that use it.
            hoist = new Hoist();
            InitializeComponent();

            // Special setup
            cbLoad365Flag = 1; // Default to load 365 days from Lift
            tabContentHeaderBar.Dock = DockStyle.Top;
            progressLoadData.Visible = false;
            labelLoadingData.Visible = false;
            labelPasswordHint.Text = string.Empty;

            // These colours must be read before selectTab runs, because selectTab repaints the tab
            // buttons with them and would overwrite the designer values.
            activeTabColor = tabContentHeaderBar.BackColor;
            inactiveTabColor = buttonStatistics.BackColor;
            aboutLabelColor = labelAboutCalroTro.ForeColor;

            gridErrors.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            labelVersion.Text = string.Format(LangResources.ProgramVersion, Application.ProductVersion);
            // The production button and page are removed together so that the button order keeps
            // matching the tab page order. tabButtonClick depends on that match.
            tabButtonsLayout.Controls.Remove(buttonProduction);
            tabContentTabControl.TabPages.Remove(tabProduction);

            // Since data is still null here, every tab button except the first gets the disabled
            // look.
            selectTab(0);
        } //StatisticsMainWindow
#endregion Constructors

        #region Events and Callbacks
        /// <summary>
        /// Tab button click event.
        /// </summary>
        private void tabButtonClick(object sender, EventArgs e)
        {
            // Both operands are plain bools, so the non-short-circuit & gives the same result as
            // &&.
            if (!isLoading & (data != null)) // Cannot change tab while loading or no data loaded
            {
                Button button = (Button)sender;
                // The button's position among the Buttons in the layout is used as the tab page
                // index. Adding, removing or reordering buttons without doing the same to the
                // pages would open the wrong page.
                int index = tabButtonsLayout.Controls.OfType<Button>().ToList().IndexOf(button);
                selectTab(index);

                // Make sure the GUI renders before going on (makes sure the second chart gets rendered)
                Application.DoEvents();
            }
        }// END tabButtonClick



        /// <summary>
        /// Makes the specified tab visible.
        /// </summary>
        /// <param name="index">Index of the tab to make visible.</param>
        private void selectTab(int index)
        {
            // Counts the Buttons only, in the same order tabButtonClick uses, so index refers to
            // the same position.
            int controlIndex = 0;
            foreach (Button button in tabButtonsLayout.Controls.OfType<Button>())
            {
                if (controlIndex == index)
                {
                    button.BackColor = activeTabColor;
                    button.FlatAppearance.MouseOverBackColor = activeTabColor;
                    // The selected tab gets the active colour even on hover and is left out of the
                    // Tab key order.
                    button.TabStop = false;
                }
                else
                {
                    button.BackColor = inactiveTabColor;
                    // With no data loaded, hovering shows no colour change, so the unselectable
                    // tabs look disabled.
                    if (data == null)
                    {
                        // Set disabled look
                        button.TabStop = false;
                        button.FlatAppearance.MouseOverBackColor = inactiveTabColor;
                    } //if
                    else
                    {
                        // Reset colors
                        button.TabStop = true;
                        // Color.Empty returns the hover colour to the button's default.
                        button.FlatAppearance.MouseOverBackColor = Color.Empty;
                    } //else
                }
                controlIndex++;
            } //foreach
            // Setting the index on the TabControl is what actually switches the page. The loop
            // above only restyles the buttons.
            tabContentTabControl.SelectedIndex = index;
        } // END selectTab



        /// <summary>
        /// Open our info web page.
        /// </summary>
        private void weblinkClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // A string Tag takes priority over the text. This lets a link show one caption and
            // open a different address.
            string link = control.Tag as string;
            if (link == null)
            {
                // Without a string Tag, the visible text itself must be the address.
                link = control.Text;
            } //if

            openLink(link);
        } // END weblinkClick

        

        /// <summary>
        /// Show the about dialog for this application.
        /// </summary>
        private void aboutApplicationClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (!isLoading)
            {
                // The text is filled with the program version and the help address from the
                // settings. The final true shows a Help button, and no owner window is passed.
                MessageBox.Show(string.Format(LangResources.AboutAppplication,
                                              Application.ProductVersion,
                                              Properties.Settings.Default.HelpURL),
                                control.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1,
                                (MessageBoxOptions)0,
                                true);
            } //if
        } // aboutApplicationClick



        /// <summary>
        /// Show the about dialog for CalroTro.
        /// </summary>
        private void aboutCalrotroClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (!isLoading)
            {
                MessageBox.Show(this, LangResources.AboutCalroTro, control.Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            } //if
        } // aboutCalrotroClick



        /// <summary>
        /// Start the F1 help web page.
        /// </summary>
        private void applicationHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Shared by the F1 key on Mono and by the Help event elsewhere.
            openLink(Properties.Settings.Default.HelpURL);
            // Marking it handled stops the request from going on to parent controls.
            hlpevent.Handled = true;
        } // applicationHelpRequested



        /// <summary>
        /// Start loading data from a file.
        /// </summary>
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            // Read from file
            if (!isLoading)
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                // The same setup is used for saving, so both dialogs use the same file settings.
                setFileDialogProperties(dlgOpenFile);
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        //Start data loading progress: Change cursor, enable progress bar, etc.
                        setLoadingState(true);
                        // LoadData sets Maximum from the event count, so a file load has to set it
                        // back to 100 here. setLoadingState only resets Value.
                        progressLoadData.Maximum = 100; //setLoadingState sets 0
                        // A hoist left connected is closed before file data replaces whatever was
                        // read from it.
                        if (hoist.IsConnected)
                        {
                            //Disconnect to leave us in the same state as if we autoconnected
                            hoist.Disconnect();
                        } //if

                        progressLoadData.Value = 10; //Started successfully

                        // If this returns null, nothing further happens. The finally block still
                        // ends the loading state, and the earlier data and tabs stay as they were.
                        LiftData newData = LiftData.ReadCSV(dlgOpenFile.FileName);
                        if (newData != null)
                        {
                            progressLoadData.Value = 50; //Loaded data form file successfully
                            
                            // The hoist's clock value from the file is the reference time for the
                            // overview chart and the statistics. Without it the file is rejected.
                            LiftDataItemDate currentHoistTime = newData.GetValue(DataItemTypeEnum.CURRENT_TIME) as LiftDataItemDate;
                            if (currentHoistTime != null)
                            {
                                //We set data null first to keep tab change from loading shown tabs, and to prevent
                                //the statistics tab update from happening twice
                                data = null;
                                updateGui(newData);
                                setOverviewChartData(newData.UsageEvents, currentHoistTime.Value);
                                progressLoadData.Value = 100; //Loaded GUI and Data Chart successfully

                                //Note! May have large CPU-loads, delaying progress end looks nicer.
                                setEventBasedStatistics(newData.UsageEvents, currentHoistTime.Value, newData.HasPT);
                                // Assigned only after the GUI, chart and statistics are all
                                // filled, so tab clicks never reach half-updated data.
                                data = newData;

                                selectTab(1);
                                Application.DoEvents(); //Make sure the second chart gets rendered
                            }
                            else
                            {
                                MessageBox.Show(this,
                                                LangResources.FileRead_TimeMissing,
                                                LangResources.FileRead_ErrorCaption,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                            } //else
                        }
                    }
                    finally
                    {
                        //End data loading progress
                        setLoadingState(false); //Hides progress bar, etc.
                    } //finally
                } //if
                // Disposed whether or not a file was chosen.
                dlgOpenFile.Dispose();
            } //if
        } //btnLoadFromFile_Click



        /// <summary>
        /// Loads usage data from the connected lift.
        /// </summary>
        private void LoadData()
        {
            // A second click during a load does nothing, because the loading flag is already set.
            if (!isLoading)
            {
                // The finally block runs on every path, including errors from the hoist, so the UI
                // is unlocked and the port closed.
                try
                {
                    //Start data loading progress: Change cursor, enable progress bar, etc.
                    setLoadingState(true);
                    // Connects only when no connection is open yet. Either way, the finally block
                    // disconnects.
                    if (!hoist.IsConnected)
                    {
                        //Only connect if we did not do it already
                        hoist.AutoConnect();
                    } //if

                    // AutoConnect can leave the hoist unconnected, and that case ends with the
                    // connect error message.
                    if (hoist.IsConnected)
                    {
                        // Builds the data object over the live hoist. The usage events are read
                        // separately below and attached only after they come back complete.
                        LiftData newData = new LiftDataConnected(hoist);

                        //Setup progress indicator look
                        LiftDataItemUInt32 logCountItem = hoist.GetDataItem(ConfigMessage.LOG_GET_LOG_COUNT_TYPE) as LiftDataItemUInt32;
                        // The lift's current clock, as with a file load, is the reference time for
                        // the chart and the statistics.
                        LiftDataItemDate currentHoistTime = newData.GetValue(DataItemTypeEnum.CURRENT_TIME) as LiftDataItemDate;
                        LiftDataItemDouble current40KLoad = hoist.GetDataItem(ConfigMessage.LOAD_40KG_CURRENT_TYPE) as LiftDataItemDouble;
                        string current40KLoadText = current40KLoad.ValueString;
                        LiftDataItemDouble current120KLoad = hoist.GetDataItem(ConfigMessage.LOAD_120KG_CURRENT_TYPE) as LiftDataItemDouble;
                        string current120KLoadText = current120KLoad.ValueString;
                        // The log count sizes the progress bar and bounds the event read. The
                        // clock dates the events, so both are required.
                        if (logCountItem != null && currentHoistTime != null)
                        {
                            //We set data null first to keep tab change from loading shown tabs, and to prevent
                            //the statistics tab update from happening twice
                            data = null;
                            // For example, with 500 logged events the maximum is 510. The first 10
                            // are used by the start step below, and loadEventsCallback steps once
                            // for each event read.
                            progressLoadData.Maximum = (int)logCountItem.Value + 10; //Our Maximum is the number of events in the lift + 10
                            updateGui(newData);
                            progressLoadData.Value = 10; //Started successfully
                            // Lets the progress bar and the updated values paint before the long
                            // event read blocks the UI thread.
                            Application.DoEvents();

                            // loadEventsCallback is called from inside the read to advance the
                            // progress bar.
                            List<UsageEvent> eventList = hoist.GetEventData(currentHoistTime.Value, loadEventsCallback, logCountItem.Value, this.cbLoad365Flag);
                            // An EventLogIncomplete entry in the list marks a failed read. In that
                            // case nothing is charted, and data stays null.
                            if(!eventList.Any(evnt => evnt.Type == UsageEventTypeEnum.EventLogIncomplete))
                            {
                                setOverviewChartData(eventList, currentHoistTime.Value);

                                //Note! May have large CPU-loads, delaying progress end looks nicer.
                                setEventBasedStatistics(eventList, currentHoistTime.Value, newData.HasPT);

                                // The events are attached only after the statistics are built, and
                                // just before the data is published.
                                newData.UsageEvents = eventList;
                                data = newData;

                                //Make sure the data gets rendered while we are loading more of it
                                selectTab(1);
                                Application.DoEvents();
                            } //if
                            else
                            {
                                string message = LangResources.Communication_FailedGeneralText + Environment.NewLine + Environment.NewLine + LangResources.Communication_FailedGetEvents;
                                MessageBox.Show(this,
                                                message,
                                                LangResources.Communication_DeviceErrorCaption,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                            } //else
                        }
                        else
                        {
                            //One or more data items could not be read of the requested types.
                            string message = LangResources.Communication_FailedGeneralText + Environment.NewLine + Environment.NewLine + LangResources.Communication_FailedGetValues;
                            MessageBox.Show(this,
                                            message,
                                            LangResources.Communication_DeviceErrorCaption,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        } //else
                    }
                    else
                    {
                        //Failed to connect
                        MessageBox.Show(this,
                                        LangResources.Communication_FailedToConnect,
                                        LangResources.Communication_DeviceErrorCaption,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    } //else
                }
                finally
                {
                    //End data loading progress
                    setLoadingState(false); //Hides progress bar, etc.
                    // The port is closed after every load attempt, successful or not.
                    if (hoist.IsConnected)
                    {
                        //Disconnect from hoist, for "auto" functionality: We do not want to lock UI with dataport open
                        hoist.Disconnect();
                    } //if
                } //finally
            } //if
        }



        /// <summary>
        /// Callback from a lift load diagnostic button.
        /// </summary>
        private void btnLoadDataLift(object sender, EventArgs e)
        {
            // 0 is the flag value the diagnostic load passes to GetEventData.
            this.cbLoad365Flag = 0;
            this.LoadData();
        }



        /// <summary>
        /// Callback from a lift load data button.
        /// </summary>
        private void BtnLoadLastYearDataFromLift_Click(object sender, EventArgs e)
        {
            // 1 is the value used for loading the last year, which is also the constructor's
            // default.
            this.cbLoad365Flag = 1;
            this.LoadData();
        }

        
        
        /// <summary>
        /// Advances the progress bar for each loaded event.
        /// </summary>
        private void loadEventsCallback()
        {
            // Called from hoist.GetEventData while events are read, and steps the bar by its
            // configured Step.
            progressLoadData.PerformStep();
        } // loadEventsCallback



        /// <summary>
        /// Enable/disable buttons and visibility of elements while we load data.
        /// </summary>
        /// <param name="isLoading">True while data is being loaded.</param>
        private void setLoadingState(bool isLoading)
        {
            // Value is reset both when starting and when ending, so the bar starts each load at
            // zero.
            progressLoadData.Value = 0;
            if (isLoading)
            {
                Cursor = Cursors.WaitCursor;
            }
            else
            {
                Cursor = Cursors.Default;
            } //else

            progressLoadData.Visible = isLoading;
            labelLoadingData.Visible = isLoading;
            // The parameter hides the field, so this.isLoading is needed here to write the field.
            this.isLoading = isLoading;
        }



        /// <summary>
        /// Write out CSV file with all collected data.
        /// </summary>
        private void btnSaveFileClick(object sender, EventArgs e)
        {
            // Without loaded data the button does nothing and no dialog is shown.
            if(data != null)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                setFileDialogProperties(saveFileDialog);
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    data.WriteToCSV(saveFileDialog.FileName);
                } //if
                saveFileDialog.Dispose();
            } // if
        } // btnSaveFileClick


        /// <summary>
        /// Paired by position: page n prints printDescriptions[n] above printImages[n].
        /// pd_PrintPage removes from both lists together.
        /// </summary>
        List<Image> printImages;
        List<string> printDescriptions;
        /// <summary>
        /// Prints the report.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // New lists are made on each print, so a run that failed earlier does not leave
                // stale pages behind.
                printImages = new List<Image>();
                printDescriptions = new List<string>();

                //Overview image
                printImages.Add(getImageFromControl(tabOverviewMainContent));
                // Capitalize properly
                printDescriptions.Add(CultureInfo.CurrentUICulture.TextInfo.ToTitleCase(buttonOverview.Text.ToLower()));


                //We need to make the statistics tab active to produce images of the charts
                int selectedtabIndexOld = tabContentTabControl.SelectedIndex;
                // Index 2 is the page whose layout holds the statistics charts. Update forces a
                // paint so the captured chart is drawn.
                tabContentTabControl.SelectedIndex = 2;
                tabContentTabControl.Update();

                // Statistics for current time interval				
                printImages.Add(getImageFromControl(tabStatisticsMainContent));
                if(currentStatisticsIntervalButton != null)
                {
                    printDescriptions.Add(currentStatisticsIntervalButton.Text);
                }
                else
                {
                    // Capitalize properly
                    printDescriptions.Add(CultureInfo.CurrentUICulture.TextInfo.ToTitleCase(buttonStatistics.Text.ToLower()));
                } // else

                // Restores the page the user was on before the print dialog appears.
                tabContentTabControl.SelectedIndex = selectedtabIndexOld;
                tabContentTabControl.Update();

                PrintDocument pd = new PrintDocument();
                // With OriginAtMargins, (0, 0) in pd_PrintPage is the top-left corner inside the
                // margins. Each margin is 50 hundredths of an inch.
                pd.OriginAtMargins = true;
                pd.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                pd.EndPrint += new PrintEventHandler(this.printDone);
                pd.DocumentName = LangResources.Print_DocumentName;
                // Print runs the PrintPage handler once per page, then EndPrint, where printDone
                // restores the cursor.
                pd.Print();
            }
            catch (Exception ex)
            {
                // On failure printDone is not reached through this path, so the cursor is restored
                // here.
                Cursor = DefaultCursor;
                string errorMessage = LangResources.Print_FailMessage + Environment.NewLine + Environment.NewLine + ex.Message;
                MessageBox.Show(this,
                                errorMessage,
                                LangResources.Print_FailCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            } // catch
        } // btnPrintReport_Click



        /// <summary>
        /// Helper function getting a screenshot image from a Control object.
        /// </summary>		
        private Image getImageFromControl(Control control)
        {
            // Sized in pixels to the control's current size, so a page that is not laid out gives
            // an empty or small image. The caller owns and disposes the bitmap.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            if (isMono)
            {
                // Mono's DrawToBitmap leaves the child controls out and its new bitmaps have no
                // resolution: take the control from the screen once it is drawn, at the screen's
                // resolution
                Application.DoEvents();
                bitmap.SetResolution(96F, 96F);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, bitmap.Size);
                }
            }
            else
            {
                // On other runtimes DrawToBitmap renders the control and its children without it
                // needing to be visible on screen.
                control.DrawToBitmap(bitmap, new Rectangle(new Point(0, 0), bitmap.Size));
            }
            return bitmap;
        } // getImageFromControl



        /// <summary>
        /// Used at end of printing to clean up variables for printing.
        /// </summary>		
        private void printDone(object sender, PrintEventArgs e)
        {
            // Clearing the lists makes a stray page event fall into the HasMorePages = false
            // branch.
            printDescriptions = null;
            printImages = null;
            Cursor = DefaultCursor;
        } // printDone



        /// <summary>
        /// Method of printing all pages of the report.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="ev">The print event which gets called once per report page.</param>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Vertical position in hundredths of an inch, measured from the top margin.
            int printY = 0;
            if (printImages != null && printImages.Count > 0)
            {
                // The caption is optional. When it is empty, the image starts at the top of the
                // page.
                string description = printDescriptions.FirstOrDefault();
                if (!string.IsNullOrEmpty(description))
                {
                    using (Brush brush = new SolidBrush(labelPartNumber.ForeColor))
                    {
                        ev.Graphics.DrawString(description, Font, brush, new PointF(0, printY));
                    }
                    // Leaves two lines of the form's font height between caption and image.
                    printY += Font.Height*2;
                } // if

                Image image = printImages.First();

                // Based on http://social.msdn.microsoft.com/Forums/vstudio/en-US/d958e463-d60d-43fe-ae18-acd9cf5a706c/scaling-images-for-drawimage
                float hscale = ((float)image.Width) * 100 / (float)image.HorizontalResolution;
                float vscale = ((float)image.Height) * 100 / (float)image.VerticalResolution;
                float horizontalScale = (hscale / (float)ev.MarginBounds.Width);          
                // The space under the caption is what the image must fit into vertically.
                float verticalScale = (vscale / (float)(ev.MarginBounds.Height - printY));

                // Dividing both sizes by the larger ratio keeps the aspect ratio and fills the
                // tighter direction. For example, 1000×500 into 750×970 gives ratios 1.33 and
                // 0.52, so the image is drawn at 750×375. A smaller image is scaled up in the same
                // way.
                if (horizontalScale > verticalScale)
                {
                    hscale = hscale / horizontalScale;
                    vscale = vscale / horizontalScale;  
                }
                else
                {
                    hscale = hscale / verticalScale;
                    vscale = vscale / verticalScale;
                } // else
                ev.Graphics.DrawImage(image, 0, printY, (int)hscale, (int)vscale);
                printY += (int)vscale + 10;
                // Removing the page from the front of both lists moves the next pair to the front
                // for the next call. The image is disposed once it has been drawn.
                printImages.RemoveAt(0);
                image.Dispose();
                printDescriptions.RemoveAt(0);

                //More images to print?
                ev.HasMorePages = printImages.Count > 0;
            }
            else
            {
                ev.HasMorePages = false;
            } // else

        } // pd_PrintPage();



        /// <summary>
        /// Check if enough info is entered to perform service again. If we have PW lets go.
        /// There is some redundancy with validation of the PW.
        /// </summary>
        private void passwordKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a login attempt, and only when both fields are filled in.
            // Otherwise nothing is shown.
            if (e.KeyCode == Keys.Return)
            {
                if (!String.IsNullOrEmpty(entryPassword.Text) && !String.IsNullOrEmpty(entryUsername.Text))
                {
                    attemptLogin();
                } //if
            }
        }



        /// <summary>
        /// Attempt to login with username and password entered.
        /// </summary>
        private void btnServiceLoginClick(object sender, EventArgs e)
        {
            attemptLogin();
        } //btnServiceLoginClick



        /// <summary>
        /// Writes the value in base 26 with A–Z as digits, most significant digit first. For
        /// example, 27 gives 27 % 26 = 1 ('B'), then 1 % 26 = 1 ('B'), so "BB". A value of 0 gives
        /// an empty string.
        /// </summary>
        private static string HashToString(uint hash)
        {
            UInt32 alphabetLength = 26;
            UInt32 q = hash;
            UInt32 r;
            string returnValue = "";
            while (q > 0)
            {
                r = q % alphabetLength;
                q = q / alphabetLength;
                returnValue = Convert.ToChar(r + 65).ToString() + returnValue;
            }
            return returnValue;
        }



        /// <summary>
        /// Attempt the login procedure to enable service functions.
        /// </summary>
        private void attemptLogin()
        {
            // Code page 1252 is the Windows Western encoding. It converts the username into the
            // bytes the checksum is computed from.
            var ascii = Encoding.GetEncoding(1252);

            string enteredUsername = entryUsername.Text;
            string enteredPassword = entryPassword.Text;

            byte[] enteredBytes = ascii.GetBytes(enteredUsername);
            bool isValid = false;

            // If a round trip through the code page changes the name, it contains characters that
            // code page cannot represent, and it is rejected. Names that encode to one byte or
            // none are also rejected.
            if (enteredUsername == ascii.GetString(enteredBytes) & enteredBytes.Length > 1)
            {
                // The expected password is derived from the username alone. Since * binds tighter
                // than ^, the checksum is XORed with its product by the first constant and then
                // with the second, and the result is written in letters by HashToString.
                var checksum = ComPort.CalculateChecksum(enteredBytes);
                var correctPassword = HashToString(checksum ^ checksum * 0xF6u ^ 0xEA);

                if (enteredPassword == correctPassword)
                {
                    isValid = true;
                    EnableServiceFunctions();
                }
            }

            // On failure the hint is shown. On success the hint is left as it is, while the login
            // table is hidden anyway.
            if (!isValid)
            {
                labelPasswordHint.Visible = true;
                labelPasswordHint.Text = LangResources.PasswordInvalid;
            }
        }



        /// <summary>
        /// Switches the service tab from the login table to the service table and enables its
        /// buttons. It then adds the production button and page.
        /// </summary>
        private void EnableServiceFunctions()
        {
            tableServiceLogin.Visible = false;
            tableService.Visible = true;
            EnableServiceButton(btnResetService);
            EnableServiceButton(btnUpdateFirmware);
            EnableServiceButton(btnSetClock);
            EnableServiceButton(buttonSetProductionData);
            EnableEndOfLifeAlarmButton();
            // The button and page are both appended last, so the button's position still matches
            // the page index for tabButtonClick.
            tabButtonsLayout.Controls.Add(buttonProduction);
            tabContentTabControl.TabPages.Add(tabProduction);
            setupProductData();
        } // EnableServiceFunctions



        private void EnableEndOfLifeAlarmButton()
        {
            EnableServiceButton(btnDisableEndOfLifeAlarm);
        }



        /// <summary>
        /// Gives a service button the enabled look: white text on the active colour, default cursor
        /// and hover colours, and a place in the Tab key order.
        /// </summary>
        private void EnableServiceButton(Button button)
        {
            button.ForeColor = Color.White;
            button.BackColor = activeTabColor;
            // A null Cursor makes the button use its default cursor again.
            button.Cursor = null; // Reset to component default
            button.FlatAppearance.MouseOverBackColor = Color.Empty; // Reset to component default
            button.FlatAppearance.MouseDownBackColor = Color.Empty; // Reset to component default
            button.TabStop = true;
        }
#endregion
#endregion
    } // class StatisticsMainWindow

}//namespace HoistStatisticsTool.Dialogs
