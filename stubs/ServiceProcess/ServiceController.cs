// Stands in for Windows' service control (System.ServiceProcess.ServiceController), whose Status
// Mono does not implement. The Windows services the program checks are played by local daemons:
// the print spooler by CUPS's cupsd, the PC/SC service by pcscd. Built as assembly
// ServiceProcess.Host so that it does not collide with the framework's System.ServiceProcess.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController : IDisposable
    {
        private readonly string serviceName;
        private ServiceControllerStatus? status;

        public ServiceController(string name)
        {
            serviceName = name;
        }

        /// <summary>
        /// As on Windows, read once and kept until Refresh. A service whose daemon is not installed
        /// gives InvalidOperationException with Win32 error 1060 (ERROR_SERVICE_DOES_NOT_EXIST).
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (status == null)
                {
                    string daemon = DaemonPath();
                    status = IsRunning(Path.GetFileName(daemon)) ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                }
                return status.Value;
            }
        }

        /// <summary>
        /// Runs the daemon, which puts itself in the background; waits for the starting process to
        /// return. Status keeps its old value until Refresh.
        /// </summary>
        public void Start()
        {
            using (Process p = Process.Start(new ProcessStartInfo(DaemonPath()) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        public void Refresh()
        {
            status = null;
        }

        public void Dispose()
        {
        }

        private string DaemonPath()
        {
            string daemon = serviceName == "Spooler" ? "cupsd"
                : serviceName == "IntelliCheck GTi PC/SC Service" ? "pcscd" : null;
            if (daemon != null)
            {
                string path = (Environment.GetEnvironmentVariable("PATH") ?? "") + ":/usr/local/sbin:/usr/sbin:/sbin";
                foreach (string dir in path.Split(':'))
                {
                    if (dir.Length > 0 && File.Exists(Path.Combine(dir, daemon)))
                    {
                        return Path.Combine(dir, daemon);
                    }
                }
            }
            throw new InvalidOperationException("Cannot open " + serviceName + " service on computer '.'.", new Win32Exception(1060));
        }

        /// <summary>
        /// Whether a live (not zombie) process of this name exists, from /proc/PID/stat, as pidof does.
        /// </summary>
        private static bool IsRunning(string name)
        {
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                string stat;
                try
                {
                    stat = File.ReadAllText(Path.Combine(dir, "stat"));
                }
                catch (IOException)
                {
                    continue;
                }
                catch (UnauthorizedAccessException)
                {
                    continue;
                }
                int open = stat.IndexOf('('), close = stat.LastIndexOf(')');
                if (open < 0 || close < open + 1 || close + 2 >= stat.Length)
                {
                    continue;
                }
                if (stat.Substring(open + 1, close - open - 1) == name && stat[close + 2] != 'Z')
                {
                    return true;
                }
            }
            return false;
        }
    }
}
