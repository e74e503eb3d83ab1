/*
 * Drives a function-generator panel. On load it shows the device's stored frequency, level,
 * waveform and output states; the user then sets frequency and amplitude by knob, spin box or
 * range buttons, and each change goes out through Program.MainForm.SendData with a command code.
 * Frequency is held in two forms that the handlers keep in step: ChangeFreq holds a number in the
 * unit chosen in Multiple, while FreqKnob and the value sent hold tenths of a hertz. The shared
 * fields range and g_ucStep record the current unit band and step choice, and each band change
 * rebuilds the Step list and remaps the step. Turning a knob or clicking a spin arrow only updates
 * the fields; values are sent on a changed mouse-up, on Enter, or from the range buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Base;
using GSctrls0100.IndustrialCtrls.Leds;
using GSctrls0100.IndustrialCtrls.Knobs;
using TB.Instruments;

namespace Test_Bulk
{
    public partial class FunctionGenerator : Form
    {
        /// <summary>
        /// Waveform drawn by panel1_Paint; Load sets it from ucWaveform through the Wave property.
        /// </summary>
        SignalType Waveform;
        /// <summary>
        /// Knob values at the last send, so a mouse-up with no movement sends nothing.
        /// </summary>
        float LastLevelValue;
        float LastFreqValue;

        /// <summary>
        /// Unit band of ChangeFreq: 1 is Hz, 2 is kHz below 10, 3 is 10 to 100 kHz, 4 is 100 kHz
        /// and up, and 5 is MHz. It stays 0 until Multiple is first selected. The step remap uses
        /// the band number as a decade offset.
        /// </summary>
        int range;
        /// <summary>
        /// Snapshots of the level and frequency fields at the last mouse-up or send; the mouse-up
        /// handlers send only when the field differs from its snapshot.
        /// </summary>
        decimal numvalueL;
        decimal numvalueF;

        /// <summary>
        /// Command codes passed as the second SendData argument. Every call passes
        /// FUNCTION_RESET_CODE as the third.
        /// </summary>
        const int FUNCTION_RESET_CODE = 0;
        const int FREQUENCY_SEND_CODE = 2;
        const int LEVEL_SEND_CODE = 3;
        const int WAVEFORM_SEND_CODE = 5;
        const int OUTPUT_SEND_CODE = 6;
        const int TTL_SEND_CODE = 7;

        /// <summary>
        /// Data values sent with WAVEFORM_SEND_CODE, also matched against ucWaveform in Load.
        /// </summary>
        const uint SINE_WAVE = 0;
        const uint TRIANGLE_WAVE = 1;
        const uint SQUARE_WAVE = 2;

        const uint STATE_OFF = 0;
        const uint STATE_ON = 1;

        /// <summary>
        /// Index of the selected entry in the Step list, 0 to 3, kept so a band change can remap
        /// it.
        /// </summary>
        int g_ucStep;

        /// <summary>
        /// State read by Load, the paint handler and the readout TextChanged handlers.
        /// FreqRead_TextChanged copies ulFrequency straight into FreqKnob, so it uses the knob's
        /// 0.1 Hz scale. usLevel is in 0.1 Vpp units: Load shows 25 as 2.5 Vpp. ucOnOff and
        /// ucTTLOnOff use 1 for on.
        /// </summary>
        public static uint ulFrequency;
        public static float usLevel;
        public static byte ucWaveform;
        public static byte ucOnOff;
        public static byte ucTTLOnOff;

        /// <summary>
        /// Panel width is divided by Nper to get the span whose reciprocal becomes the preview
        /// frequency, so with 1 one period spans the plot.
        /// </summary>
        int Nper = 1;

        public FunctionGenerator()
        {
            InitializeComponent();
            // Step is selected first, while range is still 0, so its handler matches no band and
            // leaves Increment alone. Selecting Multiple next sets range to 1, reloads the Hz step
            // list and reselects step 0.
            Step.SelectedIndex = 0;
            Multiple.SelectedIndex = 0;
            // Initial snapshots so the first mouse-up on an unchanged field sends nothing.
            numvalueF = ChangeFreq.Value;
            numvalueL = ChangeLevel.Value;
            // Mono's arrow buttons raise no MouseUp on the field; releasing one ends their mouse
            // capture, which is taken as the left-button mouse-up.
            ChangeFreq.Controls[0].MouseCaptureChanged += delegate { ChangeFreq_MouseUp(ChangeFreq, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); };
            ChangeLevel.Controls[0].MouseCaptureChanged += delegate { ChangeLevel_MouseUp(ChangeLevel, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); };
        }

        /// <summary>
        /// Public wrappers over the designer controls let code outside the form read and set
        /// readouts, LEDs and toggle states.
        /// </summary>
        public string ResultBoxText
        {
            get { return ResultBox.Text; }
            set { ResultBox.Text = value; }
        }

        public string FreqReadText
        {
            get { return FreqRead.Text; }
            set { FreqRead.Text = value; }
        }

        public string TimeReadText
        {
            get { return TimeRead.Text; }
            set { TimeRead.Text = value; }
        }

        public string LevelReadText
        {
            get { return LevelRead.Text; }
            set { LevelRead.Text = value; }
        }

        public string tsStatusText
        {
            get { return tsStatus.Text; }
            set { tsStatus.Text = value; }
        }

        public bool OutputOnOffState
        {
            get { return OutputOnOff.Checked; }
            set { OutputOnOff.Checked = value; }
        }

        public Color LedFOnOffState
        {
            get { return LedOnOff.LedColor; }
            set { LedOnOff.LedColor = value; }
        }

        public LBLed.LedState LedOnOffState
        {
            get { return LedOnOff.State; }
            set { LedOnOff.State = value; }
        }

        public LBLed.LedState LedTTLState
        {
            get { return LedTTL.State; }
            set { LedTTL.State = value; }
        }

        public bool TTLOnOffState
        {
            get { return TTLOnOff.Checked; }
            set { TTLOnOff.Checked = value; }
        }

        public Color LedTTLOnOffState
        {
            get { return LedTTL.LedColor; }
            set { LedTTL.LedColor = value; }
        }

        public bool SineState
        {
            get { return ButtonSine.Checked; }
            set { ButtonSine.Checked = value; }
        }

        public bool TriangleState
        {
            get { return ButtonTriangle.Checked; }
            set { ButtonTriangle.Checked = value; }
        }

        public bool SquareState
        {
            get { return ButtonSquare.Checked; }
            set { ButtonSquare.Checked = value; }
        }

        public SignalType Wave
        {
            get { return Waveform; }
            set { Waveform = value; }
        }

        private void FunctionGenerator_Load(object sender, EventArgs e)
        {
            // Without a connected device the form keeps its designer defaults.
            if (PB507.DevConnected)
            {
                try
                {
                    // A zero ulFrequency makes the period division throw; the empty catch then
                    // skips all remaining restore steps.
                    FreqRead.Text = PB507.DisplayFrequency(FreqRead.Text, ulFrequency);
                    TimeRead.Text = PB507.DisplayPeriod(TimeRead.Text, 10000000000 / ulFrequency);
                    // usLevel is in tenths of a volt: 25 shows as 2.5 Vpp.
                    LevelRead.Text = string.Format("{0:F1} Vpp", usLevel / 10);

                    if (ucWaveform == SINE_WAVE) //Sine
                    {
                        // Setting Checked in code raises no Click, so restoring the buttons sends
                        // no waveform command back to the device.
                        SineState = true;
                        Wave = SignalType.Sine;
                    }
                    else if (ucWaveform == TRIANGLE_WAVE) //Triangle
                    {
                        TriangleState = true;
                        Wave = SignalType.Triangle;
                    }
                    else if (ucWaveform == SQUARE_WAVE) //Square
                    {
                        SquareState = true;
                        Wave = SignalType.Square;
                    }

                    if (ucOnOff == 1)
                    {
                        // As with the waveform buttons, setting Checked here raises no Click, so
                        // no output command is sent.
                        OutputOnOffState = OutputOnOff.Checked = true;
                        LedOnOffState = LBLed.LedState.On;
                        LedFOnOffState = Color.GreenYellow;
                    }
                    else
                    {
                        OutputOnOffState = OutputOnOff.Checked = false;
                        LedOnOffState = LBLed.LedState.Off;
                    }

                    if(ucTTLOnOff == 1)
                    {
                        TTLOnOffState = TTLOnOff.Checked = true;
                        LedTTLState = LBLed.LedState.On;
                        LedTTLOnOffState = Color.GreenYellow;
                    }
                    else
                    {
                        TTLOnOffState = TTLOnOff.Checked = false;
                        LedTTLState = LBLed.LedState.Off;
                    }

                    // Snapshots are retaken after the restore so the next mouse-up compares
                    // against the restored fields.
                    numvalueF = ChangeFreq.Value;
                    numvalueL = ChangeLevel.Value;

                    // Repaints the preview with the restored waveform, level and output state.
                    panel1.Refresh();
                }
                catch
                {

                }
            }
        }

        private void lbButtonSine_Click(object sender, EventArgs e)
        {
            // A false return from SendData is reported in ResultBox as offline mode. The waveform
            // buttons do not change the Waveform field, so the preview is not redrawn here.
            if (Program.MainForm.SendData(SINE_WAVE, WAVEFORM_SEND_CODE, FUNCTION_RESET_CODE) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void lbButtonTriangle_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.SendData(TRIANGLE_WAVE, WAVEFORM_SEND_CODE, FUNCTION_RESET_CODE) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void lbButtonSquare_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.SendData(SQUARE_WAVE, WAVEFORM_SEND_CODE, FUNCTION_RESET_CODE) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        /// <summary>
        /// Wired to Click. A button-style CheckBox has already toggled Checked when Click fires, so
        /// the branch follows the new state. Turning on only recolours the LED; turning off sets
        /// its state to Off.
        /// </summary>
        private void FunctionOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (OutputOnOff.Checked)
            {
                LedOnOff.LedColor = Color.GreenYellow;
                
                if (Program.MainForm.SendData(STATE_ON, OUTPUT_SEND_CODE, FUNCTION_RESET_CODE) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
                OutputOnOff.Checked = true;
            }
            else
            {
                LedOnOffState = LBLed.LedState.Off;
                if (Program.MainForm.SendData(STATE_OFF, OUTPUT_SEND_CODE, FUNCTION_RESET_CODE) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
                OutputOnOff.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern as the output toggle, but sends TTL_SEND_CODE and drives LedTTL.
        /// </summary>
        private void TTLFOnOff_Click(object sender, EventArgs e)
        {
            if (TTLOnOff.Checked)
            {
                LedTTL.LedColor = Color.GreenYellow;

                if (Program.MainForm.SendData(STATE_ON, TTL_SEND_CODE, FUNCTION_RESET_CODE) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
                TTLOnOff.Checked = true;
            }
            else
            {
                LedTTL.State = LBLed.LedState.Off;
                if (Program.MainForm.SendData(STATE_OFF, TTL_SEND_CODE, FUNCTION_RESET_CODE) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
                TTLOnOff.Checked = false;
            }
        }

        private void ChangeFreqFunc_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, so the value is sent only on Enter and not on each keystroke.
            // Wired to KeyDown: Mono's NumericUpDown raises no KeyUp.
            if (e.KeyValue == '\r')
            {
                // In MHz the field is held to 1 at most, the top of the 1 MHz scale.
                if (ChangeFreq.Value > 1 && Multiple.SelectedIndex == 2)
                {
                    ChangeFreq.Value = 1;
                }

                SendFrequency();
                // Retaking the snapshot stops a following mouse-up from sending the same value
                // again.
                numvalueF = ChangeFreq.Value;
            }
        }

        private void FreqKnob_MouseUp(object sender, MouseEventArgs e)
        {
            // The knob updates the field as it turns, through FreqKnob_ChangeValue; only releasing
            // it at a new value sends.
            if(FreqKnob.Value != LastFreqValue)
            {
                LastFreqValue = FreqKnob.Value;

                SendFrequency();
                numvalueF = ChangeFreq.Value;
            }
        }


        private void ChangeLevelFunc_KeyDown(object sender, KeyEventArgs e)
        {
            // As for frequency, the level is sent only on Enter.
            if (e.KeyValue == '\r')
            {
                SendLevel();
            }
        }

        /// <summary>
        /// Releasing the knob sends only if it moved since the last send; turning it only updates
        /// ChangeLevel through LevelKnob_ChangeValue.
        /// </summary>
        private void LevelKnob_MouseUp(object sender, MouseEventArgs e)
        {
            if (LevelKnob.Value != LastLevelValue)
            {
                LastLevelValue = LevelKnob.Value;

                SendLevel();
            }
        }

        /// <summary>
        /// Sets the spin-box Increment to the chosen step, expressed in the field's current unit.
        /// For example, band 2 (kHz, 3 decimals) with index 2 ("0.1 KHz") gives 0.1. Band 5 lists
        /// only three steps, so index 3 has no MHz case. With range 0 no branch matches.
        /// </summary>
        private void Step_SelectedValueChanged(object sender, EventArgs e)
		{
			float result;
            float.TryParse(ChangeFreq.Text, out result);

            if(Step.SelectedIndex == 0) //0.1
            {
                g_ucStep = 0;
                if ((range == 1) || (range == 4))
                {
                    ChangeFreq.Increment = 0.1M;
                }
                else if (range == 2)
                {
                    ChangeFreq.Increment = 0.001M;
                }
                else if (range == 3)
                {
                    ChangeFreq.Increment = 0.01M;
                }
                else if (range == 5)
                {
                    ChangeFreq.Increment = 0.001M;
                }
            }
            else if(Step.SelectedIndex == 1) //1
            {
                g_ucStep = 1;
                if ((range == 1) || (range == 4))
                {
                    ChangeFreq.Increment = 1M;
                }
                else if (range == 2)
                {
                    ChangeFreq.Increment = 0.01M;
                }
                else if (range == 3)
                {
                    ChangeFreq.Increment = 0.1M;
                }
                else if (range == 5)
                {
                    ChangeFreq.Increment = 0.01M;
                }
            }
            else if(Step.SelectedIndex == 2) //10
            {
                g_ucStep = 2;
                if ((range == 1) || (range == 4))
                {
                    ChangeFreq.Increment = 10M;
                }
                else if (range == 2)
                {
                    ChangeFreq.Increment = 0.1M;
                }
                else if (range == 3)
                {
                    ChangeFreq.Increment = 1M;
                }
                else if (range == 5)
                {
                    ChangeFreq.Increment = 0.1M;
                }
            }
            else if(Step.SelectedIndex == 3) //100
            {
                g_ucStep = 3;
                if ((range == 1) || (range == 4))
                {
                    ChangeFreq.Increment = 100M;
                }
                else if (range == 2)
                {
                    ChangeFreq.Increment = 1M;
                }
                else if (range == 3)
                {
                    ChangeFreq.Increment = 10M;
                }
            }

		}

		/// <summary>
		/// Reconfigures ChangeFreq for the unit just chosen: decimals, step list, band and base
		/// Increment. The number in the field is kept as it is, so changing the unit rescales the
		/// frequency; for example 5.0 Hz becomes 5 kHz, which picks band 2.
		/// </summary>
		private void Multiple_SelectedValueChanged(object sender, EventArgs e)
		{
            float result;
            int range_old = range;
            int step_old = g_ucStep;

            float.TryParse(ChangeFreq.Text, out result);
            result = (float)ChangeFreq.Value;

            // Each pass restores the full maximum; only the MHz branch lowers it to 1.
            ChangeFreq.Maximum = 999999;
            if(Multiple.SelectedIndex == 0) //Hz
			 {
                 ChangeFreq.DecimalPlaces = 1;
                 Step.Items.Clear();
                 Step.Items.Insert(0, "0.1 Hz");
                 Step.Items.Insert(1, "1 Hz");
                 Step.Items.Insert(2, "10 Hz");
                 Step.Items.Insert(3, "100 Hz");
                 ChangeFreq.Increment = 0.1M;

                 range = 1;
             }
            else if(Multiple.SelectedIndex == 1) //kHz
            {
                if (result < 10)
                {
                    ChangeFreq.DecimalPlaces = 3;
                    Step.Items.Clear();
                    Step.Items.Insert(0, "0.001 KHz");
                    Step.Items.Insert(1, "0.01 KHz");
                    Step.Items.Insert(2, "0.1 KHz");
                    Step.Items.Insert(3, "1 KHz");
                    range = 2;
                    ChangeFreq.Increment = 0.001M;
                }
                else if ((result > 9.999) && (result < 100))
                {
                    ChangeFreq.DecimalPlaces = 2;
                    Step.Items.Clear();
                    Step.Items.Insert(0, "0.01 KHz");
                    Step.Items.Insert(1, "0.1 KHz");
                    Step.Items.Insert(2, "1 KHz");
                    Step.Items.Insert(3, "10 KHz");
                    range = 3;
                    ChangeFreq.Increment = 0.01M;
                }
                else if (result > 99.99)
                {
                    ChangeFreq.DecimalPlaces = 1;
                    Step.Items.Clear();
                    Step.Items.Insert(0, "0.1 KHz");
                    Step.Items.Insert(1, "1 KHz");
                    Step.Items.Insert(2, "10 KHz");
                    Step.Items.Insert(3, "100 KHz");
                    range = 4;
                    ChangeFreq.Increment = 0.1M;
                }

            }
            else if(Multiple.SelectedIndex == 2) //MHz
            {
                ChangeFreq.DecimalPlaces = 3;
                // MHz covers only the single value 1 MHz, so the field is pinned to 1.000 with a
                // maximum of 1.
                ChangeFreq.Value = 1.000M;
                Step.Items.Clear();
                Step.Items.Insert(0, "0.001 MHz");
                Step.Items.Insert(1, "0.01 MHz");
                Step.Items.Insert(2, "0.1 MHz");
                range = 5;
                ChangeFreq.Increment = 0.001M;
                ChangeFreq.Maximum = 1M;
            }

			// Both branches keep the step's size in hertz across a band change: step index + old
			// band − new band, clamped to 0..3. For example, 10 Hz (band 1, index 2) moving to
			// band 2 gives index 1, "0.01 KHz", still 10 Hz.
			if(range >= range_old)
			 {
                 g_ucStep = step_old + range_old - range;
                 if(g_ucStep < 0)
                 {
                     g_ucStep = 0;
                 }
                 else if(g_ucStep > 3)
                 {
                     g_ucStep = 3;
                 }
                    Step.SelectedIndex = g_ucStep;

             }
			else if(range < range_old)
			{
                 g_ucStep = step_old + range_old - range;
                 if (g_ucStep < 0)
                 {
                     g_ucStep = 0;
                 }
                 else if (g_ucStep > 3)
                 {
                     g_ucStep = 3;
                 }
                 Step.SelectedIndex = g_ucStep;

             }

		}

		/// <summary>
		/// Auto-ranges the unit as the field crosses band edges and reselects the step. It sends
		/// nothing. Setting Multiple.SelectedIndex here runs Multiple_SelectedValueChanged in the
		/// middle of this handler, and setting ChangeFreq.Value re-enters this handler.
		/// </summary>
		private void ChangeFreq_ValueChanged(object sender, EventArgs e)
		{
			float result;
			int range_old = range;
			int step_old = g_ucStep;

			float.TryParse(ChangeFreq.Text, out result);
            result = (float)ChangeFreq.Value;
			
            if(Multiple.SelectedIndex == 2) //MHz
			{
                // Below 1 MHz the unit moves to kHz and the value is scaled by 1000: 0.5 MHz
                // becomes 500 kHz. Multiple is switched first because its handler raises Maximum
                // from 1, which the scaled value needs.
                if ((result > 0.00099) && (result < 1))
				 {
					result *= 1000;
					Multiple.SelectedIndex = 1;
					ChangeFreq.DecimalPlaces =  1;
                    ChangeFreq.Increment = 0.1M;
					Step.Items.Clear();
					Step.Items.Insert(0, "0.1 KHz");
					Step.Items.Insert(1, "1 KHz");
					Step.Items.Insert(2, "10 KHz");
                    Step.Items.Insert(3, "100 KHz");
					ChangeFreq.Value *= 1000;
				}
				else if (result < 0.001)
				 {
					result *= 1000;
					Multiple.SelectedIndex = 0;
					ChangeFreq.DecimalPlaces =1;
					Step.Items.Clear();
					Step.Items.Insert(0, "0.1 Hz");
					Step.Items.Insert(1, "1 Hz");
					Step.Items.Insert(2, "10 Hz");
                    Step.Items.Insert(3, "100 Hz");
                    ChangeFreq.Value *= 1000 * 1000;
					range = 1; 
				}
				
				else if(result > (float)1.001) 
				 {
			
					 return;
				 }

			}//FIN MHz
			else if(Multiple.SelectedIndex == 0) //Hz
			{
				// In Hz the field never goes below 0.1 Hz, the knob's minimum.
				if(ChangeFreq.Value < 0.1M)
				{
					ChangeFreq.Value = 0.1M;
				}

				ChangeFreq.DecimalPlaces = 1; 

				// At 1000 Hz and above the unit moves to kHz: 1000.0 Hz becomes 1 kHz.
				if(result > 999.9)
				 {
					Multiple.SelectedIndex = 1;
					ChangeFreq.Value = ChangeFreq.Value / 1000;
				 }
			}
            else if ((result > 1000) && (Multiple.SelectedIndex == 2))
            {
                result = 10000000;
                ChangeFreq.Value = 1.000M;
            }
            else if(((Multiple.SelectedIndex == 1) || (Multiple.SelectedIndex == 2)) )//KHz
            {
                // Below 1 kHz the unit moves to Hz and the value is scaled by 1000: 0.5 kHz
                // becomes 500 Hz.
                if((Multiple.SelectedIndex == 1) && (ChangeFreq.Value == 0.000001M))
                {
                    Multiple.SelectedIndex = 0;
                    ChangeFreq.Value = 0.1M;
                }
                if ((result < 1) && (result > (float)0.0001))
                {
                    if (result < 0.0001)
                    {
                        if(Multiple.SelectedIndex == 1)
                        {
                            ChangeFreq.Value = ChangeFreq.Value * 10;
                        }
                        else
                        {
                            ChangeFreq.Value = ChangeFreq.Value * 1000;
                        }
                    }
                    Multiple.SelectedIndex = 0;
                    ChangeFreq.DecimalPlaces = 1;
                    ChangeFreq.Value = ChangeFreq.Value * 1000;
                    // Step lists are rebuilt only when the band changes, so the current step
                    // selection survives edits within a band.
                    if (range != 1)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.1 Hz");
                        Step.Items.Insert(1, "1 Hz");
                        Step.Items.Insert(2, "10 Hz");
                        Step.Items.Insert(3, "100 Hz");
                    }
                    range = 1;
                    result *= 1000;
                }
                else if ((result > 0.999 ) && (result < 10))
                {
                    ChangeFreq.DecimalPlaces = 3;
                    if (range != 2)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.001 KHz");
                        Step.Items.Insert(1, "0.01 KHz");
                        Step.Items.Insert(2, "0.1 KHz");
                        Step.Items.Insert(3, "1 KHz");
                    }
                    range = 2;
                    result *= 10000;
                }
                else if ((result > 9.999) && (result < 100))
                {
                    ChangeFreq.DecimalPlaces = 2;
                    if (range != 3)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.01 KHz");
                        Step.Items.Insert(1, "0.1 KHz");
                        Step.Items.Insert(2, "1 KHz");
                        Step.Items.Insert(3, "10 KHz");
                    }
                    range = 3;
                    result *= 10000;
                }
                else if ((result > 99.99) && (result < 1000))
                {
                    if (range != 4)
                    {
                        ChangeFreq.DecimalPlaces = 1;
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.1 KHz");
                        Step.Items.Insert(1, "1 KHz");
                        Step.Items.Insert(2, "10 KHz");
                        Step.Items.Insert(3, "100 KHz");
                    }
                    range = 4;
                    result *= 10000;
                }
                else if ((result > 999.9))
                {
                    result = 1000;
                    Multiple.SelectedIndex = 2;
                    result *= 10000;
                    range = 5;
                }
            }/// FIM Khz
            // Same step remap as in Multiple_SelectedValueChanged: index + old band − new band,
            // clamped to 0..3.
            if (range >= range_old)
            {
                g_ucStep = step_old + range_old - range;
                if (g_ucStep > 3)
                {
                    g_ucStep = 3;
                }
                else if (g_ucStep < 0)
                {
                    g_ucStep = 0;
                }
                Step.SelectedIndex = g_ucStep;

            }
            else if (range < range_old)
            {
                g_ucStep = step_old + range_old - range;
                if (g_ucStep < 0)
                {
                    g_ucStep = 0;
                }
                else if (g_ucStep > 3)
                {
                    g_ucStep = 3;
                }
                Step.SelectedIndex = g_ucStep;
            }

		}

        /// <summary>
        /// Follows the knob while it turns: picks the unit from the knob value and writes the
        /// field, without sending. The kHz band is chosen from the field's previous text, before
        /// the new value is written.
        /// </summary>
        private void FreqKnob_ChangeValue(object sender, LBKnobEventArgs e)
        {
            float result;
            int range_old = range;
            int step_old = g_ucStep;

            float.TryParse(ChangeFreq.Text, out result);

            // FreqKnob works in 0.1 Hz units: MinValue 1 = 0.1 Hz and MaxValue 10,000,000 = 1 MHz.
            // Below 10,000 (1 kHz) the value is shown in Hz, so 2,500 / 10 = 250 Hz. The field is
            // set through Value: on Mono a Text set by code does not reach Value, which x10 and /10
            // use.
            if (FreqKnob.Value < 10000) //Hz
            {
                Multiple.SelectedIndex = 0;

                ChangeFreq.Value = Math.Round((decimal)FreqKnob.Value / 10, 1);
            }
            else if ((FreqKnob.Value > 9999) && (FreqKnob.Value < 10000000))//KHz
            {
                Multiple.SelectedIndex = 1;
                if ((result < 10) && (result > 0.999))
                {
                    ChangeFreq.DecimalPlaces = 3;
                    if (range != 2)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.001 KHz");
                        Step.Items.Insert(1, "0.01 KHz");
                        Step.Items.Insert(2, "0.1 KHz");
                        Step.Items.Insert(3, "1 KHz");
                    }
                    range = 2;
                    result *= 10000;
                }
                else if ((result > 9.999) && (result < 100))
                {
                    ChangeFreq.DecimalPlaces = 2;
                    if (range != 3)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.01 KHz");
                        Step.Items.Insert(1, "0.1 KHz");
                        Step.Items.Insert(2, "1 KHz");
                        Step.Items.Insert(3, "10 KHz");
                    }
                    range = 3;
                    result *= 10000;
                }
                else if (result > 99.99)
                {
                    if (range != 4)
                    {
                        ChangeFreq.DecimalPlaces = 1;
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.1 KHz");
                        Step.Items.Insert(1, "1 KHz");
                        Step.Items.Insert(2, "10 KHz");
                        Step.Items.Insert(3, "100 KHz");
                    }
                    range = 4;
                    result *= 10000;
                }
                // Knob tenths to kHz: 25,000 / 10,000 = 2.5 kHz.
                ChangeFreq.Value = Math.Round((decimal)FreqKnob.Value / 10000, 3);
                
            }/// FIM Khz
            else
            {
                // At 10,000,000 (1 MHz) only the unit changes; the MHz handler sets the field to
                // 1.000.
                Multiple.SelectedIndex = 2;
            }   

            if (range >= range_old)
            {
                g_ucStep = step_old + range_old - range;
                if (g_ucStep < 0)
                {
                    g_ucStep = 0;
                }
                else if (g_ucStep > 3)
                {
                    g_ucStep = 3;
                }
                Step.SelectedIndex = g_ucStep;
            }
            else if (range < range_old)
            {
                g_ucStep = step_old + range_old - range;
                if (g_ucStep < 0)
                {
                    g_ucStep = 0;
                }
                else if (g_ucStep > 3)
                {
                    g_ucStep = 3;
                }
                Step.SelectedIndex = g_ucStep;

            }

        }

		/// <summary>
		/// Converts the field to tenths of a hertz, updates the band and step, writes the result to
		/// FreqKnob and sends it with FREQUENCY_SEND_CODE. The multipliers follow from the 0.1 Hz
		/// scale: Hz × 10, kHz × 10,000, MHz × 10,000,000. For example, 12.34 kHz gives 123,400,
		/// which is 12,340 Hz.
		/// </summary>
		private void SendFrequency()
		{
			float result;
			int range_old = range;
			int step_old = g_ucStep;

			float.TryParse(ChangeFreq.Text, out result);

            if (Multiple.SelectedIndex == 0)//Hz
            {
                ChangeFreq.DecimalPlaces = 1;
                result *= 10;
                range = 1;
            }
            else if (Multiple.SelectedIndex == 1) //KHz
            {
                // A kHz value below 1 moves the unit to Hz. The number sent is still scaled as
                // kHz: 0.5 gives 5,000, which is 500 Hz.
                if (result < 1)
                {

                    Multiple.SelectedIndex = 0;
                    ChangeFreq.DecimalPlaces = 1;
                    if (range != 1)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.1 Hz");
                        Step.Items.Insert(1, "1 Hz");
                        Step.Items.Insert(2, "10 Hz");
                        Step.Items.Insert(3, "100 Hz");
                    }
                    range = 1;
                    result *= 10000;

                }
                else if ((result < 10) && (result > 0.999))
                {
                    ChangeFreq.DecimalPlaces = 3;
                    if (range != 2)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.001 KHz");
                        Step.Items.Insert(1, "0.01 KHz");
                        Step.Items.Insert(2, "0.1 KHz");
                        Step.Items.Insert(3, "1 KHz");
                    }
                    range = 2;
                    result *= 10000;
                }
                else if ((result > 9.999) && (result < 100))
                {
                    ChangeFreq.DecimalPlaces = 2;
                    if (range != 3)
                    {
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.01 KHz");
                        Step.Items.Insert(1, "0.1 KHz");
                        Step.Items.Insert(2, "1 KHz");
                        Step.Items.Insert(3, "10 KHz");
                    }
                    range = 3;
                    result *= 10000;
                }
                else if (result > 99.99)
                {
                    if (range != 4)
                    {
                        ChangeFreq.DecimalPlaces = 1;
                        Step.Items.Clear();
                        Step.Items.Insert(0, "0.1 KHz");
                        Step.Items.Insert(1, "1 KHz");
                        Step.Items.Insert(2, "10 KHz");
                        Step.Items.Insert(3, "100 KHz");
                    }
                    range = 4;
                    result *= 10000;
                }
            }
            else if (Multiple.SelectedIndex == 2) //MHz
            {
                range = 5;
                ChangeFreq.DecimalPlaces = 3;
                result *= 10000000;
            }

            if (range >= range_old)
            {
                g_ucStep = step_old + range_old - range;
                if (g_ucStep < 0)
                {
                    g_ucStep = 0;
                }
                else if (g_ucStep > 3)
                {
                    g_ucStep = 3;
                }
                Step.SelectedIndex = g_ucStep;
            }
            else if (range < range_old)
            {
                g_ucStep = step_old + range_old - range;
                if (g_ucStep < 0)
                {
                    g_ucStep = 0;
                }
                else if (g_ucStep > 3)
                {
                    g_ucStep = 3;
                }
                Step.SelectedIndex = g_ucStep;
            }

            // Convert.ToInt32 rounds to the nearest whole tenth of a hertz. The sent value is read
            // back from the knob, so it is the knob's own, possibly clamped, value.
            FreqKnob.Value = Convert.ToInt32(result);

            if (Program.MainForm.SendData((uint)FreqKnob.Value, FREQUENCY_SEND_CODE, FUNCTION_RESET_CODE) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
		}

        private void LevelKnob_ChangeValue(object sender, LBKnobEventArgs e)
        {
            // Knob tenths to volts: 25 becomes 2.5 Vpp in the field.
            ChangeLevel.Value = Math.Round((decimal)LevelKnob.Value / 10, 1);
        }


        /// <summary>
        /// Sends the level field in tenths of a volt (2.5 Vpp becomes 25) and moves LevelKnob to
        /// match.
        /// </summary>
        private void SendLevel()
        {
            float result;

            float.TryParse(ChangeLevel.Text, out result);

            LevelKnob.Value = Convert.ToInt32(result*10);

            if (Program.MainForm.SendData((uint)LevelKnob.Value, LEVEL_SEND_CODE, FUNCTION_RESET_CODE) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
		}

		private void RangeUp_Click(object sender, EventArgs e)
		{
            // Up to 100 kHz (1,000,000 tenths) the field is multiplied by 10, and the
            // value-changed handler re-ranges it: 500 Hz becomes 5000, which shows as 5.0 kHz.
            // Above that the knob and ulFrequency are set to the 1 MHz top.
            if (FreqKnob.Value <= 1000000)
            {
                ChangeFreq.Value *= 10;
            }
            else
            {
                FreqKnob.Value = 10000000;
                ulFrequency = 10000000;
            }
            SendFrequency();
			
			numvalueF = ChangeFreq.Value;
		}

		private void RangeDown_Click(object sender, EventArgs e)
		{
            // Divides by 10, and the value-changed handler re-ranges: 1.000 MHz becomes 0.1, which
            // shows as 100 kHz. In Hz, 0.1 becomes 0.01 and is raised back to 0.1.
            ChangeFreq.Value /= 10;

            SendFrequency();
			
			numvalueF = ChangeFreq.Value;

		}

        /// <summary>
        /// Draws a grid and one trace of the current waveform scaled by usLevel. Only the panel's
        /// size is used, since drawing starts at its own origin. The trace is red only when the
        /// output LED state is On and the output button is checked.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = this.panel1.Bounds;
            SignalType type = Waveform;

            Color colorSignal = Color.Gray;
            if ((LedOnOff.State == LBLed.LedState.On) && (OutputOnOff.Checked == true))
            {
                colorSignal = Color.Red;
            }

            int left = 0;
            int top = 0;
            int right = left + r.Width;
            int bottom = top + r.Height;
            int width = r.Width;
            int height = r.Height;
            int hcenter = top + (height / 2);

            int nsamples = width / Nper;

            // With the 144-pixel height, hcenter is 72 and hcenter − baseline is 18, so the
            // horizontals at 18 × i for i = 1..7 make eight rows.
            int baseline = 3 * height / 8;

            int nsquares = 5;

            // With the 200-pixel designer width, dx is 40 and the dotted verticals fall every 20
            // pixels, giving ten columns.
            int dx = width / nsquares;

            Pen soft_pen = new Pen(Color.LightGray);
            soft_pen.DashStyle = DashStyle.Dot;

            using (Pen white_pen = new Pen(Color.White, 2))
                g.DrawRectangle(white_pen, left + 1, top + 1, width - 2, height - 2);

            int x;
            for (x = 1; x < nsquares * 2; x++)
            {
                g.DrawLine(soft_pen, left + dx / 2 * x, top, left + dx / 2 * x, bottom);
            }

            int i;
            for (i = 1; i < 8; i++)
            {
                g.DrawLine(soft_pen, left, (hcenter - baseline) * i, right, (hcenter - baseline) * i);
            }

            SignalGenerator Sig = new SignalGenerator(type);
            Sig.Frequency = 1.0F / nsamples;
            Sig.Phase = 0;
            // The 10 Vpp maximum (usLevel 100) gives amplitude 70, just inside the 72-pixel
            // half-height.
            Sig.Amplitude = 0.7F * usLevel;
            Sig.Offset = 0.0F;
            Sig.Invert = false;

            float xold = 0;
            float yold = 0;
            float y = 0.0F;
            float xn = 0.0F;

            soft_pen.Color = colorSignal;
            soft_pen.DashStyle = DashStyle.Solid;
            soft_pen.Width = 2;

            for (int n = 0; n < width; n++)
            {
                xn = n;
                y = Convert.ToSingle(Sig.GetValue(n, 1f));

                if (n > 0)
                {
                    // Screen y grows downward, so values are subtracted from hcenter to draw
                    // positive values above the centre line.
                    g.DrawLine(soft_pen, left + xold, hcenter - yold, left + xn, hcenter - y);
                }

                xold = xn;
                yold = y;
            }
            soft_pen.Dispose();
        }

        /// <summary>
        /// Any change to the frequency readout moves the knob to the shared ulFrequency, which uses
        /// the same 0.1 Hz scale.
        /// </summary>
        private void FreqRead_TextChanged(object sender, EventArgs e)
        {
            FreqKnob.Value = ulFrequency;
        }

        /// <summary>
        /// Same for the level readout, using usLevel in tenths of a volt.
        /// </summary>
        private void LevelRead_TextChanged(object sender, EventArgs e)
        {
            LevelKnob.Value = usLevel;
        }

        private void ChangeFreq_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Sends only if the field differs from the last snapshot; the snapshot is retaken
                // on every mouse-up, including non-left buttons.
                if (numvalueF != ChangeFreq.Value)
                {
                    SendFrequency();
                }
            }
            numvalueF = ChangeFreq.Value;

        }
        private void ChangeLevel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same rule as the frequency field, using the level snapshot.
                if (numvalueL != ChangeLevel.Value)
                {
                    SendLevel();
                }
            }
            numvalueL = ChangeLevel.Value;

        }
    }
}
