using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SAPARiLauncher.Tests
{
    /// <summary>
    /// A copy of the stand-in browser install (stubs/browser) in a folder of its own, so each test
    /// starts with no registry values for its worlds. Install() registers it as the browser would.
    /// </summary>
    internal sealed class Browser : IDisposable
    {
        public const string InstallKey = @"Software\Sony\‚³‚Ï‚è\Install";

        private const string AvatarData = @"Software\Sony Corporation\Community Place Browser\AvatarData\";

        public readonly string Root;

        private bool installed;

        private object installedBefore;

        public Browser()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "browser")))
            {
                stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
            }
            Root = Path.Combine(Path.GetTempPath(), "browser-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(stubs, "stubs", "browser"), Root);
        }

        /// <summary>The world folder as the browser hands it on, with a Windows separator before its name.</summary>
        public string World(string name = "world")
        {
            if (!Directory.Exists(Path.Combine(Root, name)))
            {
                Copy(Path.Combine(Root, "world"), Path.Combine(Root, name));
            }
            return Root + "\\" + name;
        }

        public void Install()
        {
            RegistryKey install = Registry.CurrentUser.CreateSubKey(InstallKey);
            installedBefore = install.GetValue("Directory");
            installed = true;
            install.SetValue("Directory", Root + "/");
        }

        /// <summary>The browser's values for one world, under the name it gives them.</summary>
        public static RegistryKey WorldKey(string pathwrl, string wrl)
        {
            return Registry.CurrentUser.CreateSubKey(AvatarData + FileUrl(pathwrl) + "/" + wrl);
        }

        /// <summary>Puts back the install folder registered before and drops this copy's world values.</summary>
        public void Dispose()
        {
            if (installed)
            {
                RegistryKey install = Registry.CurrentUser.CreateSubKey(InstallKey);
                if (installedBefore == null)
                {
                    install.DeleteValue("Directory", false);
                }
                else
                {
                    install.SetValue("Directory", installedBefore);
                }
            }
            Registry.CurrentUser.DeleteSubKeyTree(AvatarData + FileUrl(Root), false);
            Directory.Delete(Root, true);
        }

        private static string FileUrl(string path)
        {
            path = path.Replace("\\", "/");
            return "file:///" + path.Remove(1) + "|/" + path.Substring(3);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }

    internal static class UI
    {
        private static Exception handlerFailure;

        static UI()
        {
            // Mono hands an exception in one of the program's handlers to ThreadException; Pump
            // throws it, so the test fails.
            Application.ThreadException += (s, e) => handlerFailure = handlerFailure ?? e.Exception;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Raises a control's event the way a press, release or click of the user does.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
            Exception failure = handlerFailure;
            handlerFailure = null;
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; once a T is up, inspect looks at it and it is
        /// closed. Returns whether a T came up at all.
        /// </summary>
        public static bool OnModal<T>(Action open, Action<T> inspect) where T : Form
        {
            bool seen = false;
            ExceptionDispatchInfo failure = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                    {
                        return;
                    }
                    timer.Stop();
                    seen = true;
                    try
                    {
                        inspect(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ExceptionDispatchInfo.Capture(ex);
                    }
                    dialog.Close();
                };
                timer.Start();
                open();
            }
            failure?.Throw();
            return seen;
        }
    }
}
