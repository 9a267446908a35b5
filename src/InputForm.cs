/*
 * Lets the user fill an EngineConfiguration, reached through a raw pointer, with joystick axis and
 * button mappings, invert flags, deadzone, force feedback and device type. The caller must hand in
 * the pointer with setConfiguration before the form is shown, because every handler writes through
 * it. Load starts SDL's joystick subsystem and opens controller 0. Each mapping button then runs
 * mapInput, which polls that joystick on the UI thread and writes the chosen index through a ref
 * into a configuration field. Close releases the joystick and hides the form.
 */
using System;
using System.Windows.Forms;
using Valsavex3D.Configuration;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.InteropServices;
using System.Threading;

namespace Launcher
{
    public partial class InputForm : Form
    {
        /// <summary>
        /// The form does not own this memory and only writes through it, so the configuration must
        /// outlive the form.
        /// </summary>
        unsafe private EngineConfiguration* configuration;
        /// <summary>
        /// Stays null when no controller was found at load, and mapInput then returns at once.
        /// </summary>
        unsafe private SDL_Joystick* currentJoystick;

        /// <summary>
        /// How long a mapping button waits for an axis or a button, in seconds.
        /// </summary>
        private const int waitSeconds = 5;

        public InputForm()
        {
            InitializeComponent();
        }

        unsafe public void setConfiguration(EngineConfiguration* _configuration)
        {
            this.configuration = _configuration;
        }

        unsafe private void InputForm_Load(object sender, EventArgs e)
        {
            // Open the first game controller SDL reports; with none, "NONE" stays.
            SDL.SDL_Init(SDL.SDL_INIT_JOYSTICK);

            // Only index 0 is opened, so with several controllers only the first one can be mapped
            // here.
            if (SDL.SDL_NumJoysticks() > 0)
            {
                currentJoystick = SDL.SDL_JoystickOpen(0);
                lblGameController.Text = Marshal.PtrToStringAnsi(SDL.SDL_JoystickName(currentJoystick));
            }
        }

        /// <summary>
        /// Counts down in lblTime while it waits for the user to move an axis (axes) or push a button
        /// of the open joystick, then writes its index to id and shows it on label. An axis is taken once
        /// it travels more than half way from the centre to an end, away from where it rested at the
        /// click (a throttle may rest at one end). With no joystick, or nothing moved in time, the id
        /// and the label stay as they were.
        /// </summary>
        unsafe private void mapInput(bool axes, ref int id, Label label)
        {
            if (currentJoystick == null)
                return;

            // Refreshes SDL's state first so the resting values reflect the moment of the click.
            SDL.SDL_JoystickUpdate();
            int count = axes ? SDL.SDL_JoystickNumAxes(currentJoystick) : SDL.SDL_JoystickNumButtons(currentJoystick);
            // For buttons the baseline stays 0, meaning released, so any press counts.
            int[] rest = new int[count];
            for (int i = 0; i < count; i++)
                rest[i] = axes ? SDL.SDL_JoystickGetAxis(currentJoystick, i) : 0;

            lblTime.Visible = true;
            // The deadline is fixed once. With waitSeconds at 5, the countdown shows 5, 4, 3, 2, 1
            // because Ceiling rounds the remaining time up.
            DateTime end = DateTime.Now.AddSeconds(waitSeconds);
            int found = -1;
            while (found < 0 && DateTime.Now < end)
            {
                // Repaint only the countdown: clicks wait in the queue until the mapping is done.
                lblTime.Text = Math.Ceiling((end - DateTime.Now).TotalSeconds).ToString();
                lblTime.Refresh();
                // The 10 ms sleep keeps the poll from spinning at full speed, but the loop still
                // blocks the UI thread for up to waitSeconds.
                Thread.Sleep(10);

                SDL.SDL_JoystickUpdate();
                // When several inputs change in the same poll, the lowest index wins.
                for (int i = 0; i < count && found < 0; i++)
                {
                    int value = axes ? SDL.SDL_JoystickGetAxis(currentJoystick, i) : SDL.SDL_JoystickGetButton(currentJoystick, i);
                    // An axis must change by more than 16383 (short.MaxValue / 2), so an axis
                    // resting at 0 counts at 16384 or -16384. A button counts on any change, such
                    // as 0 to 1.
                    if (Math.Abs(value - rest[i]) > (axes ? short.MaxValue / 2 : 0))
                        found = i;
                }
            }
            // Hidden again whether or not an input was found.
            lblTime.Visible = false;

            if (found >= 0)
            {
                id = found;
                label.Text = (axes ? "AXIS " : "BUTTON ") + found;
            }
        }

