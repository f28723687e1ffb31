/*
 * Registers SDK licenses: first the LEADTOOLS license from two embedded Base64 values, then three
 * GdPicture keys. Each group has its own try block, so a LEADTOOLS failure is logged and GdPicture
 * registration still runs. Errors are only logged and never thrown to the caller.
 */
using System;
using System.Text;
using Norrator.Log;
using Leadtools;

namespace Norrator.Core.SDK
{
    public class License
    {
        public static void Load()
        {
            try
            {
                // The key-file bytes are decoded from Base64, turned into a string with the system
                // default encoding, and then re-encoded as UTF-8.
                byte[] keyfile = new UTF8Encoding().GetBytes(Encoding.Default.GetString(Convert.FromBase64String(Data.SDK_FB)));
                string key = Encoding.Default.GetString(Convert.FromBase64String(Data.SDK_DK));
                
                RasterSupport.SetLicense(keyfile, key);
            }
            catch(Exception e)
            {
                string msg = e.Message;
                Log.General.Error(msg);
            }

            try
            {
                GdPicture12.LicenseManager mang = new GdPicture12.LicenseManager();
                // Keys are registered in order, and an exception from one skips those after it.
                mang.RegisterKEY(Encoding.Default.GetString(Convert.FromBase64String(Data.GdSeries8Identifier)));
                mang.RegisterKEY(Encoding.Default.GetString(Convert.FromBase64String(Data.GdSeries10Identifier)));
                mang.RegisterKEY(Encoding.Default.GetString(Convert.FromBase64String(Data.GdSeries12Identifier)));
            }
            catch (Exception e)
            {
                string msg = e.Message;
                Log.General.Error(msg);
                return;
            }
        }
    }
}
