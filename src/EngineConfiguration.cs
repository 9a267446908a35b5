namespace Valsavex3D.Configuration
{
    /// <summary>
    /// The engine's shared configuration. Plain unmanaged data, since the launcher's dialogs
    /// write it through a pointer. An axis or button id of -1 is not set.
    /// </summary>
    public struct EngineConfiguration
    {
        public float joystickDeadZone;
        public bool invertXAxis;
        public bool invertYAxis;
        public bool invertZAxis;
        public bool invertThrottle;
        public bool enableFeedback;
        public Valsavex3D.Devices.DEVICETYPE deviceType;

        public int xAxisId;
        public int yAxisId;
        public int zAxisId;
        public int throttleAxisId;

        public int throttlePlusId;
        public int throttleMinusId;
        public int primaryShootId;
        public int secondaryShootId;
        public int targetCrosshairId;
        public int targetNearestId;
    }
}
