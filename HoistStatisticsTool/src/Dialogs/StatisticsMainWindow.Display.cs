/*
 * Fills the main window from hoist data and builds the production report. Import and statistics
 * helpers copy values from LiftData and usage events into labels, charts and button tags. Firmware
 * text is decoded into a comparable number that decides whether the end-of-life alarm labels show.
 * btnWriteReport_Click reloads data, reads calibration values from the connected hoist, walks the
 * user through a chain of dialogs where any cancel ends the report, then fills a Word template,
 * saves it under the report folder and offers printing. The report folder is looked up the same
 * way in two places: the first line of a *.report file beside the executable, or a fixed default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Management;

using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Data;
using HoistStatisticsTool.Resources;
using System.IO;
using Word = Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;

namespace HoistStatisticsTool.Dialogs
{
	public partial class StatisticsMainWindow : Form
	{
		/// <summary>
		/// Copies identification data from imported hoist data into productionDataFromCurrentHoist,
		/// selects that instance in the type list, fills the production tab from it, and then shows
		/// the serial number, production date and report folder.
		/// </summary>
		private void setProductionToImportedData(HoistStatisticsTool.Data.LiftData data)
		{
		    this.productionDataFromCurrentHoist.ProductName  = data.GetValue(HoistStatisticsTool.Data.DataItemTypeEnum.MODEL_NAME    ).ValueString;
		    this.productionDataFromCurrentHoist.PartNumber   = data.GetValue(HoistStatisticsTool.Data.DataItemTypeEnum.PART_NUMBER   ).ValueString;
			uint safeWorkingLoad = 0;
			// A missing or non-numeric load leaves safeWorkingLoad at 0, because TryParse writes 0
			// on failure.
			uint.TryParse(data.GetValue (HoistStatisticsTool.Data.DataItemTypeEnum.SAFE_WORKING_LOAD ).ValueString, out safeWorkingLoad);
		    this.productionDataFromCurrentHoist.SafeWorkingLoad = safeWorkingLoad;

			this.entryTypeSelection .SelectedItem = this.productionDataFromCurrentHoist;
			setProductionData(this.productionDataFromCurrentHoist);
			this.entrySerialNumber  .Text		  = data.GetValue (HoistStatisticsTool.Data.DataItemTypeEnum.SERIAL_NUMBER     ).ValueString;
			HoistStatisticsTool.Data.LiftDataItemDate date = data.GetValue (HoistStatisticsTool.Data.DataItemTypeEnum.PRODUCTION_DATE   ) as HoistStatisticsTool.Data.LiftDataItemDate;
			// Only a LiftDataItemDate carries a DateTime; any other item type falls back to
			// 1970-01-01, so the picker gets a value in both cases.
			if ( date != null)
			{
				this.entryProductionDate.Value = date.Value;
			}
			else
			{
				this.entryProductionDate.Value = new DateTime(1970,1,1);
			}
			string productionDatafolder = @"C:\HC_Production_Report_Files";
			// Every *.report file in the executable's folder is read, and its first line replaces
			// the folder. With several files, the one read last wins; with none, the default
			// stays.
			foreach (string fileName in System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "*.report"))
			{
			    using (System.IO.TextReader textReader = new System.IO.StreamReader(fileName))
			    {
			        productionDatafolder = textReader.ReadLine();
			    }
			}
			this.dataProductionReportFolder.Text  = productionDatafolder;
		}

		/// <summary>
		/// Builds one statistics view per interval button and stores it in that button's Tag, then
		/// selects the 7-day view and fills the error grid. Longer intervals get a view only when
		/// the events reach back far enough.
		/// </summary>
		private void setEventBasedStatistics(IEnumerable<HoistStatisticsTool.Data.UsageEvent> events, DateTime currentTime, bool hasPT)
		{
			// range is the age, in whole days, of the oldest event, computed only when there are
			// more than 9 events; with 9 or fewer it stays 0 and only the 7-day view exists.
			// Example: 20 events, the oldest 100.5 days before currentTime, give range 100, so the
			// 30- and 90-day tags are set and the 1-year tag stays null.
			int range = 0;
			if ( events.Count() > 9 )
			{
				range = (int)(currentTime - events.Min(evnt => evnt.Date)).TotalDays;
			}
			btn7days.Tag  = new HoistStatisticsTool.Data.LiftStatisticsViewEvents(currentTime, events,   7, hasPT);
			// Longer-interval tags are set to null first, so views built from earlier data are
			// removed when the new events cover less time.
			btn30days.Tag = null;
			btn90days.Tag = null;
			btn1year.Tag  = null;
			if ( range >= 30 )
			{
				btn30days.Tag = new HoistStatisticsTool.Data.LiftStatisticsViewEvents(currentTime, events,  30, hasPT);
			}
			if ( range >= 90 )
			{
				btn90days.Tag = new HoistStatisticsTool.Data.LiftStatisticsViewEvents(currentTime, events,  90, hasPT);
			}
			if ( range >= 365 )
			{
				btn1year.Tag  = new HoistStatisticsTool.Data.LiftStatisticsViewEvents(currentTime, events, 365, hasPT);
			}
			selectStatisticsInterval(btn7days, events);

			HoistStatisticsTool.Data.UsageEventTypeEnum[] errorTypes = 
			{
				  HoistStatisticsTool.Data.UsageEventTypeEnum.BatteryCriticallyLow
				, HoistStatisticsTool.Data.UsageEventTypeEnum.BatteryLow
				, HoistStatisticsTool.Data.UsageEventTypeEnum.EmergencyLowering
				, HoistStatisticsTool.Data.UsageEventTypeEnum.LiftOverCurrent
				, HoistStatisticsTool.Data.UsageEventTypeEnum.LiftOverLoad
				, HoistStatisticsTool.Data.UsageEventTypeEnum.LiftOverTemperature
				, HoistStatisticsTool.Data.UsageEventTypeEnum.PTOverCurrent
				, HoistStatisticsTool.Data.UsageEventTypeEnum.PTOverLoad
				, HoistStatisticsTool.Data.UsageEventTypeEnum.PTOverTemperature
			};
			// Shows at most 50 error events, in the order the sequence yields them. ToList is
			// needed because a grid DataSource must be a list, not a lazy query.
			this.gridErrors.DataSource = events
				.Where (evnt => errorTypes.Contains(evnt.Type))
				.Take  (50)
				.ToList();
		}
		
		/// <summary>
		/// Copies the preformatted strings of a statistics view into the statistics labels; the
		/// averages go through setAverageData.
		/// </summary>
		private void setStatisticsData(HoistStatisticsTool.Data.LiftStatisticsView data)
		{
			this.dataStatisticsLifts.Text         = data.LiftCount;
			this.dataStatisticsLiftsLong.Text     = data.LongLiftCount;
			this.dataStatisticsLiftsHeavy.Text    = data.HeavyLiftCount;
			
			setAverageData(data, this.dataStatisticsLiftsPerDay, this.dataStatisticsLiftsPerMonth, this.dataStatisticsLiftsPerYear, this.dataStatisticsAverageLiftTime);
			this.dataPTOverload.Text              = data.PTOverload;
			this.dataPTTemperature.Text           = data.PTOverheat;
			this.dataPTLength.Text			      = data.PTMoveDistance;
			this.dataErrorLiftOverload.Text       = data.LiftOverload;
			this.dataErrorLiftOverheat.Text       = data.LiftOverheat;
			this.dataErrorLowBattery.Text         = data.BatteryLow;
			this.dataErrorLowBatteryCritical.Text = data.BatteryCriticallyLow;
		}
		
		/// <summary>
		/// Fills the average labels with lifts per 1, 30 and 365 days, so a month counts as 30 days
		/// here, plus the average lift time.
		/// </summary>
		private void setAverageData(HoistStatisticsTool.Data.LiftStatisticsView data, System.Windows.Forms.Label perDay, System.Windows.Forms.Label perMonth, System.Windows.Forms.Label perYear, System.Windows.Forms.Label averageLiftTime)
		{
			perDay.Text         = data.LiftsPerPeriod(1);
			perMonth.Text       = data.LiftsPerPeriod(30);
			perYear.Text        = data.LiftsPerPeriod(365);
			averageLiftTime.Text= data.AverageLiftTime;
		}
		
		private void setOverviewChartData(IEnumerable<HoistStatisticsTool.Data.UsageEvent> evnts, DateTime currentTime)
		{
			// The overview chart gets a fixed 365-day limit, independent of the interval buttons.
			uint maxDays = 365;
			HoistStatisticsTool.Data.LiftStatisticsViewEvents.ChartData chartData = HoistStatisticsTool.Data.LiftStatisticsViewEvents.GetChartData(evnts, currentTime, maxDays);
			setChartData(this.chartOverview, chartData);
		}
		
		private void setChartData(System.Windows.Forms.DataVisualization.Charting.Chart chart, HoistStatisticsTool.Data.LiftStatisticsViewEvents.ChartData chartData)
		{
			// Only the first series and the first title are used. Old points are cleared so that a
			// reload replaces the data instead of appending to it.
			chart.Series.First().Points.Clear();
			// Labels and values are walked in step: the first MoveNext puts the enumerator on the
			// first label, and each value then takes the current label and advances it, pairing
			// the i-th label with the i-th value.
			IEnumerator<string> labels = chartData.Labels.GetEnumerator();
			labels.MoveNext();
			foreach (double value in chartData.Data)
			{
				chart.Series.First().Points.AddXY(labels.Current, value);
				labels.MoveNext();
			}
			chart.Titles.First().Text = chartData.Title;
		}
		
		private void setDataValue(System.Windows.Forms.Label label, HoistStatisticsTool.Data.LiftData data, HoistStatisticsTool.Data.DataItemTypeEnum value)
		{
			label.Text = data.GetValue(value).ValueString;
		}
		/// <summary>
		/// A date item is shown as a new date item built from the stored service date and a 365-day
		/// span; any other item type shows its own text.
		/// </summary>
		private void setServiceDueDate(System.Windows.Forms.Label label, HoistStatisticsTool.Data.LiftData data)
		{
			HoistStatisticsTool.Data.LiftDataItem value = data.GetValue(HoistStatisticsTool.Data.DataItemTypeEnum.SERVICE_DATE);
			if(value is HoistStatisticsTool.Data.LiftDataItemDate)
			{
				label.Text = new HoistStatisticsTool.Data.LiftDataItemDate(value as HoistStatisticsTool.Data.LiftDataItemDate, TimeSpan.FromDays(365)).ValueString;
			}
			else
			{
				label.Text = value.ValueString;
			}
		}

		/// <summary>
		/// Shows which of the two alarm labels is active by greying the other one. Firmware older
		/// than 2.601, or a stored value other than "0" or "1", hides both labels and
		/// labelLiftAlarm instead.
		/// </summary>
		private void setEndOfLifeAlarmState(System.Windows.Forms.Label label, System.Windows.Forms.Label label2, HoistStatisticsTool.Data.LiftData data)
		{
			HoistStatisticsTool.Data.LiftDataItem value = data.GetValue(HoistStatisticsTool.Data.DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM);
			double reqFwVersion = 2.601;
			string fwVersion = formatFirmwareVersion(data.GetValue(HoistStatisticsTool.Data.DataItemTypeEnum.FIRMWARE_VERSION).ValueString);

			if (formatVersionNumberToDouble(fwVersion) < reqFwVersion) {
				this.labelLiftAlarm.Visible = false;
				label.Visible  = false;
				label2.Visible = false;
			} else {

				// Value "0" greys label2 and gives label the normal text colour; "1" does the
				// reverse. Color.Silver is the same grey that getEndOfLifeAlarmState tests for.
				if (value.ValueString == "0")
				{
					label2.ForeColor = Color.Silver;
					label.ForeColor  = Color.FromArgb(112, 111, 111);
				}
				else if (value.ValueString == "1")
				{
					label.ForeColor  = Color.Silver;
					label2.ForeColor = Color.FromArgb(112, 111, 111);
				}
				else //This will only happen if the value is anything else than 0 or 1
				{
					this.labelLiftAlarm.Visible = false;
					label.Visible  = false;
					label2.Visible = false;
				}
			}
		}

		/// <summary>
		/// The state is read back from label visibility and colours, not from hoist data.
		/// labelLiftAlarmOn is tested first, so if both labels were grey the result would be 0.
		/// </summary>
		private int getEndOfLifeAlarmState()		//-1:Not visible / 0:OFF / 1:ON / 3:Not set
		{
			if( this.labelLiftAlarmOn.Visible && this.labelLiftAlarm.Visible)
			{
				if (this.labelLiftAlarmOn.ForeColor == Color.Silver)
				{
					return 0;
				}
				else if (this.labelLiftAlarmOff.ForeColor == Color.Silver)
				{
					return 1;
				}
				else
				{
					return 3;
				}
			}
			return -1;
		}

		/// <summary>
		/// Builds the production report: refreshes hoist data, reads the two load calibration
		/// values, collects the remaining fields through a sequence of modal dialogs, fills the
		/// Word template and saves it. Cancelling any dialog returns before Word is started, so no
		/// file is written.
		/// </summary>
		private void btnWriteReport_Click(object sender, EventArgs e)
		{
			string modelCheckOffCode="";
			string softwareVersion="";
			string manufacturingOrderNo="";
			string loadControlNo="";
			
			// Cross fields hold a single space when unticked and "X" when ticked, so each template
			// marker receives non-empty text either way.
			string ReleaseToMarket=" ";
			string EngineSoundHigh=" ";
			string EngineSoundChanged=" ";
			string EngineRevHigher=" ";
			string GearBoxSoundHigher=" ";
			string AdjustableEndPosition=" ";
			string TelescopicBracket=" ";
			string LiftingBelts=" ";
			
			string Others1Checked=" ";
			string Others2Checked=" ";

			string textBoxOtherRemark1="";
			string textBoxOtherRemark2="";
		
			string moreRemarks="";
			
			string checkedRemark = "X";
			string inspectedDateInstaller = " ";
			
			string correctRemarksDate = " ";
			string correctRemarksName = "";
			
			string releaseToInstallerDate = " ";
			string releaseToInstallerName = "";

			// The calibration values stay "0" when no hoist connects or isLoading is true; the
			// report is then still written with these.
			string percentage40kg = "0";
			string percentage120kg = "0";

			//if no hoist is connected, fail to load hoist and show error message or else show data from hoist
			selectTab(0);
			LoadData();
			// Calibration is read only when isLoading is false after LoadData.
			// setLoadingState(false) and the disconnect in finally run even if reading throws.
			if (!isLoading)
			{
				try
				{
					this.setLoadingState(true);

					if (!this.hoist.IsConnected)
					{
						this.hoist.AutoConnect();
					}

					if (this.hoist.IsConnected)
					{
						// The raw value is divided by 10: "523" parses to 523 and becomes 52.3,
						// and "R" formats it so that it parses back to the same float. Text that
						// does not parse becomes 0.
						percentage40kg = (this.hoist.GetDataItem(Communication.ConfigMessage.LOAD_40KG_CURRENT_TYPE) as HoistStatisticsTool.Data.LiftDataItemDouble).ValueString;
						float percentageCalc40kg;
						float.TryParse(percentage40kg, out percentageCalc40kg);
						percentageCalc40kg = percentageCalc40kg / 10;
						percentage40kg = percentageCalc40kg.ToString("R");

						percentage120kg = (this.hoist.GetDataItem(Communication.ConfigMessage.LOAD_120KG_CURRENT_TYPE) as HoistStatisticsTool.Data.LiftDataItemDouble).ValueString;
						float percentageCalc120kg;
						float.TryParse(percentage120kg, out percentageCalc120kg);
						percentageCalc120kg = percentageCalc120kg / 10;
						percentage120kg = percentageCalc120kg.ToString("R");
					}
					else
					{
						// A failed connection only shows a warning; the report flow continues with
						// the default calibration values.
						MessageBox.Show(this, Resources.UserInterfaceResources.Communication_FailedToConnect, Resources.UserInterfaceResources.Communication_DeviceErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				finally
				{
					this.setLoadingState(false);
					if ( this.hoist.IsConnected )
					{
						this.hoist.Disconnect();
					}
				}
			}

			//If no tabs are connected, force Write Report tab to be opened so dropdown models shows the values
			selectTab(4); 
			
			//Change dataModelName.Text to Internal Model Codes
			string modelName = dataModelName.Text;
			// Maps the displayed model name to its check-off code, which is shown in the end
			// control dialog and written to the report. Names not listed give the text "Unknown".
			switch (modelName)
			{
			case "Roomer S":
				modelCheckOffCode = "047";
				break;
			case "Altair":
				modelCheckOffCode = "048";
				break;
			case "HeliQ":
				modelCheckOffCode = "049";
				break;
			case "HeliQ PT":
				modelCheckOffCode = "050";
				break;
            default:
                modelCheckOffCode = "Unknown";
                break;
            }

			//Shows a popup dialog to ask for checkoff codes
			InputText inputText1 = new InputText(false, modelCheckOffCode);
			// Only the end control rows are shown in this mode; Cancel ends the report.
			if (inputText1.ShowDialog() == DialogResult.OK)
			{
				softwareVersion = inputText1.endControlVersion;
				manufacturingOrderNo = inputText1.manufacturingOrders;
				loadControlNo = inputText1.loadControl;
			}
			else
			{
				return;
			}

			//Gets the remarks from Write report
			Remarks remarks = new Remarks();
			uint remarkFlag;
			
			if (remarks.ShowDialog() == DialogResult.OK)
			{
				remarkFlag      = remarks.remarkFlag;
				textBoxOtherRemark1	= remarks.textBoxOther1;
				textBoxOtherRemark2	= remarks.textBoxOther2;
			} else {
				return;
			}

			if(remarkFlag == 0xFFFFFFFF)
			{
				return;
			}
			// Each bit of remarkFlag matches one check box Tag in Remarks. Example: flag 261 = 1 +
			// 4 + 256 sets ReleaseToMarket, EngineSoundChanged and Others1Checked to "X"; the
			// other cross fields keep a space.
			if(remarkFlag != 0)
			{
				if((remarkFlag & 1) == 1)
				{
					ReleaseToMarket = "X";
				}
				if((remarkFlag & 2) == 2)
				{
					EngineSoundHigh = "X";
				}
				if((remarkFlag & 4) == 4)
				{
					EngineSoundChanged = "X";
				}
				if((remarkFlag & 8) == 8)
				{
					EngineRevHigher = "X";
				}
				if((remarkFlag & 16) == 16)
				{
					GearBoxSoundHigher = "X";
				}
				if((remarkFlag & 32) == 32)
				{
					AdjustableEndPosition = "X";
				}
				if((remarkFlag & 64) == 64)
				{
					TelescopicBracket = "X";
				}
				if((remarkFlag & 128) == 128)
				{
					LiftingBelts = "X";
				}
				if((remarkFlag & 256) == 256)
				{
					Others1Checked = "X";
				}
				if((remarkFlag & 512) == 512)
				{
					Others2Checked = "X";
				}
			}
			
			//If more remarks is clicked, open a popup dialog, to Enter More Remarks.
			if ((remarkFlag & 1024) == 1024)
			{
				// Bit 1024 opens InputText in remarks-only mode. The empty check-off code never
				// appears, because that label is hidden in this mode.
				InputText inputText = new InputText(true,"");
				if (inputText.ShowDialog() == DialogResult.OK)
				{
					moreRemarks = inputText.moreRemarks;
				} else {
					return;
				}
			}

			//If no remarks is clicked, do not show wheter Remarks have been corrected
			if(remarkFlag != 0)
			{
				// The correction question comes only when some bit is set, including 1024 alone.
				// Answering No leaves the correction name empty, which later selects the
				// not-applicable marker.
				if(MessageBox.Show("Remarks corrected?  \r\n\r\n", "Signature Installer", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					CalendarDateName correctedCalendar = new CalendarDateName("Enter Date and Name when remarks were corrected", "Name of Installer");
					
					if (correctedCalendar.ShowDialog() == DialogResult.OK)
					{
						correctRemarksDate = correctedCalendar.date;
						correctRemarksName = correctedCalendar.name;
					} else {
						return;
					}
				}
			}
			
			//Shows a popup dialog, to enter name and date for End Control
			CalendarDateName calendar = new CalendarDateName("Enter Date and Name for End Control", "Name of End Controller");
			
			// The end control date and name are required: Cancel ends the report without a
			// document.
			if (calendar.ShowDialog() == DialogResult.OK)
			{
				releaseToInstallerDate = calendar.date;
				releaseToInstallerName = calendar.name;
			} else {
				return;
			}
			
			// Word runs hidden while the template is filled. The finally below quits it on every
			// exit from here on, including the early return when the folder cannot be created.
			Microsoft.Office.Interop.Word._Application wordApp = new Microsoft.Office.Interop.Word.Application();
			wordApp.Visible = false;
			object missingValue = System.Reflection.Missing.Value;
			object isVisible = true;
			
			try
			{
				string exe = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
				// The template file must sit beside the executable. Documents.Add creates a new
				// document based on it, leaving the template file unchanged.
				object source = exe + @"\Release to Market för taklyftar_mall.dotx";
				Microsoft.Office.Interop.Word._Document doc = wordApp.Documents.Add(ref source, ref missingValue, ref missingValue,	ref missingValue);

				//Go through word document search for markers and replace with data above
				setDataInWordDocument(wordApp, doc, "artikel_start", "artikel_end", this.dataArticleNumber.Text);
				setDataInWordDocument(wordApp, doc, "modell_start", "modell_end", modelName);
				setDataInWordDocument(wordApp, doc, "datum_start", "datum_end", this.dataProductionDate.Text);
				
				string entrySerialNumberText = this.entrySerialNumber.Text;
				setDataInWordDocument(wordApp, doc, "serie_start", "serie_end", entrySerialNumberText);
				setDataInWordDocument(wordApp, doc, "kalibrering_40kg_start", "kalibrering_40kg_end", percentage40kg);
				setDataInWordDocument(wordApp, doc, "kalibrering_120kg_start", "kalibrering_120kg_end", percentage120kg);
				
				setDataInWordDocument(wordApp, doc, "safe_load_start", "Safe_load_end", this.dataSWL.Text);
				
				setDataInWordDocument(wordApp, doc, "slutkontroll_sop_start", "slutkontroll_sop_end", modelCheckOffCode);
				setDataInWordDocument(wordApp, doc, "slutkontroll_version_start", "slutkontroll_version_end", softwareVersion);
				setDataInWordDocument(wordApp, doc, "tillverkningsorder_start", "tillverkningsorder_end", manufacturingOrderNo);
				setDataInWordDocument(wordApp, doc, "belastningskontroll_start", "belastningskontroll_end", loadControlNo);
				
				setDataInWordDocument(wordApp, doc, "release_not_start", 		   "release_not_end"          , ReleaseToMarket);
				setDataInWordDocument(wordApp, doc, "engine_noise_start", 		   "engine_noise_end"         , EngineSoundHigh);
				setDataInWordDocument(wordApp, doc, "engine_change_start", 		   "engine_change_end"        , EngineSoundChanged);
				setDataInWordDocument(wordApp, doc, "engine_weak_start", 		   "engine_weak_end"          , EngineRevHigher);
				setDataInWordDocument(wordApp, doc, "cog_noise_start",    		   "cog_noise_end"            , GearBoxSoundHigher);
				setDataInWordDocument(wordApp, doc, "end_position_switch_start",   "end_position_switch_end"  , AdjustableEndPosition);
				setDataInWordDocument(wordApp, doc, "telescopic_bracket_start",    "telescopic_bracket_end"   , TelescopicBracket);
				setDataInWordDocument(wordApp, doc, "lifting_belt_start",          "lifting_belt_end"         , LiftingBelts);
				setDataInWordDocument(wordApp, doc, "other_1_start",               "other_1_end"              , Others1Checked);
				setDataInWordDocument(wordApp, doc, "other_remark_1_start",        "other_remark_1_end"       , textBoxOtherRemark1);
				setDataInWordDocument(wordApp, doc, "other_2_start",               "other_2_end"              , Others2Checked);
				setDataInWordDocument(wordApp, doc, "other_remark_2_start",        "other_remark_2_end"       , textBoxOtherRemark2);
				setDataInWordDocument(wordApp, doc, "anm_start",          		   "anm_end"                  , moreRemarks);

				// An empty installer name selects the not-applicable marker with "X", even if a
				// correction date was picked; otherwise date and name are joined as "date / name".
				if (correctRemarksName.Length > 0)
				{
					setDataInWordDocument(wordApp, doc, "signatur_anm_start", "signatur_anm_end", correctRemarksDate + " / " + correctRemarksName);
				}
				else
				{
					setDataInWordDocument(wordApp, doc, "signatur_anm_na_start", "signatur_anm_na_end", checkedRemark);
				}

				setDataInWordDocument(wordApp, doc, "signatur_start", "signatur_end", releaseToInstallerDate + " / " + releaseToInstallerName);
				
				//gets datafoldername from textfile
				string datafolder = @"C:\HC_Production_Report_Files";
				{
				    // Same lookup as in setProductionToImportedData: the first line of the last
				    // *.report file read replaces the default folder.
				    foreach (string fileName in System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "*.report"))
				    {
				        using (System.IO.TextReader textReader = new System.IO.StreamReader(fileName))
				        {
				            datafolder = textReader.ReadLine();
				        }
				    }
				}

				// A folder that cannot be created shows the error and ends the report; the filled
				// document is not saved, and Word is quit by the outer finally.
				try
				{
					// Check for datafolder.
					if (System.IO.Directory.Exists(datafolder))
					{
						// Directory exists.
					}
					else
					{
						// Create the directory it does not exist.
						System.IO.Directory.CreateDirectory(datafolder);
						System.Console.WriteLine("The directory was created successfully at {0}.", System.IO.Directory.GetCreationTime(datafolder));
					}
					
				}
				catch (Exception ex)
				{
					System.Console.WriteLine("The process failed: {0}", ex.ToString());
					MessageBox.Show(this, ex.Message, "Report folder not created", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				//saves document by productname then serialnumber.
				string productName = modelName + "_" + entrySerialNumberText + ".docx";
				// Example: model "HeliQ" with serial "12345" gives HeliQ_12345.docx in the report
				// folder; the serial text is used exactly as typed.
				string fullPath = datafolder + @"\" + productName;
				
				
				//If savefile of same name exists, delete old
				if (System.IO.File.Exists(fullPath))
				{
					// An existing report for the same model and serial is deleted first, so the
					// new file replaces it.
					System.IO.File.Delete(fullPath);
				}
				
				object savePath = fullPath;
				// Saves in the default format for the .docx name. The following Close passes true
				// as its first argument, which asks Word to save changes.
				doc.SaveAs(ref savePath, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
				doc.Close(ref isVisible, ref missingValue, ref missingValue);
				
				//Shows generated report in edit mode, not readonly
				object confirmConversions = true;
				object readOnly = false;
				object addToRecentFiles = true;
				object openPath = fullPath;

				// The saved file is reopened as editable and added to the recent files list, and
				// Word is then made visible so the user can check it.
				doc = wordApp.Documents.Open(ref openPath, ref missingValue, ref readOnly, ref missingValue, ref
				                             missingValue, ref missingValue, ref missingValue, ref missingValue, ref
				                             missingValue, ref missingValue, ref missingValue, ref addToRecentFiles,
				                             ref missingValue, ref missingValue, ref missingValue, ref missingValue);

				wordApp.Visible = true;
				selectTab(0);
				selectTab(4);
				if (System.Windows.Forms.MessageBox.Show("Would you like to print the report?  \r\n\r\nPress \"Alt + Tab\" to view the document!\r\n" , "Print on printer?" , MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					doc.Activate();
					doc.PrintOut();
				}
				
				// confirmConversions is passed as the first Close argument, so its true value
				// saves edits the user made in the meantime. Word itself is quit in finally either
				// way.
				if(MessageBox.Show("   Press \"Alt + Tab\" to view the document!         \r\n\n   Press OK to quit \"Write Report\"!     " ," Option to View Document before saving and closing file      ", MessageBoxButtons.OK) == DialogResult.OK)
				{
					doc.Close(ref confirmConversions, ref missingValue, ref missingValue);
				}
				
				// Releases the runtime wrapper of the last document object before Word is quit.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(doc);
			}
			finally
			{
				wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
			}
		}
		
		private void tabProductionLayout_Paint(object sender, PaintEventArgs e)
		{
		}
		
		private void TabStartButtonLayout_Paint(object sender, PaintEventArgs e)
		{

		}
		
		private void tabServiceLayout_Paint(object sender, PaintEventArgs e)
		{
		}
		
		private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Adds up the four service counters; items that are not LiftDataItemUInt32 add nothing.
		/// Example: counts 2, 0, 1 and 3 show 6.
		/// </summary>
		private void setErrorsSinceLastService(Label label, HoistStatisticsTool.Data.LiftData data)
		{
			HoistStatisticsTool.Data.DataItemTypeEnum[] serviceReportTypes =
			{
				HoistStatisticsTool.Data.DataItemTypeEnum.SERVICE_OVERHEAT_COUNT,
				HoistStatisticsTool.Data.DataItemTypeEnum.SERVICE_OVERLOAD_COUNT,
				HoistStatisticsTool.Data.DataItemTypeEnum.SERVICE_PT_OVERHEAT_COUNT,
				HoistStatisticsTool.Data.DataItemTypeEnum.SERVICE_PT_OVERLOAD_COUNT
			};
			UInt32 totalErrors = 0;
			foreach (HoistStatisticsTool.Data.DataItemTypeEnum serviceReportType in serviceReportTypes)
			{
                if(data.GetValue(serviceReportType) is HoistStatisticsTool.Data.LiftDataItemUInt32)
                {
                    HoistStatisticsTool.Data.LiftDataItemUInt32 serviceReportData = data.GetValue(serviceReportType) as HoistStatisticsTool.Data.LiftDataItemUInt32;
                    totalErrors += serviceReportData.Value;
                }
			}

			label.Text = totalErrors.ToString();
		}
		
		/// <summary>
		/// With extension hc_hoist_data the filter becomes "&lt;hoist data text&gt;
		/// (*.hc_hoist_data)|*.hc_hoist_data|&lt;all files text&gt; (*.*)|*.*", that is, two
		/// display-text and pattern pairs.
		/// </summary>
		private void setFileDialogProperties(System.Windows.Forms.FileDialog dlg)
		{
			string extension = "hc_hoist_data";
			dlg.Filter           = string.Format("{0} (*.{1})|*.{1}|{2} (*.*)|*.*", HoistStatisticsTool.Resources.UserInterfaceResources.FileDialog_HoistData, extension, HoistStatisticsTool.Resources.UserInterfaceResources.FileDialog_AllFiles);
			dlg.FilterIndex      = 0;
			dlg.DefaultExt       = extension;
			dlg.RestoreDirectory = true;
			dlg.ValidateNames    = true;
		}
		
		private string formatFirmwareVersion(string firmware)
		{
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d\\w(?<version>\\d{2,})\\W");
			string resultVersion = regex.Match(firmware).Groups["version"].Value;
			
			// Inserting from the end backwards keeps the lower indexes valid, since each insert
			// shifts only the characters to its right.
			for(int i = resultVersion.Length - 1; i>0; i--)
			{
				resultVersion = resultVersion.Insert(i, ".");
			}
			
			return resultVersion;
		}

		private double formatVersionNumberToDouble(string firmware)
		{
			int decimalPointIndex = firmware.IndexOf(".");
			// A firmware text without a version (formatFirmwareVersion gives "") counts as too old.
			if (decimalPointIndex < 0)
			{
				return 0;
			}
			string majorVersion = firmware.Substring(0, decimalPointIndex) + ".";
			string minorVersion = firmware.Substring(decimalPointIndex + 1).Replace(".", "");
			return double.Parse(majorVersion + minorVersion, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
