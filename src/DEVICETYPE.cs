namespace Valsavex3D.Devices
{
    /// <summary>
    /// The kind of game controller the player uses.
    /// </summary>
    public enum DEVICETYPE
    {
        JOYSTICK,
        GAMEPAD
    }
}