        unsafe private void btnXAxis_Click(object sender, EventArgs e)
        {
            // The ref points into the unmanaged configuration, and mapInput writes the field only
            // when it finds an input.
            mapInput(true, ref this.configuration->xAxisId, lblXAxis);
        }

        unsafe private void btnYAxis_Click(object sender, EventArgs e)
        {
            mapInput(true, ref this.configuration->yAxisId, lblYAxis);
        }

        unsafe private void btnZAxis_Click(object sender, EventArgs e)
        {
            mapInput(true, ref this.configuration->zAxisId, lblZAxis);
        }

        unsafe private void btnThrottle_Click(object sender, EventArgs e)
        {
            mapInput(true, ref this.configuration->throttleAxisId, lblThrottleAxis);
        }

        unsafe private void btnThrottlePlus_Click(object sender, EventArgs e)
        {
            mapInput(false, ref this.configuration->throttlePlusId, lblThrottlePlus);
        }

        unsafe private void btnThrottleMinus_Click(object sender, EventArgs e)
        {
            mapInput(false, ref this.configuration->throttleMinusId, lblThrottleMinus);
        }

        unsafe private void btnPrimaryShoot_Click(object sender, EventArgs e)
        {
            mapInput(false, ref this.configuration->primaryShootId, lblPrimaryShoot);
        }

        unsafe private void btnSecondaryShoot_Click(object sender, EventArgs e)
        {
            mapInput(false, ref this.configuration->secondaryShootId, lblSecondaryShoot);
        }

        unsafe private void btnTargetCrosshair_Click(object sender, EventArgs e)
        {
            mapInput(false, ref this.configuration->targetCrosshairId, lblTargetCrosshair);
        }

        unsafe private void btnTargetNearest_Click(object sender, EventArgs e)
        {
            mapInput(false, ref this.configuration->targetNearestId, lblTargetNearest);
        }

        unsafe private void btnSave_Click(object sender, EventArgs e)
        {
            // The joystick is released here rather than in Dispose, and Hide keeps the form
            // instance alive for the caller.
            SDL.SDL_JoystickClose(currentJoystick);

            this.Hide();
        }

        unsafe private void nudDeadzone_ValueChanged(object sender, EventArgs e)
        {
            // Stores a fraction, so the control's 10 becomes 0.1. The NumericUpDown's default
            // range of 0 to 100 keeps the result between 0 and 1.
            this.configuration->joystickDeadZone = (float)this.nudDeadzone.Value / 100;
        }

        unsafe private void chkInvertXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox writes only when its state changes, so a box the user never touches
            // leaves the existing configuration value as it is.
            this.configuration->invertXAxis = chkInvertXAxis.Checked;
        }

        unsafe private void chkInvertYAxis_CheckedChanged(object sender, EventArgs e)
        {
            this.configuration->invertYAxis = chkInvertYAxis.Checked;
        }

        unsafe private void chkInvertZAxis_CheckedChanged(object sender, EventArgs e)
        {
            this.configuration->invertZAxis = chkInvertZAxis.Checked;
        }

        unsafe private void chkInvertThrottle_CheckedChanged(object sender, EventArgs e)
        {
            this.configuration->invertThrottle = chkInvertThrottle.Checked;
        }

        unsafe private void chkForceFeedback_CheckedChanged(object sender, EventArgs e)
        {
            this.configuration->enableFeedback = chkForceFeedback.Checked;
        }

        unsafe private void radioJoystick_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the newly checked and the unchecked radio, and the
            // Checked test makes only the selected one act. Switching back re-enables the throttle
            // axis button but does not restore the cleared axis id.
            if (radioJoystick.Checked)
            {
                this.configuration->deviceType = Valsavex3D.Devices.DEVICETYPE.JOYSTICK;
                btnThrottleAxis.Enabled = true;
            }
        }

        unsafe private void radioGamepad_CheckedChanged(object sender, EventArgs e)
        {
            if(radioGamepad.Checked)
            {
                this.configuration->deviceType = Valsavex3D.Devices.DEVICETYPE.GAMEPAD;

                MessageBox.Show("We strongly recommend using a joystick with throttle control to play Super Space Kitten!\n" +
                    "Look at https://en.wikipedia.org/wiki/HOTAS \n" +
                    "If you're using a gamepad, you have to use buttons to increase and decrease the throttle (support for triggers on gamepads will be added in a future version)!",
                    "Consider using a joystick");

                // With a gamepad the throttle comes only from the plus and minus buttons, so the
                // axis mapping is cleared to -1 and its button is disabled.
                btnThrottleAxis.Enabled = false;
                lblThrottleAxis.Text = "NOT SET";
                this.configuration->throttleAxisId = -1;
            }
        }
    }
}
