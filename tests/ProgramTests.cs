using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace TortaTor.Tests
{
    /// <summary>
    /// The program as a user starts it: its own process, on the test's display, with no saved
    /// settings.
    /// </summary>
    public class ProgramTests
    {
        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

        [DllImport("libX11.so.6")]
        static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] xevent);

        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// The shown windows whose title holds TortaTor: the welcome dialog and the main window.
        /// </summary>
        static string[] ShownWindows()
        {
            ProcessStartInfo search = new ProcessStartInfo("xdotool", "search --onlyvisible --name TortaTor");
            search.UseShellExecute = false;
            search.RedirectStandardOutput = true;
            return Process.Start(search).StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Asks the window to close, as a window manager's close button does.
        /// </summary>
        static void CloseWindow(string sWindow)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // A ClientMessage: type, serial, send_event, display, window, message_type, format, data
            long[] xevent = new long[24];
            xevent[0] = 33;
            xevent[4] = long.Parse(sWindow);
            xevent[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
            xevent[6] = 32;
            xevent[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
            XSendEvent(display, new IntPtr(xevent[4]), false, IntPtr.Zero, xevent);
            XCloseDisplay(display);
        }

        [Fact]
        public void ClosingTheMainWindowEndsTheProgramWithCodeZero()
        {
            string sHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TortaTor.exe"));
            start.UseShellExecute = false;
            start.EnvironmentVariables["HOME"] = sHome;
            start.EnvironmentVariables.Remove("XDG_DATA_HOME");
            // Windows that other tests of this process left
            string[] before = ShownWindows();
            using (Process program = Process.Start(start))
            {
                // The welcome dialog shows first, then the main window
                for (int i = 0; i < 100 && !program.WaitForExit(200); i++)
                {
                    foreach (string sWindow in ShownWindows().Except(before))
                    {
                        CloseWindow(sWindow);
                    }
                }
                bool exited = program.HasExited;
                if (!exited)
                {
                    program.Kill();
                }
                Assert.True(exited);
                Assert.Equal(0, program.ExitCode);
                // The welcome dialog showed, and closing it saved that it did
                Assert.Contains("<value>False</value>", File.ReadAllText(Directory.GetFiles(sHome, "user.config", SearchOption.AllDirectories).Single()));
                Directory.Delete(sHome, true);
            }
        }
    }
}
