/*
 * Controls the ESCAPEOCRService Windows service through one static ServiceController, shared by
 * every method and by the background threads they start. Start and Stop act only from states where
 * the request fits, and they return without waiting for the service to change state. The InThread
 * variants run start or restart on a new named thread so the caller does not block. A restart
 * stops the service, polls until it reports Stopped or about 15 seconds pass, then starts it
 * again. SendCommand passes a custom command code only to a running service.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using System.Windows;

namespace Norrator.Core.Services
{
    public class IndexingService
    {
        static ServiceController sc = new ServiceController("ESCAPEOCRService");

        /// <summary>
        /// Logs the status cached from the previous refresh, then refreshes and returns whether the
        /// service is running now.
        /// </summary>
        public static bool IsRunning()
        {
            Log.General.Debug(string.Format("OCR service is {0}", sc.Status));
            sc.Refresh();
            return (sc.Status == ServiceControllerStatus.Running);
        }

        public static void StartInThread()
        {
            Thread threadStart = new Thread(new ThreadStart(StartThread)) { Name = "OCR service start thread" };
            threadStart.Start();
        }

        /// <summary>
        /// Same state checks as Start, but a failure is logged instead of thrown, since nothing on
        /// the background thread would catch it.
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
                string message = string.Format("Could not start OCR service: {0}", ex.Message);
                Log.General.Error(message);
            }
        }


        public static void Start()
        {            
            sc.Refresh();
            // A paused service is resumed rather than started; Running, StartPending and
            // ContinuePending are left alone, so a start already under way is not requested twice.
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
            // Only a Running service is stopped; paused or pending states are left unchanged.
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
                // Polls every 500 ms for at most 30 rounds, about 15 seconds; Start is called
                // after that even if Stopped was never reached, and any exception ends the restart
                // without a log entry.
                while (sc.Status != ServiceControllerStatus.Stopped && iTransactions > 0)
                {
                    string message = string.Format("OCR service still running, waiting...");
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
                Thread threadStart = new Thread(new ThreadStart(RestartThread)) { Name = "OCR service restart thread" };
                threadStart.Start();
            }
            catch
            {
            }
        }
                
        /// <summary>
        /// Sends the code only while the service runs; errors are logged, not thrown.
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
                string message = string.Format("OCR error: {0}", ex.Message);
                Log.General.Error(message);
            }
        }
    }
}
