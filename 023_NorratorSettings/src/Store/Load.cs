/*
 * Rebuilds the in-memory output profile collection, keyed by profile Id, from the settings
 * manager. When the manager returns none, it asks the manager to create defaults and reads once
 * more.
 */
namespace Norrator.Settings.Store
{
    public class Load
    {
        public static void LoadOutputProfiles()
        {
            // Cleared first so that a repeated load replaces the earlier entries rather than
            // adding to them.
            MyData.OutputProfiles.Clear();

            foreach (OutputProfileSettings o in MyData.settingsManager.GetOutputProfiles())
            {
                MyData.OutputProfiles.Add(o.Id, o);
            }

            // If the defaults still yield nothing, the collection stays empty; there is no further
            // retry.
            if (MyData.OutputProfiles.Count == 0)
            {
                MyData.settingsManager.CreateDefaultProfiles();

                foreach (OutputProfileSettings o in MyData.settingsManager.GetOutputProfiles())
                {
                    MyData.OutputProfiles.Add(o.Id, o);
                }
            }
        }
    }
}
