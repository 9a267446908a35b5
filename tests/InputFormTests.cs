/*
 * Tests the input dialog by reaching its private controls through reflection, with SDL's virtual
 * joystick standing in for a controller. Each test gets a fresh dialog and a configuration block
 * in unmanaged memory that the dialog writes through its pointer, so results are read straight
 * from that memory. Tests that need a controller attach the virtual joystick before showing the
 * form. They then move it from a second thread while a mapping button's click holds the UI thread.
 * Dispose undoes the setup in reverse order.
 */
using System;
using System.Linq;
using System.Reflection;
using Emit = System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Launcher;
using Valsavex3D.Configuration;
using Valsavex3D.Devices;
using Xunit;

// SDL and the forms share one process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class InputFormTests : IDisposable
{
    // SDL's virtual joystick stands in for a game controller; only the tests attach it.
    private const string sdl = "libSDL2-2.0.so.0";
    [DllImport(sdl)] private static extern int SDL_Init(uint flags);
    [DllImport(sdl)] private static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
    [DllImport(sdl)] private static extern int SDL_JoystickDetachVirtual(int device_index);
    [DllImport(sdl)] private static extern IntPtr SDL_JoystickOpen(int device_index);
    [DllImport(sdl)] private static extern void SDL_JoystickClose(IntPtr joystick);
    [DllImport(sdl)] private static extern IntPtr SDL_JoystickNameForIndex(int device_index);
    [DllImport(sdl)] private static extern int SDL_JoystickGetDeviceInstanceID(int device_index);
    [DllImport(sdl)] private static extern IntPtr SDL_JoystickFromInstanceID(int instance_id);
    [DllImport(sdl)] private static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
    [DllImport(sdl)] private static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);

    private const BindingFlags member = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Unmanaged memory keeps the block at one address for as long as the form holds the pointer,
    /// which a field of this managed object could not promise.
    /// </summary>
    private readonly EngineConfiguration* configuration = (EngineConfiguration*)Marshal.AllocHGlobal(sizeof(EngineConfiguration));
    private readonly InputForm form = new InputForm();
    /// <summary>
    /// -1 means no virtual joystick was attached, and Dispose then skips the detach.
    /// </summary>
    private int device = -1;
    private IntPtr joystick;

    public InputFormTests()
    {
        *configuration = Program.createConfiguration();
        form.setConfiguration(configuration);
    }

    public void Dispose()
    {
        // A shown form is left through btnSave before disposal, as the tests themselves do to end
        // ShowDialog.
        if (form.Visible)
            control<Button>(form, "btnSave").PerformClick();
        form.Dispose();
        // The test's own handle is closed before the virtual device it belongs to is detached.
        if (joystick != IntPtr.Zero)
            SDL_JoystickClose(joystick);
        if (device >= 0)
            SDL_JoystickDetachVirtual(device);
        // Freed only after the form is disposed, so nothing writes through the pointer afterwards.
        Marshal.FreeHGlobal((IntPtr)configuration);
    }

    private static T control<T>(Form dialog, string name)
    {
        // A misspelt name makes GetField return null, and GetValue then throws
        // NullReferenceException.
        return (T)typeof(InputForm).GetField(name, member).GetValue(dialog);
    }

    /// <summary>Reads the dialog's configuration pointer: Mono's reflection crashes on a pointer field's GetValue.</summary>
    private static IntPtr configurationOf(InputForm dialog)
    {
        // The owner type and skipVisibility let the emitted method load the private field; it
        // returns the raw pointer as an IntPtr.
        Emit.DynamicMethod read = new Emit.DynamicMethod("read", typeof(IntPtr), new[] { typeof(InputForm) }, typeof(InputForm), true);
        Emit.ILGenerator il = read.GetILGenerator();
        il.Emit(Emit.OpCodes.Ldarg_0);
        il.Emit(Emit.OpCodes.Ldfld, typeof(InputForm).GetField("configuration", member));
        il.Emit(Emit.OpCodes.Ret);
        return ((Func<InputForm, IntPtr>)read.CreateDelegate(typeof(Func<InputForm, IntPtr>)))(dialog);
    }

    private T control<T>(string name)
    {
        return control<T>(form, name);
    }

    /// <summary>Attaches a virtual joystick with 4 axes and 8 buttons, and opens it for the test's own moves.</summary>
    private void attachJoystick()
    {
        // The joystick subsystem must be up before a virtual device can be attached.
        SDL_Init(SDL.SDL_INIT_JOYSTICK);
        // SDL returns the new device index, or a negative value on failure, which leaves device
        // negative.
        device = SDL_JoystickAttachVirtual(4, 4, 8, 0);
        // The tests set axis and button values through this handle.
        joystick = SDL_JoystickOpen(device);
    }

    private void show()
    {
        form.Show();
        // Runs the messages queued by Show before the test inspects any control.
        Application.DoEvents();
    }

    /// <summary>Runs move on another thread while the mapping button waits; returns what lblTime showed before.</summary>
    private string clickWhileMoving(string button, Action move)
    {
        string countdown = null;
        Label time = control<Label>("lblTime");
        Thread mover = new Thread(() =>
        {
            // After 1.2 s the dialog's countdown should still be on screen; the sample is taken
            // before the move ends the wait.
            Thread.Sleep(1200);
            countdown = time.Visible + " " + time.Text;
            move();
        });
        mover.Start();
        // Blocks the UI thread until the mapping wait ends, which the mover's input should cause.
        control<Button>(button).PerformClick();
        mover.Join();
        // Once the mapping ends, the countdown label must be hidden again.
        Assert.False(time.Visible);
        return countdown;
    }

    [Fact]
    public void StartShowsTheDialogWithTheConfigurationItHolds()
    {
        EngineConfiguration shown = default(EngineConfiguration);
        decimal deadZone = 0;
        bool joystickChecked = false;
        EventHandler opened = null;
        // Main's ShowDialog blocks, so this idle handler reads the dialog once it is visible,
        // unhooks itself so it runs once, and clicks Save to let Main return.
        opened = (sender, e) =>
        {
            InputForm dialog = Application.OpenForms.OfType<InputForm>().FirstOrDefault(f => f.Visible);
            if (dialog == null)
                return;
            Application.Idle -= opened;
            shown = *(EngineConfiguration*)configurationOf(dialog);
            deadZone = control<NumericUpDown>(dialog, "nudDeadzone").Value;
            joystickChecked = control<RadioButton>(dialog, "radioJoystick").Checked;
            control<Button>(dialog, "btnSave").PerformClick();
        };
        Application.Idle += opened;

        typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        // Every int field is an axis or button id, and each must start unset.
        foreach (FieldInfo id in typeof(EngineConfiguration).GetFields().Where(f => f.FieldType == typeof(int)))
            Assert.Equal(-1, id.GetValue(shown));
        // The box shows percent and the struct holds a fraction: 10 in the box gives 0.1f.
        Assert.Equal((float)deadZone / 100, shown.joystickDeadZone);
        Assert.True(joystickChecked);
        Assert.Equal(DEVICETYPE.JOYSTICK, shown.deviceType);
        Assert.False(shown.invertXAxis || shown.invertYAxis || shown.invertZAxis || shown.invertThrottle || shown.enableFeedback);
    }

    [Fact]
    public void LoadOpensTheFirstJoystickAndShowsItsName()
    {
        attachJoystick();
        show();

        Assert.Equal(Marshal.PtrToStringAnsi(SDL_JoystickNameForIndex(device)), control<Label>("lblGameController").Text);
    }

    [Fact]
    public void WithoutAControllerNoneStaysAndMappingChangesNothing()
    {
        show();
        // With no controller the click returns at once and maps nothing.
        control<Button>("btnXAxis").PerformClick();

        Assert.Equal("NONE", control<Label>("lblGameController").Text);
        Assert.Equal(-1, configuration->xAxisId);
        Assert.Equal("NOT SET", control<Label>("lblXAxis").Text);
    }

    [Fact]
    public void MovingAnAxisMapsIt()
    {
        attachJoystick();
        show();

        // Pushing axis 2 fully to one end should map the Z axis to 2.
        string countdown = clickWhileMoving("btnZAxis", () => SDL_JoystickSetVirtualAxis(joystick, 2, short.MinValue));

        // Expects the countdown label visible with a digit from 1 to 5.
        Assert.Matches("^True [1-5]$", countdown);
        Assert.Equal(2, configuration->zAxisId);
        Assert.Equal("AXIS 2", control<Label>("lblZAxis").Text);
    }

    [Fact]
    public void PushingAButtonMapsIt()
    {
        attachJoystick();
        show();

        // Pressing button 5 should map throttle plus to 5.
        clickWhileMoving("btnThrottlePlus", () => SDL_JoystickSetVirtualButton(joystick, 5, 1));

        Assert.Equal(5, configuration->throttlePlusId);
        Assert.Equal("BUTTON 5", control<Label>("lblThrottlePlus").Text);
    }

    [Fact]
    public void AnAxisThatRestsAtAnEndAndDoesNotMoveLeavesTheMapping()
    {
        attachJoystick();
        // The axis already sits at an end before the dialog opens, so it shows no movement from
        // its resting value.
        SDL_JoystickSetVirtualAxis(joystick, 3, short.MinValue);
        show();

        // No thread moves anything, so the click returns only once the dialog's wait ends by
        // itself.
        control<Button>("btnThrottleAxis").PerformClick();

        Assert.Equal(-1, configuration->throttleAxisId);
        Assert.Equal("NOT SET", control<Label>("lblThrottleAxis").Text);
    }

    [Theory]
    [InlineData("chkInvertXAxis", "invertXAxis")]
    [InlineData("chkInvertYAxis", "invertYAxis")]
    [InlineData("chkInvertZAxis", "invertZAxis")]
    [InlineData("chkInvertThrottle", "invertThrottle")]
    public void InvertFollowsItsBox(string box, string flag)
    {
        control<CheckBox>(box).Checked = true;
        // Each change must reach the struct at once, without Save; GetValue reads a copy of the
        // current block.
        Assert.True((bool)typeof(EngineConfiguration).GetField(flag).GetValue(*configuration));

        control<CheckBox>(box).Checked = false;
        Assert.False((bool)typeof(EngineConfiguration).GetField(flag).GetValue(*configuration));
    }

    [Fact]
    public void DeadZoneIsHeldAsAFraction()
    {
        // 25 percent should be stored as 0.25f.
        control<NumericUpDown>("nudDeadzone").Value = 25;

        Assert.Equal(0.25f, configuration->joystickDeadZone);
    }

    [Fact]
    public void ForceFeedbackFollowsItsBox()
    {
        control<CheckBox>("chkForceFeedback").Checked = true;

        Assert.True(configuration->enableFeedback);
    }

    [Fact]
    public void GamepadClearsTheThrottleAxisAndJoystickEnablesItAgain()
    {
        show();
        // Seeds a throttle axis mapping so the switch to gamepad has something to clear.
        configuration->throttleAxisId = 3;
        control<Label>("lblThrottleAxis").Text = "AXIS 3";
        // Closes every form but the dialog 200 ms later, so a window opened by the switch cannot
        // hold up the Checked assignment.
        System.Windows.Forms.Timer dismiss = new System.Windows.Forms.Timer { Interval = 200 };
        dismiss.Tick += (sender, e) =>
        {
            foreach (Form advice in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                advice.Close();
        };
        dismiss.Start();

        control<RadioButton>("radioGamepad").Checked = true;
        dismiss.Dispose();

        Assert.Equal(DEVICETYPE.GAMEPAD, configuration->deviceType);
        Assert.False(control<Button>("btnThrottleAxis").Enabled);
        Assert.Equal(-1, configuration->throttleAxisId);
        Assert.Equal("NOT SET", control<Label>("lblThrottleAxis").Text);

        control<RadioButton>("radioJoystick").Checked = true;

        Assert.Equal(DEVICETYPE.JOYSTICK, configuration->deviceType);
        Assert.True(control<Button>("btnThrottleAxis").Enabled);
    }

    [Fact]
    public void CloseClosesTheJoystickAndReturnsFromShowDialog()
    {
        attachJoystick();
        // Only the form's handle stays open; the instance id lets SDL report whether any handle to
        // the device is still open.
        SDL_JoystickClose(joystick);
        joystick = IntPtr.Zero;
        int instance = SDL_JoystickGetDeviceInstanceID(device);
        EventHandler opened = null;
        opened = (sender, e) =>
        {
            if (!form.Visible)
                return;
            Application.Idle -= opened;
            // While the dialog is up, the form must hold the joystick open.
            Assert.NotEqual(IntPtr.Zero, SDL_JoystickFromInstanceID(instance));
            control<CheckBox>("chkInvertXAxis").Checked = true;
            control<Button>("btnSave").PerformClick();
        };
        Application.Idle += opened;

        form.ShowDialog();

        Assert.False(form.Visible);
        // Once ShowDialog returns, no handle to the device is left open, and the flag set in the
        // dialog must persist.
        Assert.Equal(IntPtr.Zero, SDL_JoystickFromInstanceID(instance));
        Assert.True(configuration->invertXAxis);
    }
}
