/*
 * Runs a hoist load calibration as a wizard: connect and read the safe working load (SWL), lower
 * the lift, then attach, raise, measure and lower two known weights, and finally write derived
 * current thresholds and a weight factor to the hoist. updateToStep is the only place that enters
 * a state and sets the labels and buttons for it, while btnConfirm_Click records the current
 * step's data and usually advances by one enum value. A background worker makes the connection and
 * hands its result back to the UI thread. Jogging the lift uses mouse down/up on the move buttons
 * plus a 500 ms timer that repeats the pressed message. Finished steps are timestamped in the
 * shared CalibrationData, so a later run with the same data within an hour can resume past them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using HoistStatisticsTool.Communication;
using HoistStatisticsTool.Data;

using System.IO.Ports;
using System.ComponentModel;

namespace HoistStatisticsTool.Dialogs
{
    internal partial class CalibrationDialog : Form
    {
        /// <summary>
        /// Connection used for reading the SWL and average current, sending jog button messages and
        /// writing the final values; it is disconnected when the dialog closes.
        /// </summary>
        HoistStatisticsTool.Communication.Hoist hoist;


        /// <summary>
        /// Safe working load read by the connect worker. It is written before the worker posts the
        /// move to Lower_Lift, so calculateCurrents sees it on every later step.
        /// </summary>
        double SWL;
        /// <summary>
        /// Average currents for the two weights, either measured on Confirm or restored from
        /// CalibData by the resume logic in updateToStep.
        /// </summary>
        double FirstWeightCurrent;
        double SecondWeightCurrent;

        /// <summary>
        /// Weights in kg taken from the NumericUpDown on the two Add steps, or restored from
        /// CalibData.
        /// </summary>
        private uint FirstWeightKg;
        private uint SecondWeightKg;
        /// <summary>
        /// Line fitted by calculateCurrents: current = slope * kg + offset.
        /// </summary>
        private double AmpereKgFactor_Slope;
        private double AmpereKgFactor_Offset;
        /// <summary>
        /// Thresholds derived from that line; they are written to the hoist in tenths of the value
        /// on Confirm_Changes.
        /// </summary>
        private double Load40KgCurrent;
        private double Load120KgCurrent;
        private double LoadSWLCurrent;
        /// <summary>
        /// Value from calculateCurrents; it is divided by 5 before being written to the hoist.
        /// </summary>
        private double CalibValue;

        /// <summary>
        /// Persisted step results shared with the caller; the Time fields decide which steps
        /// updateToStep may skip.
        /// </summary>
        private CalibrationData CalibData;

        /// <summary>
        /// State shown right now; set only by updateToStep, and also read by the connect worker on
        /// its own thread.
        /// </summary>
        private DialogState currentStep;
        private bool isCanceled;
        /// <summary>
        /// Toggled on each timer tick to alternate the held button's colour.
        /// </summary>
        private bool blinkState;
        /// <summary>
        /// Move button currently held down, or null; the timer sends repeated pressed messages for
        /// it.
        /// </summary>
        private Button activeButton;

        /// <summary>
        /// The numeric values carry meaning: states 0 to 10 match the label indices in the step
        /// list, "+1" moves to the next step, and ordering comparisons decide resume and restart
        /// behaviour. Negative values are error states kept out of the list, and Close_Dialog is a
        /// sentinel that closes the form.
        /// </summary>
        private enum DialogState
        {
            No_Communnication = -3,
            SWL_Missing = -2,
            Connect_To_Lift = 0,
            Lower_Lift = 1,
            Add_First_Weight = 2,
            Raise_First_Weight = 3,
            Measure_First_Weight = 4,
            Lower_First_Weight = 5,
            Add_Second_Weigth = 6,
            Raise_Second_Weight = 7,
            Measure_Second_Weight = 8,
            Lower_Second_Weight = 9,
            Confirm_Changes = 10,
            Close_Dialog = 11
        }

        /// <summary>
        /// Requires the same CalibrationData instance across runs for resuming to work; the hoist
        /// may be connected or not.
        /// </summary>
        internal CalibrationDialog(Communication.Hoist hoist, CalibrationData calibData)
        {
            this.hoist = hoist;

            InitializeComponent();
            CalibData = calibData;
            // Replaces the two placeholder labels from the designer with one label per real step,
            // so later index lookups line up with enum values.
            addStepsToList();
            // The connect worker reports back through BeginInvoke, which needs the window handle.
            CreateHandle();
            // Starts the connect worker right away; the timer is enabled only afterwards so jog
            // ticks run against a state that has been set up.
            updateToStep(DialogState.Connect_To_Lift);
            periodicTimer.Enabled = true;
        }



        /// <summary>
        /// Builds "1. Connect To Lift" through "11. Confirm Changes". Enum.GetValues returns values
        /// in ascending unsigned order, so the kept states 0..10 arrive in enum order and label
        /// index i equals state value i; the label number is therefore value + 1 (Lower_Lift = 1
        /// becomes "2.").
        /// </summary>
        private void addStepsToList()
        {
            uint stepCounter = 0;
            layoutSteps.Controls.Clear();
            foreach (DialogState state in Enum.GetValues(typeof(DialogState)))
            {
                // Negative error states and the Close_Dialog sentinel are not user steps and get
                // no label.
                if (state >= DialogState.Connect_To_Lift && state != DialogState.Close_Dialog)
                {
                    stepCounter++;
                    String step = StateToDisplayString(state);
                    Label itemText = new Label();
                    itemText.Text = String.Format("{0}. {1}", stepCounter, step);
                    itemText.AutoSize = true;

                    layoutSteps.Controls.Add(itemText);
            }
        }
            // Forces a relayout because the label count changed after InitializeComponent.
            layoutMain.PerformLayout();
        }

        /// <summary>
        /// Sets the text of the step label at the given index, which callers pass as an enum value;
        /// an index with no label changes nothing.
        /// </summary>
        private void updateItemTextInList(int index, String text)
        {
            foreach (Control control in layoutSteps.Controls)
            {
                if (layoutSteps.Controls.IndexOf(control) == index)
                {
                    control.Text = text;
                }
            }
        }

        /// <summary>
        /// "Measure_First_Weight" becomes "Measure First Weight"; this text is used both for the
        /// list and the heading.
        /// </summary>
        private string StateToDisplayString(DialogState state)
        {
            return state.ToString().Replace('_', ' ');
        }

        /// <summary>
        /// Enters a state, first jumping forward past steps whose saved results are still within
        /// the time window, then configuring the labels, buttons and weight input for the resulting
        /// state. The negative error states and Connect_To_Lift skip the resume check.
        /// </summary>
        private void updateToStep(DialogState newState)
        {
            DialogState currentstate = newState;

            if (currentstate > DialogState.Connect_To_Lift)
            {
                // Each check passes only if that step was timestamped within the last 3600 s.
                Boolean calibValid_Lift = IsCalibrationTimeValid(CalibData.CSLowerLift.Time);
                Boolean calibValid_FirstWeight = IsCalibrationTimeValid(CalibData.CSFirstWeight.Time);
                Boolean calibValid_SecondWeight = IsCalibrationTimeValid(CalibData.CSSecondWeight.Time);

                // With all three steps fresh, the saved results are restored and currents
                // recomputed, so the wizard can go straight to Confirm_Changes; this happens only
                // when the requested state is before it.
                if (calibValid_Lift && calibValid_FirstWeight && calibValid_SecondWeight)
                {
                    if(currentstate < DialogState.Confirm_Changes)
                    {
                        FirstWeightKg = CalibData.CSFirstWeight.Weight;
                        FirstWeightCurrent = CalibData.CSFirstWeight.Current;

                        SecondWeightKg = CalibData.CSSecondWeight.Weight;
                        SecondWeightCurrent = CalibData.CSSecondWeight.Current;

                        calculateCurrents();

                        // Label numbers 2, 6 and 10 are the enum value + 1 of the states being
                        // marked.
                        updateItemTextInList(((int)(DialogState.Lower_Lift)), String.Format("{0}. {1} - Done", 2, StateToDisplayString(DialogState.Lower_Lift)));
                        updateItemTextInList(((int)(DialogState.Lower_First_Weight)), String.Format("{0}. {1} - Done", 6, StateToDisplayString(DialogState.Lower_First_Weight)));
                        updateItemTextInList(((int)(DialogState.Lower_Second_Weight)), String.Format("{0}. {1} - Done", 10, StateToDisplayString(DialogState.Lower_Second_Weight)));
                        newState = DialogState.Confirm_Changes;
                    }
                }
                else if(calibValid_Lift && calibValid_FirstWeight)
                {
                    if(currentstate < DialogState.Add_Second_Weigth)
                    {
                        FirstWeightKg = CalibData.CSFirstWeight.Weight;
                        FirstWeightCurrent = CalibData.CSFirstWeight.Current;
                        CalibData.ResetCalibrationStepSecondWeight();

                        updateItemTextInList(((int)(DialogState.Lower_Lift)), String.Format("{0}. {1} - Done", 2, StateToDisplayString(DialogState.Lower_Lift)));
                        updateItemTextInList(((int)(DialogState.Lower_First_Weight)), String.Format("{0}. {1} - Done", 6, StateToDisplayString(DialogState.Lower_First_Weight)));
                        newState = DialogState.Add_Second_Weigth;
                    }
                }
                else if(calibValid_Lift)
                {
                    if(currentstate < DialogState.Add_First_Weight)
                    {
                        CalibData.ResetCalibrationStepFirstWeight();
                        CalibData.ResetCalibrationStepSecondWeight();
                        updateItemTextInList(((int)(DialogState.Lower_Lift)), String.Format("{0}. {1} - Done", 2, StateToDisplayString(DialogState.Lower_Lift)));
                        newState = DialogState.Add_First_Weight;
                    }
                }
            }

            currentStep = newState;
            // Stops any jog in progress, since the timer sends moves only while activeButton is
            // set.
            activeButton = null;
            updateStepList(newState);
            labelCurrentStep.Text = StateToDisplayString(newState);
            // Hidden by default; only the two Add steps show the weight input again.
            layoutCalibrationWeight.Visible = false;
            // Reset here because the measure steps relabel Cancel as Retry.
            btnCancel.Text = "Cancel";

            switch (newState)
            {
                case DialogState.Connect_To_Lift:
                    labelCurrentStepInstruction.Text = "Connecting to lift.";
                    labelCurrentStepSecondaryInstruction.Text = "";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    btnConfirm.Enabled = true;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;

                    // Connecting may block, so it runs on a worker thread; Confirm stays enabled
                    // meanwhile.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_ConnectToLift);
                    worker.RunWorkerAsync();
                    break;

                case DialogState.Lower_Lift:
                    labelCurrentStepInstruction.Text = "Lower the lift until belt is all the way out.";
                    labelCurrentStepSecondaryInstruction.Text = "When lift is all the way down click the confirm button.";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    // Confirm stays disabled until a move button is released (btnMove_MouseUp), so
                    // the user must have moved the lift first.
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = true;
                    btnUp.Enabled = false;
                    break;

                case DialogState.Add_First_Weight:
                    labelCurrentStepInstruction.Text = "Attach the small weight to the lift. It is recommended that a weight of 40 Kg is used since this is the weight that defines a lift. If another weight is used adjust the value below.";
                    labelCurrentStepSecondaryInstruction.Text = "Click confirm when the weight is attached.";
                    labelCurrentStepSecondaryInstruction.Visible = true;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;
                    // Default suggestion only; Add_First_Weight's confirm reads whatever value the
                    // user leaves.
                    dataCalibrationWeight.Value = 40;
                    layoutCalibrationWeight.Visible = true;
                    break;

                case DialogState.Raise_First_Weight:
                    labelCurrentStepInstruction.Text = "Raise lift until there are approx 50 cm of band left.\r\n" +
                        "\r\nThis does not need to be done in a single motion and can involve up and down movement.";
                    labelCurrentStepSecondaryInstruction.Text = "When the lift is in position click the Confirm button.";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    // Up and Down are both enabled here, because positioning may take several
                    // moves.
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = true;
                    btnUp.Enabled = true;
                    break;

                case DialogState.Measure_First_Weight:
                    labelCurrentStepInstruction.Text = "Raise lift until the top is reached.\r\n" +
                        "\r\nThis should be done in a single motion. If you need to interupt the movement then the step needsto be started again.";
                    labelCurrentStepSecondaryInstruction.Text = "If the lift reached the top click the Confirm button. Otherwise click the Retry button.";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = false;
                    // Only Up is allowed. btnMove_MouseUp disables it again after the first
                    // release, so the measured run is one continuous lift.
                    btnUp.Enabled = true;
                    // During a measure step, closing the form is intercepted by dialogClosing and
                    // steps back to the raise step, which makes this button act as a retry.
                    btnCancel.Text = "Retry";
                    break;

                case DialogState.Lower_First_Weight:
                    labelCurrentStepInstruction.Text = "Lower the lift and remove the weight.";
                    labelCurrentStepSecondaryInstruction.Text = "When lift is all the way down click the confirm button.";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = true;
                    btnUp.Enabled = false;
                    break;

                case DialogState.Add_Second_Weigth:
                    labelCurrentStepInstruction.Text = "Attach the larger weight to the lift. Adjust the value to match the weight being used.";
                    labelCurrentStepSecondaryInstruction.Text = "Click confirm when the weight is attached.";
                    labelCurrentStepSecondaryInstruction.Visible = true;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;
                    dataCalibrationWeight.Value = 220;
                    layoutCalibrationWeight.Visible = true;
                    break;

                case DialogState.Raise_Second_Weight:
                    labelCurrentStepInstruction.Text = "Raise lift until there are approx 50 cm of band left.\r\n" +
                        "\r\nThis does not need to be done in a single motion and can involve up and down movement.";
                    labelCurrentStepSecondaryInstruction.Text = "When the lift is in position click the Confirm button.";
                    labelCurrentStepSecondaryInstruction.Visible = true;
                    btnDown.Enabled = true;
                    btnUp.Enabled = true;
                    layoutCalibrationWeight.Visible = false;
                    btnConfirm.Enabled = false;
                    break;

                case DialogState.Measure_Second_Weight:
                    labelCurrentStepInstruction.Text = "Raise lift until the top is reached.\r\n" +
                        "\r\nThis should be done in a single motion. If you need to interupt the movement then the step needs to be started again.";
                    labelCurrentStepSecondaryInstruction.Text = "If the lift reached the top click the Confirm button. Otherwise click the Retry button.";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = false;
                    btnUp.Enabled = true;
                    btnCancel.Text = "Retry";
                    break;

                case DialogState.Lower_Second_Weight:
                    labelCurrentStepInstruction.Text = "Lower the lift and remove the weight.";
                    labelCurrentStepSecondaryInstruction.Text = "When lift is all the way down click the confirm button.";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = true;
                    btnUp.Enabled = false;
                    break;
                case DialogState.Confirm_Changes:
                    // Shows the values calculateCurrents produced, which either the second
                    // measurement or the resume restore computed.
                    labelCurrentStepInstruction.Text = "Measured Current was " + FirstWeightCurrent + " and " + SecondWeightCurrent + " A" +
                        "\nThe SWL Current will be set to: " + LoadSWLCurrent +"A" +
                        "\nThe 120kg Current will be set to: " + Load120KgCurrent+"A" +
                        "\nThe 40kg Current will be set to: " + Load40KgCurrent+"A" +
                        "\nThe weight calibration factor will be set to: " + AmpereKgFactor_Slope;
                    labelCurrentStepSecondaryInstruction.Text = "Click Confirm to apply the new calibration or Cancel to leave the current calibration value.";
                    labelCurrentStepSecondaryInstruction.Visible = true;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;
                    break;
                // Confirm from here goes back to Connect_To_Lift and starts a new connection
                // attempt.
                case DialogState.No_Communnication:
                    labelCurrentStepInstruction.Text = "Unable to communicate with lift. Make sure USB cable is connected.";
                    labelCurrentStepSecondaryInstruction.Text = "Click Confirm to try again. Otherwise click Cancel.";
                    labelCurrentStepSecondaryInstruction.Visible = true;
                    btnConfirm.Enabled = true;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;
                    break;
                case DialogState.SWL_Missing:
                    labelCurrentStepInstruction.Text = "Unable to get value for safe working load (SWL) or SWL is not valid. You may need to program lift again.";
                    labelCurrentStepSecondaryInstruction.Text = "";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    // No way forward: only Cancel remains, since Confirm is disabled.
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;
                    break;
                default:
                    labelCurrentStepInstruction.Text = "Unknown";
                    labelCurrentStepSecondaryInstruction.Text = "Unknown";
                    labelCurrentStepSecondaryInstruction.Visible = false;
                    btnConfirm.Enabled = false;
                    btnDown.Enabled = false;
                    btnUp.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It connects if needed, then accepts the SWL only if it
        /// lies within the weight input's 10..500 bounds. Every outcome is posted to the UI thread,
        /// because updateToStep touches controls.
        /// </summary>
        private void worker_ConnectToLift(object sender, DoWorkEventArgs e)
        {
            DialogState nextState;
            if (!hoist.IsConnected)
            {
                hoist.AutoConnect();
            }

            if (hoist.IsConnected)
            {
                LiftDataItemDouble configValue = (hoist.GetDataItem(ConfigMessage.SWL_TYPE) as LiftDataItemDouble);
                // Treats a missing or non-double item like an out-of-range value.
                if (configValue == null || configValue.Value < (double)dataCalibrationWeight.Minimum || configValue.Value > (double)dataCalibrationWeight.Maximum)
                {
                    nextState = DialogState.SWL_Missing;
                }
                else
                {
                    // currentStep is Connect_To_Lift while this runs, so this is Lower_Lift, which
                    // updateToStep may then advance further by resuming.
                    nextState = currentStep + 1;
                    SWL = configValue.Value;
                }
            }
            else
            {
                nextState = DialogState.No_Communnication;
            }

            layoutMain.BeginInvoke((System.Threading.ThreadStart)(() => updateToStep(nextState)));
        }

        /// <summary>
        /// Highlights the label whose index equals the state value and enables it and all earlier
        /// ones. For negative error states no label matches, so all are disabled and unhighlighted.
        /// </summary>
        private void updateStepList(DialogState state)
        {
            int index = (int)state;
            int i = 0;
            foreach (Control control in layoutSteps.Controls)
            {
                control.BackColor = (i == index) ? System.Drawing.Color.LightGray : System.Drawing.Color.Transparent;
                control.Enabled = (i <= index);
                i++;
            }
            // Restart is offered only once connected; it is also disabled in the error states.
            btnRestart.Enabled = (state > DialogState.Connect_To_Lift);
        }

        /// <summary>
        /// First stores the result of the step being confirmed, then picks the next state: retry
        /// connection after a failure, close after SWL_Missing, otherwise the next enum value.
        /// Reaching Close_Dialog, which happens after Confirm_Changes, closes the form.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            DialogState nextState;
            switch (currentStep)
            {
                case DialogState.Lower_Lift:
                    // Timestamping the step lets updateToStep skip it for the next hour.
                    CalibData.CSLowerLift.Time = GetSecondsFromEpoch();
                    updateItemTextInList((int)(DialogState.Lower_Lift), String.Format("{0}. {1} - Done", 2, StateToDisplayString(DialogState.Lower_Lift)));
                    break;
                case DialogState.Add_First_Weight:
                    FirstWeightKg = (uint)dataCalibrationWeight.Value;
                    break;
                case DialogState.Measure_First_Weight:
                    // Current averaged by the hoist over the single lift that just ended.
                    FirstWeightCurrent = (hoist.GetDataItem(ConfigMessage.GET_AVERAGE_CURRENT_TYPE) as LiftDataItemDouble).Value;
                    break;
                case DialogState.Lower_First_Weight:
                    // Weight, current and time are committed together only once the lift is
                    // lowered, so a resume restores a complete step.
                    CalibData.CSFirstWeight.Time = GetSecondsFromEpoch();
                    CalibData.CSFirstWeight.Weight = FirstWeightKg;
                    CalibData.CSFirstWeight.Current = FirstWeightCurrent;
                    updateItemTextInList( ((int)(DialogState.Lower_First_Weight)), String.Format("{0}. {1} - Done", 6, StateToDisplayString(DialogState.Lower_First_Weight)));
                    break;
                case DialogState.Add_Second_Weigth:
                    SecondWeightKg = (uint)dataCalibrationWeight.Value;
                    break;
                case DialogState.Measure_Second_Weight:
                    SecondWeightCurrent = (hoist.GetDataItem(ConfigMessage.GET_AVERAGE_CURRENT_TYPE) as LiftDataItemDouble).Value;
                    // Both points are known now, so the results are ready for the Confirm_Changes
                    // summary.
                    calculateCurrents();
                    break;
                case DialogState.Lower_Second_Weight:
                    CalibData.CSSecondWeight.Time = GetSecondsFromEpoch();
                    CalibData.CSSecondWeight.Weight = SecondWeightKg;
                    CalibData.CSSecondWeight.Current = SecondWeightCurrent;
                    updateItemTextInList(((int)(DialogState.Lower_Second_Weight)), String.Format("{0}. {1} - Done", 10, StateToDisplayString(DialogState.Lower_Second_Weight)));
                    break;
                case DialogState.Confirm_Changes:

                    // Values are sent in tenths. Convert.ToUInt32 rounds to the nearest integer,
                    // so 4.2 A becomes 42, and it throws OverflowException if the result is
                    // outside the uint range.
                    hoist.SetIntegerValue(ConfigMessage.LOAD_40KG_CURRENT_TYPE, Convert.ToUInt32(Load40KgCurrent * 10));
                    hoist.SetIntegerValue(ConfigMessage.LOAD_120KG_CURRENT_TYPE, Convert.ToUInt32(Load120KgCurrent* 10));
                    hoist.SetIntegerValue(ConfigMessage.LOAD_SWL_CURRENT_TYPE, Convert.ToUInt32(LoadSWLCurrent * 10));
                    hoist.SetIntegerValue(ConfigMessage.WEIGHT_CALIBRATION_TYPE, Convert.ToUInt32(CalibValue / 5));
                    hoist.SetDateValue(ConfigMessage.CALIBRATION_DATE_TYPE, DateTime.Now);
                    // Clears saved progress so a finished calibration is not offered for resuming,
                    // and removes the "Done" markers.
                    CalibData.ResetAllCalibrationData();
                    updateItemTextInList(((int)(DialogState.Lower_Lift)), String.Format("{0}. {1}", 2, StateToDisplayString(DialogState.Lower_Lift)));
                    updateItemTextInList(((int)(DialogState.Lower_First_Weight)), String.Format("{0}. {1}", 6, StateToDisplayString(DialogState.Lower_First_Weight)));
                    updateItemTextInList(((int)(DialogState.Lower_Second_Weight)), String.Format("{0}. {1}", 10, StateToDisplayString(DialogState.Lower_Second_Weight)));
                    break;
            }

            switch (currentStep)
            {
                case DialogState.No_Communnication:
                    nextState = DialogState.Connect_To_Lift;
                    break;
                case DialogState.SWL_Missing:
                    nextState = DialogState.Close_Dialog;
                    break;
                default:
                    nextState = currentStep + 1;
                    break;
            }
            // Close raises FormClosing; from Confirm_Changes that disconnects the hoist.
            if (nextState >= DialogState.Close_Dialog)
            {
                Close();
            }
            else
            {
                updateToStep(nextState);
            }
        }

        /// <summary>
        /// Drops all saved progress and starts again at Lower_Lift, skipping Connect_To_Lift, so
        /// the SWL read earlier is kept.
        /// </summary>
        private void btnRestart_Click(object sender, EventArgs e)
        {
            CalibData.ResetAllCalibrationData();
            updateItemTextInList(((int)(DialogState.Lower_Lift)), String.Format("{0}. {1}", 2, StateToDisplayString(DialogState.Lower_Lift)));
            updateItemTextInList(((int)(DialogState.Lower_First_Weight)), String.Format("{0}. {1}", 6, StateToDisplayString(DialogState.Lower_First_Weight)));
            updateItemTextInList(((int)(DialogState.Lower_Second_Weight)), String.Format("{0}. {1}", 10, StateToDisplayString(DialogState.Lower_Second_Weight)));
            updateToStep(DialogState.Lower_Lift);
        }


        /// <summary>
        /// A close attempt during a measure step is cancelled and the wizard goes back one state to
        /// the matching raise step so the measurement can be repeated. Any other close disconnects
        /// the hoist.
        /// </summary>
        private void dialogClosing(object sender, FormClosingEventArgs e)
        {
            if (currentStep == DialogState.Measure_First_Weight ||
                currentStep == DialogState.Measure_Second_Weight)
            {
                e.Cancel = true;
               updateToStep(currentStep - 1);
            }
            else
            { 
                if (hoist.IsConnected)
                {
                    hoist.Disconnect();
                }
            }
        }

        /// <summary>
        /// Fits a line through the two (kg, A) points, adds a fixed 1.2 A to the offset, and
        /// evaluates the line at 40 kg, 120 kg and the SWL, capping the SWL current at 16 A. It
        /// expects SecondWeightKg greater than FirstWeightKg, since the kg difference is taken in
        /// unsigned arithmetic. Example: 40 kg at 3.0 A and 220 kg at 7.5 A give slope 0.025 and
        /// offset 7.5 - 5.5 + 1.2 = 3.2, so 4.2 A at 40 kg, 6.2 A at 120 kg and 8.2 A at an SWL of
        /// 200.
        /// </summary>
        private void calculateCurrents()
        {
            double modelBrushlessCurrentOffset = 1.2;

            AmpereKgFactor_Slope = (SecondWeightCurrent - FirstWeightCurrent) / (SecondWeightKg - FirstWeightKg);
            AmpereKgFactor_Offset = SecondWeightCurrent - (AmpereKgFactor_Slope * SecondWeightKg) + modelBrushlessCurrentOffset;
            Load40KgCurrent = (AmpereKgFactor_Slope * 40) + AmpereKgFactor_Offset;
            Load120KgCurrent = (AmpereKgFactor_Slope * 120) + AmpereKgFactor_Offset;
            LoadSWLCurrent = (AmpereKgFactor_Slope * SWL) + AmpereKgFactor_Offset;
            if( LoadSWLCurrent > 16.0)
            {
                LoadSWLCurrent = 16.0;
            }
            // Uses only the second point. With 220 kg at 7.5 A this is 10950 / 69.5 ≈ 157.55,
            // which is written as 32 after dividing by 5 and rounding.
            CalibValue = ((50 * SecondWeightKg) - 50) / ((SecondWeightCurrent * 10) - 5.5);

        }

        /// <summary>
        /// Fires every 500 ms. Both move buttons get their normal colour back first, so a released
        /// button stops blinking. While a button is held, its colour alternates and a pressed
        /// message for its direction is repeated on each tick.
        /// </summary>
        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            btnDown.BackColor = System.Drawing.SystemColors.Control;
            btnUp.BackColor = System.Drawing.SystemColors.Control;
            if (activeButton != null)
            {
                activeButton.BackColor = blinkState ? SystemColors.ControlDark : SystemColors.ControlLight;
                blinkState = !blinkState;

                if (activeButton == btnDown)
                {
                    hoist.SendButtonMessage(MessageType.TYPE_BUTTON_PRESSED, Communication.ButtonMessage.BUTTON_DOWN);
                }
                if (activeButton == btnUp)
                {
                    hoist.SendButtonMessage(MessageType.TYPE_BUTTON_PRESSED, Communication.ButtonMessage.BUTTON_UP);
                }
            }
        }

        /// <summary>
        /// Only records the held button; the first pressed message goes out on the next timer tick,
        /// up to 500 ms later.
        /// </summary>
        private void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            Button button = (Button)sender;
            activeButton = button;
        }


        /// <summary>
        /// Sends a single released message for the held direction, then reveals the step's
        /// follow-up instruction and enables Confirm, since the user has now moved the lift.
        /// </summary>
        private void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            if (activeButton != null)
            {
                hoist.SendButtonMessage(MessageType.TYPE_BUTTON_RELEASED, (activeButton == btnDown) ? Communication.ButtonMessage.BUTTON_DOWN : Communication.ButtonMessage.BUTTON_UP);
                activeButton = null;
                labelCurrentStepSecondaryInstruction.Visible = true;
                btnConfirm.Enabled = !isCanceled;
                // In measure steps one release ends the attempt: Up is disabled, so further
                // movement requires Retry.
                if (currentStep == DialogState.Measure_First_Weight ||
                    currentStep == DialogState.Measure_Second_Weight)
                {
                    btnUp.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Current UTC time as whole seconds since 1970-01-01, truncated to uint.
        /// </summary>
        private uint GetSecondsFromEpoch()
        {
            return (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// True while now is at most one hour after the stored time. For example, a step stored at
        /// 1,000,000 stays valid through 1,003,600.
        /// </summary>
        private Boolean IsCalibrationTimeValid(uint CalibrationTime)
        {
            uint CalibWindow = 3600;
            return GetSecondsFromEpoch() <= CalibrationTime + CalibWindow;
        }
    }
}
