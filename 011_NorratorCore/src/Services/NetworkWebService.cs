/*
 * Drives the ESCAPEWebService Windows service with one static ServiceController that every method
 * and background thread shares. Start resumes a paused service or starts one that is not already
 * running or on its way there, and Stop acts only on a running service; neither waits for the new
 * state. The InThread methods run start and restart on new named threads. Restart waits up to
 * about 15 seconds for Stopped before starting again. SendCommand targets only a running service.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using System.Windows;

namespace Norrator.Core.Services
{
    public class NetworkWebService
    {
        static ServiceController sc = new ServiceController("ESCAPEWebService");

        public static bool IsRunning()
        {
            // Logs the cached status, then refreshes and reports whether the service is running
            // now.
            Log.General.Debug(string.Format("Network web service is {0}", sc.Status));
            sc.Refresh();
            return (sc.Status == ServiceControllerStatus.Running);
        }

        public static void StartInThread()
        {
            Thread threadStart = new Thread(new ThreadStart(StartThread)) { Name = "Network web service start thread" };
            threadStart.Start();
        }

        /// <summary>
        /// Background version of Start; failures are written to the error log because no caller can
        /// catch them.
        /// </summary>
        static void StartThread()
        {
            try
            {
                sc.Refresh();
                if (sc.Status == ServiceControllerStatus.Paused)
                {
                    sc.Continue();
                }
                else if (sc.Status != ServiceControllerStatus.Running && sc.Status != ServiceControllerStatus.StartPending && sc.Status != ServiceControllerStatus.ContinuePending)
                {
                    sc.Start();
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("Could not start Network web service: {0}", ex.Message);
                Log.General.Error(message);
            }
        }
        public static void Start()
        {            
            sc.Refresh();
            // A paused service gets Continue; Running, StartPending and ContinuePending get no
            // request.
            if (sc.Status == ServiceControllerStatus.Paused)
            {
                sc.Continue();                
            }
            else if (sc.Status != ServiceControllerStatus.Running && sc.Status != ServiceControllerStatus.StartPending && sc.Status != ServiceControllerStatus.ContinuePending)
            {
                sc.Start();                
            }            
        }

        public static void Stop()
        {
            sc.Refresh();
            // Only a Running service receives Stop.
            if (sc.Status == ServiceControllerStatus.Running)
            {
                sc.Stop();
            }
        }

        static void RestartThread()
        {
            int iTransactions = 30;
            try
            {
                Stop();
                sc.Refresh();
                // Polls every 500 ms, at most 30 times, about 15 seconds, and then calls Start
                // even if Stopped was not reached; exceptions end the restart without logging.
                while (sc.Status != ServiceControllerStatus.Stopped && iTransactions > 0)
                {
                    string message = string.Format("Network service still running, waiting...");
                    Log.General.Debug(message);
                    Thread.Sleep(500);
                    sc.Refresh();
                    iTransactions--;
                }

                Start();
            }
            catch
            { }

        }

        public static void RestartInThread()
        {
            try
            {
                Thread threadStart = new Thread(new ThreadStart(RestartThread)) { Name = "Network web service restart thread" };
                threadStart.Start();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Does nothing unless the service is running; errors are logged rather than thrown.
        /// </summary>
        public static void SendCommand(int command)
        {
            try
            {
                sc.Refresh();
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    sc.ExecuteCommand(command);
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("Network error: {0}", ex.Message);
                Log.General.Error(message);
            }
        }
    }
}
