using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII.Properties;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// The global keyboard and mouse hooks that run the shortcuts while the main window is hidden
    /// to the tray. A group's trigger switches that group on and, pressed again, off; in the group
    /// that is on, a shortcut's trigger sends the shortcut's steps.
    /// </summary>
    internal static class Hooks
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WH_MOUSE_LL = 14;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int LLKHF_INJECTED = 0x10;
        private const int LLMHF_INJECTED = 0x01;
        private const uint KEYEVENTF_KEYUP = 0x02;

        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(Keys vKey);

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        [DllImport("user32.dll")]
        private static extern void mouse_event(uint dwFlags, int dx, int dy, uint dwData, UIntPtr dwExtraInfo);

        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        /// <summary>
        /// Kept in fields so the delegates live as long as Windows may call them.
        /// </summary>
        private static readonly HookProc keyboardProc = KeyboardProc;
        private static readonly HookProc mouseProc = MouseProc;
        private static IntPtr keyboardHook = IntPtr.Zero;
        private static IntPtr mouseHook = IntPtr.Zero;

        /// <summary>
        /// The message of each button's press (WM_LBUTTONDOWN and so on); its release message is
        /// the next number.
        /// </summary>
        private static readonly Dictionary<int, MouseButtons> buttonPresses = new Dictionary<int, MouseButtons>
        {
            {0x201, MouseButtons.Left}, {0x204, MouseButtons.Right}, {0x207, MouseButtons.Middle}, {0x20B, MouseButtons.XButton1},
        };

        /// <summary>
        /// The mouse_event flag of each button's press (MOUSEEVENTF_LEFTDOWN and so on); its release
        /// flag is twice that.
        /// </summary>
        private static readonly Dictionary<MouseButtons, uint> buttonFlags = new Dictionary<MouseButtons, uint>
        {
            {MouseButtons.Left, 0x02}, {MouseButtons.Right, 0x08}, {MouseButtons.Middle, 0x20},
            {MouseButtons.XButton1, 0x80}, {MouseButtons.XButton2, 0x80},
        };

        internal static EHyperState State = EHyperState.Disabled;

        /// <summary>
        /// The group that is switched on, or null.
        /// </summary>
        internal static HyperSet ActiveSet;

        /// <summary>
        /// The triggers whose presses the hook took and that are still held down. Their releases
        /// are taken too, and a RATE shortcut runs while its trigger is in here. Also the lock for
        /// ActiveSet.
        /// </summary>
        private static readonly List<ActionStep> held = new List<ActionStep>();

        internal static void Hook()
        {
            IntPtr module = GetModuleHandle(null);
            keyboardHook = SetWindowsHookEx(WH_KEYBOARD_LL, keyboardProc, module, 0);
            mouseHook = SetWindowsHookEx(WH_MOUSE_LL, mouseProc, module, 0);
            SetState(EHyperState.Enabled);
        }

        internal static void Unhook()
        {
            UnhookWindowsHookEx(keyboardHook);
            UnhookWindowsHookEx(mouseHook);
            keyboardHook = mouseHook = IntPtr.Zero;
            lock (held)
            {
                held.Clear();
                ActiveSet = null;
            }
            SetState(EHyperState.Disabled);
        }

        private static IntPtr KeyboardProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // Input that HyperClick sent itself is passed on untouched.
            if (nCode >= 0 && (Marshal.ReadInt32(lParam, 8) & LLKHF_INJECTED) == 0)
            {
                Keys key = (Keys)Marshal.ReadInt32(lParam);
                ActionStep input = new ActionStep
                {
                    KEY = key,
                    CTRL = IsDown(Keys.ControlKey),
                    ALT = IsDown(Keys.Menu),
                    SHIFT = IsDown(Keys.ShiftKey),
                };
                bool down = (int)wParam == WM_KEYDOWN || (int)wParam == WM_SYSKEYDOWN;
                if (!Globals.ignoredKeys.Contains(key) && Handle(input, down))
                {
                    return (IntPtr)1;
                }
            }
            return CallNextHookEx(keyboardHook, nCode, wParam, lParam);
        }

        private static IntPtr MouseProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0 && (Marshal.ReadInt32(lParam, 12) & LLMHF_INJECTED) == 0)
            {
                MouseButtons button;
                bool down = buttonPresses.TryGetValue((int)wParam, out button);
                if (down || buttonPresses.TryGetValue((int)wParam - 1, out button))
                {
                    // The high word of mouseData tells the two X buttons apart.
                    if (button == MouseButtons.XButton1 && (Marshal.ReadInt32(lParam, 8) >> 16) == 2)
                    {
                        button = MouseButtons.XButton2;
                    }
                    if (Handle(new ActionStep {MOUSE = button}, down))
                    {
                        return (IntPtr)1;
                    }
                }
            }
            return CallNextHookEx(mouseHook, nCode, wParam, lParam);
        }

        private static bool IsDown(Keys key)
        {
            return (GetAsyncKeyState(key) & 0x8000) != 0;
        }

        /// <summary>
        /// Acts on a trigger's press or release. Returns true when the input was HyperClick's, so
        /// it is kept from other programs.
        /// </summary>
        private static bool Handle(ActionStep input, bool down)
        {
            lock (held)
            {
                // A release, or a key's repeated press, matches the press by key or button alone:
                // the modifiers may have changed since.
                ActionStep press = held.FirstOrDefault(h => h.KEY == input.KEY && h.MOUSE == input.MOUSE);
                if (!down || press != null)
                {
                    if (!down)
                    {
                        held.Remove(press);
                    }
                    return press != null;
                }

                // The shortcuts of the group that is on come before the other groups' triggers;
                // the group's own trigger switches it off.
                HyperSet set = Globals.HyperSets.FirstOrDefault(h => h.Trigger.SameTrigger(input));
                ActionSet shortcut = ActiveSet == null ? null :
                    ActiveSet.ActionSets.FirstOrDefault(a => a.Trigger.SameTrigger(input));
                if (set == null && shortcut == null)
                {
                    return false;
                }
                held.Add(input);
                if (set != null && (set == ActiveSet || shortcut == null))
                {
                    ActiveSet = set == ActiveSet ? null : set;
                    SetState(ActiveSet == null ? EHyperState.Enabled : EHyperState.SetActivated);
                    if (Settings.Default.BeepOn)
                    {
                        uint frequency = ActiveSet == null ? 440u : 880u;
                        ThreadPool.QueueUserWorkItem(state => Program.Beep(frequency, 100));
                    }
                }
                else
                {
                    Start(shortcut, input);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends the shortcut's steps off the hook's thread: RATE once at the press, then
        /// repeatRate times per second while the trigger is held; SINGLE repeatRate times.
        /// Unhooking stops both.
        /// </summary>
        private static void Start(ActionSet shortcut, ActionStep trigger)
        {
            List<ActionStep> steps = shortcut.Steps.OrderBy(s => s.Order).ToList();
            int period = 1000 / shortcut.repeatRate;
            new Thread(() =>
            {
                for (int run = 0; shortcut.repeatType == RepeatType.RATE ? run == 0 || IsHeld(trigger) :
                    run < shortcut.repeatRate && keyboardHook != IntPtr.Zero; run++)
                {
                    DateTime started = DateTime.Now;
                    foreach (ActionStep step in steps)
                    {
                        Send(step);
                    }
                    int rest = period - (int)(DateTime.Now - started).TotalMilliseconds;
                    if (shortcut.repeatType == RepeatType.RATE && rest > 0)
                    {
                        Thread.Sleep(rest);
                    }
                }
            }) {IsBackground = true}.Start();
        }

        private static bool IsHeld(ActionStep trigger)
        {
            lock (held)
            {
                return held.Contains(trigger);
            }
        }

        /// <summary>
        /// Presses and releases a key with its modifiers, clicks a mouse button, or waits a pause.
        /// </summary>
        private static void Send(ActionStep step)
        {
            if (step.MOUSE != MouseButtons.None)
            {
                uint press = buttonFlags[step.MOUSE];
                uint button = step.MOUSE == MouseButtons.XButton1 ? 1u : step.MOUSE == MouseButtons.XButton2 ? 2u : 0u;
                mouse_event(press, 0, 0, button, UIntPtr.Zero);
                mouse_event(press * 2, 0, 0, button, UIntPtr.Zero);
            }
            else if (step.KEY != Keys.None)
            {
                List<Keys> keys = new List<Keys>();
                if (step.CTRL)
                {
                    keys.Add(Keys.ControlKey);
                }
                if (step.ALT)
                {
                    keys.Add(Keys.Menu);
                }
                if (step.SHIFT)
                {
                    keys.Add(Keys.ShiftKey);
                }
                keys.Add(step.KEY);
                foreach (Keys key in keys)
                {
                    keybd_event((byte)key, 0, 0, UIntPtr.Zero);
                }
                keys.Reverse();
                foreach (Keys key in keys)
                {
                    keybd_event((byte)key, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                }
            }
            Thread.Sleep(step.Pause);
        }

        /// <summary>
        /// Keeps Globals.CurrentIcon and the tray icon in step with the state. The tray icon is
        /// changed through the main window, since the hook procedure runs on another thread.
        /// </summary>
        private static void SetState(EHyperState state)
        {
            State = state;
            Globals.CurrentIcon = state == EHyperState.SetActivated ? Resources.HyperIconActive :
                state == EHyperState.Enabled ? Resources.HyperIconReady : Resources.HyperIcon;
            MainDlg main = Program.frmMain;
            if (main != null && main.IsHandleCreated)
            {
                main.BeginInvoke(new MethodInvoker(() => main.SystrayItem.Icon = Globals.CurrentIcon));
            }
        }
    }
}
