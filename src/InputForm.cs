using System;
using System.Windows.Forms;
using Valsavex3D.Configuration;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Launcher
{
    public partial class InputForm : Form
    {
        /// <summary>
        /// Points at the engine's shared configuration. Every handler writes through it, so
        /// setConfiguration must run before the user changes any control.
        /// </summary>
        unsafe private EngineConfiguration* configuration;
        unsafe private SDL_Joystick* currentJoystick;

        public InputForm()
        {
            InitializeComponent();
        }

        unsafe public void setConfiguration(EngineConfiguration* _configuration)
        {
            this.configuration = _configuration;
        }

        unsafe private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog is only hidden, so the open joystick is closed here first.
            SDL.SDL_JoystickClose(currentJoystick);

            this.Hide();
        }

        unsafe private void nudDeadzone_ValueChanged(object sender, EventArgs e)
        {
            // The control holds a percentage, so divide to get a fraction: the default 10 becomes
            // 0.1. Casting before dividing keeps the fractional part.
            float newVal = ((float)this.nudDeadzone.Value) / 100;

            this.configuration->joystickDeadZone = newVal;
        }

        unsafe private void chkInvertXAxis_CheckedChanged(object sender, EventArgs e)
        {
            bool newVal = chkInvertXAxis.Checked;
            this.configuration->invertXAxis = newVal;
        }

        unsafe private void chkInvertYAxis_CheckedChanged(object sender, EventArgs e)
        {
            bool newVal = chkInvertYAxis.Checked;
            this.configuration->invertYAxis = newVal;
        }

        unsafe private void chkInvertZAxis_CheckedChanged(object sender, EventArgs e)
        {
            bool newVal = chkInvertZAxis.Checked;
            this.configuration->invertZAxis = newVal;
        }

        unsafe private void chkInvertThrottle_CheckedChanged(object sender, EventArgs e)
        {
            bool newVal = chkInvertThrottle.Checked;
            this.configuration->invertThrottle = newVal;
        }

        unsafe private void chkForceFeedback_CheckedChanged(object sender, EventArgs e)
        {
            bool newVal = chkForceFeedback.Checked;
            this.configuration->enableFeedback = newVal;
        }

        unsafe private void radioJoystick_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a radio button is unchecked, so act only on the newly
            // selected one.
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

                // A gamepad gets no throttle axis. Disable its button and clear the mapping, with
                // -1 paired with the "NOT SET" label.
                btnThrottleAxis.Enabled = false;
                lblThrottleAxis.Text = "NOT SET";
                this.configuration->throttleAxisId = -1;
            }
        }
    }
}
