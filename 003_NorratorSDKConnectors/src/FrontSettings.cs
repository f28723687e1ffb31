/*
 * Returns the connector settings string of the item list with the given numeric id, or empty when
 * the id is empty or no list matches.
 */
using System;
using Norrator.SDK.Connectors;

namespace Norrator.SDK.Connectors
{
  public class FrontSettings
  {
    public static string Load(string id)
    {

      if (!String.IsNullOrEmpty(id))
      {
        Norrator.Settings.CaptureModules.ItemListSettings itemlist = Norrator.Settings.MyData.settingsManager.GetItemList(Int32.Parse(id));

        if (itemlist != null)
          return itemlist.ConnectorSettingString;
        else
          return String.Empty;
      }
      else
        return String.Empty;
    }

  }
}
