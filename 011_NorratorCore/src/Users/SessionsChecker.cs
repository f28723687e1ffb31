/*
 * Removes expired user sessions on a timer and, when the license includes repository support,
 * decides which users keep access to repository objects. Start launches a background thread that
 * runs DoWork, then waits up to waitTime on stopChecking. Stop clears the loop flag and signals
 * the event, so the wait ends at once. ForceCheck runs the same pass on the caller's thread.
 * Sessions, the web session map and the settings store are all reached through the shared MyData
 * object.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Norrator.Language;
using Norrator.Log;
using Norrator.Settings;
using Norrator.Settings.Register;
using Norrator.Settings.Users;

namespace Norrator.Core.Users
{
    public class SessionsChecker
    {
        /// <summary>
        /// True while the background loop keeps running; Start sets it and Stop clears it.
        /// </summary>
        private bool stopCheck;
        private Thread backgroundThread;
        /// <summary>
        /// Signalled by Stop; because it is auto-reset, a Set made while DoWork runs stays pending
        /// and ends the next wait at once, after which the loop sees the cleared flag and exits.
        /// </summary>
        private AutoResetEvent stopChecking = new AutoResetEvent(false);
        /// <summary>
        /// Pause between passes in milliseconds, one minute.
        /// </summary>
        private int waitTime = 60000;
        /// <summary>
        /// Read once when the checker is built, and compared with the seconds since a session was
        /// last used.
        /// </summary>
        private int threshold = Settings.Register.Settings.UserSessionExpireTime;

        private DateTime previous = new DateTime(1, 1, 1);

        public SessionsChecker()
        {
        }

        /// <summary>
        /// Each call creates and starts a new thread.
        /// </summary>
        public void Start()
        {
            stopCheck = true;
            backgroundThread = new Thread(new ThreadStart(backgroundThread_Work));
            backgroundThread.Start();
        }

        public void Stop()
        {
            stopCheck = false;
            stopChecking.Set();
        }

        public void ForceCheck()
        {
            // Unlike the background loop, this does not catch exceptions, so they reach the
            // caller.
            DoWork();
        }

        private void backgroundThread_Work()
        {
            while (this.stopCheck)
            {
                try
                {
                    DoWork();
                }
                catch (Exception gene)
                {
                    General.Error(gene.Message);
                }
                finally
                {
                    // Sits in finally, so a failed pass still waits before the next try rather
                    // than looping at once.
                    stopChecking.WaitOne(waitTime);
                }
            }
        }

        private void DoWork()
        {
            General.Detailed(String.Format("{0} {1} that are no longer active...", Resource.Checking, Resource.Sessions.ToLower()));

            foreach (UserSession session in MyData.settingsManager.GetSessions())
            {
                General.Debug(String.Format("{0} {1} {2}...", Resource.Deleting, Resource.Session.ToLower(), session.Id));

                // LastUsed is subtracted from UtcNow, so it has to be in UTC; with a threshold of
                // 1800, a session last used 40 minutes ago gives 2400 and is deleted.
                double del = DateTime.UtcNow.Subtract(session.LastUsed).TotalSeconds;
                if (del > threshold)
                {
                    // The session is removed from the store first, then from the in-memory map
                    // keyed by its web session, if present there.
                    MyData.settingsManager.DeleteSession(session);
                    if (MyData.UserSessions.ContainsKey(session.WebSession))
                        MyData.UserSessions.Remove(session.WebSession);
                }
            }

            if (Checks.License_Contains_Repository)
            {
                // A negative entry goes through the switch-on branch and a non-negative one
                // through the check-and-switch-off branch.
                List<int> rsp = MyData.settingsManager.GetRepositoryUsers();

                int cont = 0;

                foreach (int rasci in rsp)
                {
                    if (rasci < 0)
                    {
                        // int.MinValue maps to id 0, since negating it would overflow; other
                        // negatives are negated, so -12 checks user 12.
                        int i = rasci == int.MinValue ? 0 : -rasci;
                        General.Detailed(String.Format("{0} {1} {2}...", Resource.Checking, Resource.User.ToLower(), i));

                        UserSettings user = MyData.settingsManager.GetUser(i, i);

                        // Only a user found by id or sid and carrying the repository subtype bit
                        // is switched back on; otherwise the entry is left as it is.
                        if ((user.Id == i || user.Sid == i) && ((user.SubType & UserSettings.UserSubType_Repository) == UserSettings.UserSubType_Repository))
                        {
                            General.Debug(String.Format("{0}: {1}", String.Format(Resource.License_ReActivated, Resource.User.ToLower()), rasci));
                            // The original negative value is passed, not the negated id.
                            int dov = MyData.settingsManager.SwitchRepositoryObjectsUser(rasci, true);
                            General.Debug(String.Format("{0}: {1}", Resource.Count, dov));
                        }
                    }
                    else
                    {
                        General.Detailed(String.Format("{0} {1} {2}...", Resource.Checking, Resource.User.ToLower(), rasci));

                        UserSettings user = MyData.settingsManager.GetUser(rasci, rasci);
                        // A user is switched off when it does not exist, when the licensed count
                        // is used up, or when it lacks the repository bit. With
                        // Available_RepositoryUsers at 2, any entry at position 2 or later fails
                        // the count test, because cont counts every entry, including ones already
                        // switched off.
                        if (user.Id == -1 || (Data.Available_RepositoryUsers <= cont) || ((user.SubType & UserSettings.UserSubType_Repository) != UserSettings.UserSubType_Repository))
                        {
                            if (user.Id == -1)
                            {
                                General.Debug(String.Format("{0}: {1}", String.Format(Resource.Object_NotExisting, Resource.User.ToLower()), rasci));
                            }
                            else if (Data.Available_RepositoryUsers <= cont)
                            {
                                General.Debug(String.Format("{0}: {1}", String.Format(Resource.License_MaxSessionsAllowedReached, cont), Data.Available_RepositoryUsers));
                            }
                            else if ((user.SubType & UserSettings.UserSubType_Repository) != UserSettings.UserSubType_Repository)
                            {
                                General.Debug(String.Format("{0}: {1}", String.Format(Resource.License_Invalid, Resource.User.ToLower()), rasci));
                            }

                            int dov = MyData.settingsManager.SwitchRepositoryObjectsUser(rasci, false);
                            General.Debug(String.Format("{0}: {1}", Resource.Count, dov));
                        }
                    }

                    // Counts every entry, negative ones included, so a user's position in the list
                    // decides whether it fits under the license limit.
                    cont++;
                }
            }
        }
    }
}
