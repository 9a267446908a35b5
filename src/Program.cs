using System;
using System.Windows.Forms;
using Valsavex3D.Configuration;

namespace Launcher
{
    public static class Program
    {
        [STAThread]
        unsafe static void Main()
        {
            Application.EnableVisualStyles();

            EngineConfiguration configuration = createConfiguration();

            // "Close" only hides the dialog, which ends ShowDialog; dispose it once it returns.
            using (InputForm inputForm = new InputForm())
            {
                inputForm.setConfiguration(&configuration);
                inputForm.ShowDialog();
            }
        }

        /// <summary>
        /// The configuration that the input dialog shows when it opens: nothing mapped ("NOT SET"),
        /// a dead zone of 10 %, a joystick and every flag off.
        /// </summary>
        public static EngineConfiguration createConfiguration()
        {
            EngineConfiguration configuration = new EngineConfiguration();
            configuration.joystickDeadZone = 0.1f;
            configuration.deviceType = Valsavex3D.Devices.DEVICETYPE.JOYSTICK;
            configuration.xAxisId = -1;
            configuration.yAxisId = -1;
            configuration.zAxisId = -1;
            configuration.throttleAxisId = -1;
            configuration.throttlePlusId = -1;
            configuration.throttleMinusId = -1;
            configuration.primaryShootId = -1;
            configuration.secondaryShootId = -1;
            configuration.targetCrosshairId = -1;
            configuration.targetNearestId = -1;
            return configuration;
        }
    }
}
