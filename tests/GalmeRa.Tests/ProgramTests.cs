/*
 * Starts the built GalmeRa.exe under mono with different argument lists and checks whether it
 * stays running.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace GalmeRa.Tests
{
    public class ProgramTests
    {
        private static Process Start(string args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GalmeRa.exe");
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false });
        }

        [Fact]
        public void EightArgumentsOpenTheWindow_WithoutTheTimesMainEnds()
        {
            Process p = Start("1 2 3 4 5 6 1798761600 1765584000");
            try
            {
                // With eight arguments the process is still alive after five seconds, so it is
                // killed in finally.
                Assert.False(p.WaitForExit(5000));
            }
            finally
            {
                p.Kill();
            }
            // With only six arguments, Main returns within twenty seconds.
            Assert.True(Start("1 2 3 4 5 6").WaitForExit(20000));
        }
    }
}
