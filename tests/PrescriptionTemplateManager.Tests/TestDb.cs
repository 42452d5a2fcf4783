using System.Diagnostics;
using System.IO;
using Shell;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// Reloads the sample database and signs in as the program does: the user App.config names,
    /// the sample doctor 1001 of 内科门诊.
    /// </summary>
    public static class TestDb
    {
        public static void Reset()
        {
            string dir = Path.GetDirectoryName(typeof(TestDb).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "db", "start.sh")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            using (Process p = Process.Start(new ProcessStartInfo("sh", Path.Combine(dir, "db", "start.sh")) { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            ShellSignIn.SignIn();
        }
    }
}
