/*
 * Handles the service and production buttons of the hoist statistics window, writing settings to
 * the connected hoist and refreshing the labels and statistics views from its data. Most write
 * handlers follow one sequence: the sender's TabStop must be true, an OK/Cancel warning must be
 * accepted, the hoist is auto-connected if needed, the values are written, failures are shown in
 * message boxes, and a finally block restores the cursor and disconnects. Some handlers then call
 * updateGui or LoadData to reread the hoist. updateGui stores statistics views in the Tag of
 * buttons. selectStatisticsInterval later reads those Tags to fill the text, the chart and the
 * interval menu.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Data;
using HoistStatisticsTool.Resources;

#endregion

namespace HoistStatisticsTool.Dialogs {
  public partial class StatisticsMainWindow : Form {
    #region Controls Event Handling

    /// <summary>
    /// Resets the hoist's service alarm, passing the text of the username entry, then rereads the
    /// hoist so the service tab shows the new state.
    /// </summary>
    private void btnResetServiceAlarm(object sender, EventArgs e) {
      var senderButton = (Control)sender;

      // TabStop works as an enabled flag here: a control with TabStop false ignores the click
      // without showing any prompt.
      if (senderButton.TabStop) {
        // The caption is the button text lowercased and then title-cased with the invariant
        // culture, so "RESET SERVICE" becomes "Reset Service".
        var caption = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(senderButton.Text.ToLower());

        if (MessageBox.Show(UserInterfaceResources.Service_ResetWarning,
                            caption,
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning) == DialogResult.OK) {
          try {
            Cursor = Cursors.WaitCursor;
            // The code does not use the result of AutoConnect; the IsConnected check below decides
            // whether the device work runs or the connection-failure box is shown.
            if (!hoist.IsConnected) {
              hoist.AutoConnect();
            }

            if (hoist.IsConnected) {
              var userString = entryUsername.Text;
              // A failed reset shows its error but does not return, so the display refresh below
              // still runs and shows what the hoist now reports.
              if (!hoist.ResetServiceAlarm(userString, true)) {
                  var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + UserInterfaceResources.Communication_FailedResetService;

                  MessageBox.Show(this,
                                  errorMessage,
                                  UserInterfaceResources.Communication_DeviceErrorCaption,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error);
              }

              // reread data for updatig display
              if (data.UsageEvents.Count > 0) {
                // Usage events are already loaded, so only the summary labels are reread through a
                // fresh LiftDataConnected, and the view returns to tab 3.
                updateGui(new LiftDataConnected(hoist));
                selectTab(3);
              } else {
                // No events are loaded yet, so tab 0 is selected before a full LoadData, and tab 3
                // is selected again after it.
                selectTab(0);
                LoadData();
                selectTab(3);
              }
            } else {
              MessageBox.Show(this,
                              UserInterfaceResources.Communication_FailedToConnect,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
          } catch (Exception error) {
                // Any exception from connecting, resetting or refreshing ends here, with its
                // message appended to the general failure text; the finally block still runs.
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine + error.Message;

                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
          } finally {
            // The finally block runs on every path after the warning is accepted, so the wait
            // cursor is cleared and the port is released even after an error.
            Cursor = Cursors.Default;
            if (hoist.IsConnected) {
              hoist.Disconnect();
            }
          }
        }
      }
    }

    /// <summary>
    /// Runs the external FW_Updater.exe against the hoist's serial port. Unlike the other handlers,
    /// it connects before the warning, only to find out which port the hoist is on.
    /// </summary>
    private void btnUpdateFirmwareClick(object sender, EventArgs e) {
      var senderButton = (Control)sender;

      if (senderButton.TabStop) {
        // If AutoConnect returns false, no warning appears and the connection-failure box is shown
        // instead.
        if (hoist.AutoConnect()) {
          // we need to release the port so that the external app can work, so save the port number and disconnect now
          string portString = "COM=" + hoist.PortNo;
          hoist.Disconnect();

          var caption = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(senderButton.Text.ToLower());

          // On Cancel the hoist has already been disconnected above, so nothing is left open.
          if (MessageBox.Show(UserInterfaceResources.Service_FWUpdateWarning,
                              caption,
                              MessageBoxButtons.OKCancel,
                              MessageBoxIcon.Warning) == DialogResult.OK) {
            Cursor = Cursors.WaitCursor;
            try {
              // WaitForExit blocks the UI thread until the updater process ends, so the window
              // does not respond while the update runs.
              var app = System.Diagnostics.Process.Start("FW_Updater.exe", portString);
              app.WaitForExit();

              if (!hoist.IsConnected) {
                hoist.AutoConnect();
              }

              if (hoist.IsConnected) {
                // After the update the hoist is reread: with events loaded, only the summary is
                // refreshed and tab 1 is shown; otherwise a full LoadData runs from tab 0 and the
                // view stays there.
                if (data.UsageEvents.Count > 0) {
                  updateGui(new LiftDataConnected(hoist));
                  selectTab(1);
                } else {
                  selectTab(0);
                  LoadData();
                }
              }
            } catch (Exception error) {
              // Errors here use the button caption rather than the device error caption and show
              // only the exception message.
              MessageBox.Show(this, error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
              Cursor = Cursors.Default;
              if (hoist.IsConnected) {
                hoist.Disconnect();
              }
            }
          }
        } else {
          MessageBox.Show(this,
                          UserInterfaceResources.Communication_FailedToConnect,
                          UserInterfaceResources.Communication_DeviceErrorCaption,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Sets the hoist's clock to the PC's local time at the moment of the write, taken from
    /// DateTime.Now. The display is not refreshed afterwards.
    /// </summary>
    private void btnSetClockClick(object sender, EventArgs e) {
      var senderButton = (Control)sender;

      if (senderButton.TabStop) {
        var caption = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(senderButton.Text.ToLower());

        if (MessageBox.Show(UserInterfaceResources.Service_SetClockWarning,
                            caption,
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning) == DialogResult.OK) {
          try {
            Cursor = Cursors.WaitCursor;
            if (!hoist.IsConnected) {
              hoist.AutoConnect();
            }

            if (hoist.IsConnected) {
              if (!hoist.SetDateValue(ConfigMessage.DATE_TYPE, DateTime.Now)) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + UserInterfaceResources.Communication_FailedSetClock;

                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
              }
            } else {
              MessageBox.Show(this,
                              UserInterfaceResources.Communication_FailedToConnect,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
          } catch (Exception error) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine + error.Message;

                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
          } finally {
            Cursor = Cursors.Default;
            if (hoist.IsConnected) {
              hoist.Disconnect();
            }
          }
        }
      }
    }

    /// <summary>
    /// Toggles the hoist's flag that disables the end-of-life alarm. The flag is also changed in
    /// the local data so the display can follow without a full reload.
    /// </summary>
    private void btnDisableEndOfLifeAlarmClick(object sender, EventArgs e) {
      var senderButton = (Control)sender;

      if (senderButton.TabStop) {
        var caption   = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(senderButton.Text.ToLower());
        // The default of OK lets the handler go ahead without a prompt; the warning is asked only
        // when getEndOfLifeAlarmState returns 1.
        var dr = DialogResult.OK;
        if (getEndOfLifeAlarmState() == 1) {
          dr = MessageBox.Show(UserInterfaceResources.Service_DisableEndOfLifeAlarm,
                               caption,
                               MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Warning);
        }

        if (dr == DialogResult.OK) {
          try {
            Cursor = Cursors.WaitCursor;
            if (!hoist.IsConnected) {
              hoist.AutoConnect();
            }

            if (hoist.IsConnected) {
              // The firmware check uses the version already held in the local data, not a fresh
              // read from the hoist.
              double minVersion = 2.601;
              var firmwareVersion = formatFirmwareVersion(data.GetValue(DataItemTypeEnum.FIRMWARE_VERSION).ValueString);
              // The version string is normalised by formatFirmwareVersion and turned into a
              // double. If that gives, say, 2.6, it is below 2.601, so nothing is written and the
              // version is shown in the error.
              if (formatVersionNumberToDouble(firmwareVersion) < minVersion) {
                  var errorMessage = UserInterfaceResources.Communication_DisableEndOfLifeAlarm
                                  + Environment.NewLine + Environment.NewLine
                                  + UserInterfaceResources.Communication_ToOldFirmWare + firmwareVersion;

                  MessageBox.Show(this,
                                  errorMessage,
                                  UserInterfaceResources.Communication_DeviceErrorCaption,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error);
              } else {
                byte disableEndOfLifeState = 0;

                // The stored flag is flipped: 0 becomes 1 and anything else becomes 0. The local
                // data copy is updated before the hoist write and put back if the write fails.
                var oldEndOfLifeState = data.GetValue(DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM);
                // Convert.ToByte throws for text that is not a number or is above 255; the outer
                // catch then reports that exception.
                if (Convert.ToByte(data.GetValue(DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM).ValueString) == 0) {
                  disableEndOfLifeState = 1;
                  data.SetValue(DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM, new LiftDataItemUInt32(1));
                } else {
                  disableEndOfLifeState = 0;
                  data.SetValue(DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM, new LiftDataItemUInt32(0));
                }

                // A failed write puts the saved item back, so the local data matches what the
                // hoist still holds before the display is rebuilt.
                if (!hoist.DisableEndOfLifeAlarm(ConfigMessage.DISABLE_END_OF_LIFE_ALARM_TYPE, disableEndOfLifeState)) {
                    data.SetValue(DataItemTypeEnum.DISABLE_END_OF_LIFE_ALARM, oldEndOfLifeState);
                    var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + UserInterfaceResources.Communication_DisableEndOfLifeAlarm;

                    MessageBox.Show(this,
                                    errorMessage,
                                    UserInterfaceResources.Communication_DeviceErrorCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }

                // Reread to revert to original text
                updateGui(new LiftDataConnected(hoist));
              }
            } else {
              MessageBox.Show(this,
                              UserInterfaceResources.Communication_FailedToConnect,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
          } catch (Exception error) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine + error.Message;

                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
          } finally {
            Cursor = Cursors.Default;
            if (hoist.IsConnected) {
              hoist.Disconnect();
            }
          }
        }
      }
    }

    /// <summary>
    /// Writes the service serial number entry to the hoist. There is no TabStop check, no
    /// confirmation and no catch, so an exception leaves this method after the finally block
    /// disconnects.
    /// </summary>
    private void btnServiceSetSnr_Click(object sender, EventArgs e) {
      var allWritten = true;

      try {
        Cursor = Cursors.WaitCursor;
        if (!hoist.IsConnected) {
          hoist.AutoConnect();
        }

        if (hoist.IsConnected) {
          // The &= starts from true, so with one write allWritten simply takes that write's
          // result.
          allWritten &= hoist.SetStringValue(ConfigMessage.SERIAL_STRING_TYPE, entryServiceSerialNumber.Text);

          if (!allWritten) {
              var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + "Failed to set one or more values";
              MessageBox.Show(this,
                              errorMessage,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
              // Returning inside the try still runs the finally block, which clears the cursor and
              // disconnects.
              return;
          }
        } else {
          MessageBox.Show(this,
                          UserInterfaceResources.Communication_FailedToConnect,
                          UserInterfaceResources.Communication_DeviceErrorCaption,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
      } finally {
        Cursor = Cursors.Default;
        if (hoist.IsConnected) {
          hoist.Disconnect();
        }
      }
    }

    /// <summary>
    /// Buttons with no Tag, such as headings in the interval menu, ignore clicks. Tagged buttons
    /// carry a LiftStatisticsView, which updateGui assigns for the total and last-service buttons.
    /// </summary>
    private void intervalButtonClick(object sender, EventArgs e) {
      var intervalMenuButton = (Button)sender;
      if (intervalMenuButton.Tag != null) {
        selectStatisticsInterval(intervalMenuButton, data.UsageEvents);
      }
    }

    /// <summary>
    /// Perform logic to update the dispaly according to the selected time interval.
    /// </summary>
    /// <param name="intervalMenuButton">The button that was clicked.</param>
    /// <param name="events">Allt he uage event from the hoist.</param>
    private void selectStatisticsInterval(Button intervalMenuButton, IEnumerable<UsageEvent> events) {
      // The clicked button is kept in currentStatisticsIntervalButton before the view is applied.
      currentStatisticsIntervalButton = intervalMenuButton;
      // The Tag must hold a LiftStatisticsView; any other object makes this cast throw
      // InvalidCastException.
      var lsv = (LiftStatisticsView)intervalMenuButton.Tag;

      setStatisticsData(lsv); // text data

      // Only LiftStatisticsViewEvents carries chart data; any other view hides the chart and shows
      // text alone.
      var chartview = lsv as LiftStatisticsViewEvents; // graph data (optional)
      if (chartview != null) {
        var chartInfo = chartview.ChartInfo;
        setChartData(chartStatistics, chartInfo);

        // Above 15 points the axis labels turn vertical and the chart spans three columns. For
        // example, 12 points keep horizontal labels in one column, while 31 points are rotated and
        // widened.
        if (chartInfo.Data.Count() > 15) {
          chartStatistics.ChartAreas.First().AxisX.LabelStyle.Angle = -90;
          tabStatisticsMainContent.SetColumnSpan(chartStatistics, 3);
        } else {
          chartStatistics.ChartAreas.First().AxisX.LabelStyle.Angle = 0;
          tabStatisticsMainContent.SetColumnSpan(chartStatistics, 1);
        }

        chartStatistics.Visible = true;
      } else {
        chartStatistics.Visible = false;
      }

      updateStatisticsIntervalMenu(intervalMenuButton);
    }

    /// <summary>
    /// Restyles every button in the interval menu so that the clicked one looks selected. Untagged
    /// buttons are drawn in the label's colour, with a hover colour equal to their back colour, so
    /// they show no hover change and are left out of tabbing.
    /// </summary>
    private void updateStatisticsIntervalMenu(Button activeInterval) {
      foreach (var button in tabStatisticsButtonLayout.Controls.OfType<Button>()) {
        if (button.Tag == null) {
          button.ForeColor = labelSelectInterval.ForeColor;
          button.FlatAppearance.MouseOverBackColor = button.BackColor;
          button.TabStop = false;
        } else {
          // Color.Empty gives tagged buttons the default hover highlight again, in case they were
          // styled as untagged before.
          button.FlatAppearance.MouseOverBackColor = Color.Empty;

          if (button == activeInterval) {
            // The active button gets TabStop false, the active colour and a 5-pixel left indent.
            // The others become tabbable in the inactive colour with no padding.
            button.TabStop = false;
            button.ForeColor = activeTabColor;
            button.Padding = new Padding(5, 0, 0, 0);
          } else {
            button.TabStop = true;
            button.ForeColor = inactiveTabColor;
            button.Padding = new Padding(0);
          }
        }
      }
    }

    /// <summary>
    /// Fills the product type list with production data read from files in the folder of the
    /// running assembly.
    /// </summary>
    private void setupProductData() {
      var productionDataList = ProductionData.ProductionDataFromFiles(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
      // The entry built from the connected hoist is put at index 0, so the SelectedIndex of 0
      // below selects it first.
      productionDataList.Insert(0, productionDataFromCurrentHoist);

      entryTypeSelection.Items.Clear();
      entryTypeSelection.Items.AddRange(productionDataList.ToArray());
      entryTypeSelection.ValueMember = "Name";
      entryTypeSelection.SelectedIndex = 0;

      // The set button gets the active colour, the default cursor and default hover and press
      // colours, and TabStop true.
      buttonSetProductionData.ForeColor               = Color.White;
      buttonSetProductionData.BackColor               = activeTabColor;
      buttonSetProductionData.Cursor                  = null;
      buttonSetProductionData.FlatAppearance.MouseOverBackColor = Color.Empty;
      buttonSetProductionData.FlatAppearance.MouseDownBackColor = Color.Empty;
      buttonSetProductionData.TabStop                 = true;
    }

    /// <summary>
    /// Shows the selected product's name, article number and safe working load. The "as" cast
    /// leaves the fields unchanged when the selection is null or not ProductionData.
    /// </summary>
    private void productDataListSelection(object sender, EventArgs e) {
      var productionDataEntry = entryTypeSelection.SelectedItem as ProductionData;
      if (productionDataEntry != null) {
        setProductionData(productionDataEntry);
      }
    }

    private void setProductionData(ProductionData prodData) {
      dataProductionProductName.Text   = prodData.ProductName;
      dataProductionArticleNumber.Text = prodData.PartNumber;
      dataProductionSWL.Text           = prodData.SafeWorkingLoad.ToString();
    }

    /// <summary>
    /// Writes the selected product's production data, the production date and the serial number
    /// entry to the hoist, with no confirmation. Exceptions are not caught here; the finally block
    /// still disconnects.
    /// </summary>
    private void buttonSetProductionData_Click(object sender, EventArgs e) {
      try {
        Cursor = Cursors.WaitCursor;
        if (!hoist.IsConnected) {
          hoist.AutoConnect();
        }

        if (hoist.IsConnected) {
          bool allWritten = true;
          var selectedProd = entryTypeSelection.SelectedItem as ProductionData;
          // A missing selection or a HoistType of 0 counts as invalid; an error box is shown and
          // nothing is written.
          if((selectedProd != null) && ((selectedProd.HoistType != 0))) {
            // The & operator evaluates both sides, so every later write is still sent after an
            // earlier one fails; allWritten only records whether any failed.
            allWritten &= hoist.SetStringValue(ConfigMessage.MODEL_STRING_TYPE, selectedProd.ProductName);
            allWritten &= hoist.SetStringValue(ConfigMessage.ARTICLE_NUMBER_TYPE, selectedProd.PartNumber);
            allWritten &= hoist.SetIntegerValue(ConfigMessage.SWL_TYPE, selectedProd.SafeWorkingLoad);
            if (selectedProd.HoistType != 0) {
              allWritten &= hoist.SetIntegerValue(ConfigMessage.HOIST_TYPE, selectedProd.HoistType);
            }
            // Only the date part of the picker value is sent, so the time of day is dropped.
            allWritten &= hoist.SetDateValue(ConfigMessage.PRODUCTION_DATE_TYPE, entryProductionDate.Value.Date);
            allWritten &= hoist.SetStringValue(ConfigMessage.SERIAL_STRING_TYPE, entrySerialNumber.Text);
            // The booleans for PT and IRC are sent as the integers 1 and 0.
            allWritten &= hoist.SetIntegerValue(ConfigMessage.HAS_PT_TYPE, (uint)(selectedProd.HasPT ? 1 : 0));
            allWritten &= hoist.SetIntegerValue(ConfigMessage.HAS_IN_RAIL_CHARGING_TYPE, (uint)(selectedProd.HasIRC ? 1 : 0));
            // Both current settings get the same fixed value, 160, whatever product is selected.
            allWritten &= hoist.SetIntegerValue(ConfigMessage.OVER_CURRENT_TYPE, 160);
            allWritten &= hoist.SetIntegerValue(ConfigMessage.LOAD_SWL_CURRENT_TYPE, 160);

            // allWritten is true only while every write reported success, so a single failed write
            // lands here and stops before any further step.
            if (!allWritten) {
              var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + "Failed to set one or more values";
              MessageBox.Show(this,
                              errorMessage,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
              return;
            }
          } else {
            MessageBox.Show(this,
                            "Invalid selection in type of product",
                            "Invalid Data",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            return;
          }
        } else {
          MessageBox.Show(this,
                          UserInterfaceResources.Communication_FailedToConnect,
                          UserInterfaceResources.Communication_DeviceErrorCaption,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
      } finally {
        Cursor = Cursors.Default;
        if (hoist.IsConnected) {
          hoist.Disconnect();
        }
      }
    }

    /// <summary>
    /// Sends the FACTORY_RESET command, with value 0, after the warning is accepted. The display is
    /// not reread afterwards.
    /// </summary>
    private void btnFactoryReset(object sender, EventArgs e) {
      var senderButton = (Control)sender;

      if (senderButton.TabStop) {
        var caption = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(senderButton.Text.ToLower());

        if (MessageBox.Show(UserInterfaceResources.Production_FactoryResetWarning,
                            caption,
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning) == DialogResult.OK) {
          try {
            Cursor = Cursors.WaitCursor;
            if (!hoist.IsConnected) {
              hoist.AutoConnect();
            }

            if (hoist.IsConnected) {
              if (!hoist.SetIntegerValue(ConfigMessage.FACTORY_RESET, 0)) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + "Factory Reset failed.";
                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
              }
            } else {
              MessageBox.Show(this,
                              UserInterfaceResources.Communication_FailedToConnect,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
          } catch (Exception error) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine + error.Message;

                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
          } finally {
            Cursor = Cursors.Default;
            if (hoist.IsConnected) {
              hoist.Disconnect();
            }
          }
        }
      }
    }

    /// <summary>
    /// Opens the calibration dialog modally with the shared hoist and calibData objects. This
    /// handler neither checks TabStop nor connects or disconnects.
    /// </summary>
    private void btnProductionCalibrate_Click(object sender, EventArgs e) {
      CalibrationDialog calibrationDialog = new CalibrationDialog(hoist, calibData);
      calibrationDialog.ShowDialog();
    }

    /// <summary>
    /// Sends the LOG_CLEAR_TYPE command, with value 0, after the warning is accepted. Loaded events
    /// and statistics are not reread here.
    /// </summary>
    private void btnProductionClearLog_Click(object sender, EventArgs e) {
      var senderButton = (Control)sender;

      if (senderButton.TabStop) {
        var caption = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(senderButton.Text.ToLower());

        if (MessageBox.Show(UserInterfaceResources.Production_ClearLogWarning,
                            caption,
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning) == DialogResult.OK) {
          try {
            Cursor = Cursors.WaitCursor;
            if (!hoist.IsConnected) {
              hoist.AutoConnect();
            }

            if (hoist.IsConnected) {
              if (!hoist.SetIntegerValue(ConfigMessage.LOG_CLEAR_TYPE, 0)) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine
                                  + "Clear Log failed.";
                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
              }
            } else {
              MessageBox.Show(this,
                              UserInterfaceResources.Communication_FailedToConnect,
                              UserInterfaceResources.Communication_DeviceErrorCaption,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
          } catch (Exception error) {
                var errorMessage = UserInterfaceResources.Communication_FailedGeneralText
                                  + Environment.NewLine + Environment.NewLine + error.Message;

                MessageBox.Show(this,
                                errorMessage,
                                UserInterfaceResources.Communication_DeviceErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
          } finally {
            Cursor = Cursors.Default;
            if (hoist.IsConnected) {
              hoist.Disconnect();
            }
          }
        }
      }
    }

    #endregion

    #region Gui Update Logic

    /// <summary>
    ///   Update the Gui with values from Lift Data.
    /// </summary>
    /// <param name="data"></param>
    private void updateGui(LiftData data) {
      // The parameter named data hides the form's data field, so every read in this method comes
      // from the LiftData passed in, for example a fresh LiftDataConnected.
      setDataValue(dataModelName, data, DataItemTypeEnum.MODEL_NAME);
      setDataValue(dataArticleNumber, data, DataItemTypeEnum.PART_NUMBER);
      setDataValue(dataLastService, data, DataItemTypeEnum.SERVICE_DATE);
      setServiceDueDate(dataServiceDue, data);
      setErrorsSinceLastService(dataOveriewErrorsLastService, data);
      setDataValue(dataProductionDate, data, DataItemTypeEnum.PRODUCTION_DATE);
      setDataValue(dataSerialNumber, data, DataItemTypeEnum.SERIAL_NUMBER);

      // The safe working load is compared by reference with the shared NotAvailable item. When it
      // is not available, setDataValue alone fills the label.
      var swlItem = data.GetValue(DataItemTypeEnum.SAFE_WORKING_LOAD);
      if (LiftDataItem.NotAvailable == swlItem) {
        setDataValue(dataSWL, data, DataItemTypeEnum.SAFE_WORKING_LOAD);
      } else {
          // An available value must be a LiftDataItemDouble; otherwise swlDouble is null and
          // reading Value throws.
          var swlDouble      = swlItem as LiftDataItemDouble;
          // Kilograms are multiplied by 2.2046226 to give pounds, so 200 kg is shown as 200 kg
          // next to about 440.9 lbs, as ValueString formats it.
          var swlLbs         = new LiftDataItemDouble(swlDouble.Value * 2.204622600);
          setDataValue(dataSWL, data, DataItemTypeEnum.SAFE_WORKING_LOAD);
          // This line overwrites the text that setDataValue just set, so the label shows both
          // units.
          dataSWL.Text = swlDouble.ValueString + " kg / " + swlLbs.ValueString + " lbs";
      }
      setDataValue(dataFirmwareVersion, data, DataItemTypeEnum.FIRMWARE_VERSION);

      // The total view is built once: it fills the average labels and is stored in btnTotal.Tag,
      // where selectStatisticsInterval reads it on a later click.
      var total = LiftStatisticsViewCounter.GetTotal(data);
      setAverageData(total, dataOverviewLiftsPerDay, dataOverviewLiftsPerMonth, dataOverviewLiftsPerYear, dataOverviewAverageLiftingTime);
      setDataValue(dataOverviewLifts, data, DataItemTypeEnum.LIFT_COUNT);
      btnTotal.Tag = total;

      // The last-service view is stored the same way, for the last-service interval button.
      btnLastService.Tag = LiftStatisticsViewCounter.GetLastService(data);
      setDataValue(dataServiceLastService, data, DataItemTypeEnum.SERVICE_DATE);
      setServiceDueDate(dataServiceServiceDue, data);

      // Shows or hides the two end-of-life alarm labels according to the state found in the given
      // data.
      setEndOfLifeAlarmState(labelLiftAlarmOn, labelLiftAlarmOff, data);         

      // Copies the given data into the production tab, so its fields reflect the data just loaded.
      setProductionToImportedData(data);
    }

    #endregion
  }
}
