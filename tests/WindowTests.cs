/*
 * Drives the main window and the calibration dialog end to end, reaching their controls and
 * handlers by name through Field and Call and setting the hoist's reported state through
 * SimulatedHoist before the window or Hoist is created. Window tests check what a lift load or the
 * sample data puts into labels, grids and tabs, and how login changes the tab set. Calibration
 * tests pump messages until the connect step reports, then read back the step list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Data;
using HoistStatisticsTool.Dialogs;
using HoistStatisticsTool.Resources;
using Xunit;
using static SimulatedHoist;

public class WindowTests
{
    [Fact]
    public void LoadFromLiftFillsOverviewStatisticsAndErrorList()
    {
        // The clock reads 2025-06-02, so one statistics lift fits only the 2025-06-01 LiftUp being
        // in the period, while the overview count comes from the 1843 counter; 200 kg × 2.20462 ≈
        // 440.9 shows as 441 lbs.
        using (new SimulatedHoist("DATE_TYPE 2025-06-02 09:30:00", "MODEL_STRING_TYPE Ceiling Hoist 200", "FIRMWARE_VERSION_TYPE 1V2610 x",
            "SWL_TYPE 200", "LIFT_COUNT_TYPE 1843", "PRODUCTION_DATE_TYPE 2024-03-18",
            "LOG 2024-03-20 08:00:00 LiftUp 8 30", "LOG 2025-06-01 08:00:00 Overload 0 250", "LOG 2025-06-01 08:01:00 LiftUp 8 30"))
        using (StatisticsMainWindow window = new StatisticsMainWindow())
        {
            // Showing the window creates the grid's handle so its Rows fill from the binding; the
            // next test never shows the window and reads the DataSource instead.
            window.Show();
            Call(window, "btnLoadDataLift", null, EventArgs.Empty);

            Assert.Equal("Ceiling Hoist 200", Field<Label>(window, "dataModelName").Text);
            Assert.Equal("200 kg / 441 lbs", Field<Label>(window, "dataSWL").Text);
            Assert.Equal("1843", Field<Label>(window, "dataOverviewLifts").Text);
            Assert.Equal("1", Field<Label>(window, "dataStatisticsLifts").Text);
            Assert.Equal(1, Field<DataGridView>(window, "gridErrors").Rows.Count);
            Assert.Equal(1, Field<TabControl>(window, "tabContentTabControl").SelectedIndex);
        }
    }

    [Fact]
    public void FileDataFillsTheWindowAsTheFileLoadDoes()
    {
        DateTime now = DateTime.Now;
        LiftData data = TestData.Sample(now);
        using (StatisticsMainWindow window = new StatisticsMainWindow())
        {
            Call(window, "updateGui", data);
            Call(window, "setEventBasedStatistics", data.UsageEvents, data.CurrentTime, data.HasPT);

            Assert.Equal("SN-0042", Field<Label>(window, "dataSerialNumber").Text);
            // Service due is the sample's service date, 100 days back, plus 365. Errors since
            // service 3 fit overload 2 plus overheat 1, lifts per day is 800 / 400, and 3
            // statistics lifts fit days 2, 4 and 6, as the day-0 lift is uncounted.
            Assert.Equal(now.Date.AddDays(265).ToString("d"), Field<Label>(window, "dataServiceDue").Text);
            Assert.Equal("3", Field<Label>(window, "dataOveriewErrorsLastService").Text);
            Assert.Equal("2", Field<Label>(window, "dataOverviewLiftsPerDay").Text);
            Assert.Equal("3", Field<Label>(window, "dataStatisticsLifts").Text);
            Assert.Equal(1, ((System.Collections.IList)Field<DataGridView>(window, "gridErrors").DataSource).Count);

            // a firmware text without a version counts as too old for the end-of-life alarm
            data.SetValue(DataItemTypeEnum.FIRMWARE_VERSION, new LiftDataItemString("unknown"));
            // No assertion follows; the check is that the second updateGui call completes without
            // throwing.
            Call(window, "updateGui", data);
        }
    }

    [Fact]
    public void WrongPasswordShowsTheHintAndKeepsServiceClosed()
    {
        using (StatisticsMainWindow window = new StatisticsMainWindow())
        {
            Field<TextBox>(window, "entryUsername").Text = "service";
            Field<TextBox>(window, "entryPassword").Text = "WRONG";
            // With the wrong password the production tab stays out, leaving four pages, and the
            // reset button keeps TabStop off.
            Call(window, "btnServiceLoginClick", null, EventArgs.Empty);

            Assert.Equal(UserInterfaceResources.PasswordInvalid, Field<Label>(window, "labelPasswordHint").Text);
            Assert.False(Field<Button>(window, "btnResetService").TabStop);
            Assert.Equal(4, Field<TabControl>(window, "tabContentTabControl").TabPages.Count);
        }
    }

    [Fact]
    public void ServiceLoginOpensTheProductionTabWithTheProductList()
    {
        using (StatisticsMainWindow window = new StatisticsMainWindow())
        {
            // Calling EnableServiceFunctions directly skips the login and checks only what it
            // switches on.
            Call(window, "EnableServiceFunctions");

            Assert.Equal(4, Field<FlowLayoutPanel>(window, "tabButtonsLayout").Controls.GetChildIndex(Field<Button>(window, "buttonProduction")));
            Assert.Contains(Field<TabPage>(window, "tabProduction"), Field<TabControl>(window, "tabContentTabControl").TabPages.Cast<TabPage>());
            Assert.Equal(new[] { "Last Read Values", "Ceiling Hoist 200", "Ceiling Hoist 250 PT" },
                Field<ComboBox>(window, "entryTypeSelection").Items.Cast<ProductionData>().Select(p => p.Name));
            Assert.True(Field<Button>(window, "btnResetService").TabStop);
        }
    }

    // The step shown once the connect worker has reported back, after a click on Confirm if asked,
    // then the step list.
    static string[] CalibrationAfterConnect(CalibrationData calibData, bool confirm, params string[] state)
    {
        using (new SimulatedHoist(state))
        {
            Hoist hoist = new Hoist();
            using (CalibrationDialog dialog = new CalibrationDialog(hoist, calibData))
            {
                Label step = Field<Label>(dialog, "labelCurrentStep");
                // DoEvents lets the connect worker's reports, handled on the UI thread, update the
                // label. After five seconds the loop gives up, and the label may still read
                // Connect To Lift.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (step.Text == "Connect To Lift" && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                if (confirm)
                {
                    Call(dialog, "btnConfirm_Click", null, EventArgs.Empty);
                }
                hoist.Disconnect();
                return new[] { step.Text }.Concat(Field<Control>(dialog, "layoutSteps").Controls.Cast<Control>().Select(c => c.Text)).ToArray();
            }
        }
    }

    [Fact]
    public void CalibrationLeavesConnectForLowerLiftOnlyWithTheSwlInRange()
    {
        // With SWL 250 the dialog moves on to Lower Lift; with no SWL line at all it stops at SWL
        // Missing.
        Assert.Equal("Lower Lift", CalibrationAfterConnect(new CalibrationData(), false, "SWL_TYPE 250")[0]);
        Assert.Equal("SWL Missing", CalibrationAfterConnect(new CalibrationData(), false, "MODEL_STRING_TYPE Ceiling Hoist 200")[0]);
    }

    [Fact]
    public void CalibrationMarksLowerLiftDoneWhenConfirmedAndWhenResumedWithinTheHour()
    {
        // Both dialogs get the same CalibrationData, which lets the second one resume with Lower
        // Lift already done, matching the confirmed run step for step.
        CalibrationData calibData = new CalibrationData();
        string[] confirmed = CalibrationAfterConnect(calibData, true, "SWL_TYPE 250");
        string[] resumed = CalibrationAfterConnect(calibData, false, "SWL_TYPE 250");

        // Element 0 is the current step; the rest are the numbered step labels.
        Assert.Equal(new[] { "Add First Weight", "1. Connect To Lift", "2. Lower Lift - Done", "3. Add First Weight" }, confirmed.Take(4));
        Assert.Equal(confirmed, resumed);
    }
}
