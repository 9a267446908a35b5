// A thin binding of SDL2's joystick API: only the functions this project calls, handed on to
// Debian's SDL2 library (libsdl2-2.0-0). No NuGet package serves a binding of this form.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An open joystick; SDL keeps its contents to itself.
/// </summary>
public struct SDL_Joystick
{
}

public static unsafe class SDL
{
    private const string library = "libSDL2-2.0.so.0";

    public const uint SDL_INIT_JOYSTICK = 0x00000200;

    [DllImport(library)]
    public static extern int SDL_Init(uint flags);

    [DllImport(library)]
    public static extern int SDL_NumJoysticks();

    [DllImport(library)]
    public static extern SDL_Joystick* SDL_JoystickOpen(int device_index);

    /// <summary>
    /// SDL's own string: read it with Marshal.PtrToStringAnsi and never free it.
    /// </summary>
    [DllImport(library)]
    public static extern IntPtr SDL_JoystickName(SDL_Joystick* joystick);

    [DllImport(library)]
    public static extern void SDL_JoystickUpdate();

    [DllImport(library)]
    public static extern int SDL_JoystickNumAxes(SDL_Joystick* joystick);

    [DllImport(library)]
    public static extern int SDL_JoystickNumButtons(SDL_Joystick* joystick);

    [DllImport(library)]
    public static extern short SDL_JoystickGetAxis(SDL_Joystick* joystick, int axis);

    [DllImport(library)]
    public static extern byte SDL_JoystickGetButton(SDL_Joystick* joystick, int button);

    [DllImport(library)]
    public static extern void SDL_JoystickClose(SDL_Joystick* joystick);
}
