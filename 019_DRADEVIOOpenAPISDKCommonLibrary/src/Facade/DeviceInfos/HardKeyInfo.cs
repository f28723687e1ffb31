/*
 * Keeps a growable list of panel hard key values that starts empty. Add appends without checking
 * for duplicates, Remove drops the first equal entry if there is one, and PanelHardKeyList can
 * replace the whole list.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	public class HardKeyInfo
	{
		private List<PanelHardKeyType> m_panelHardKeyList;

		public HardKeyInfo()
		{
            m_panelHardKeyList = new List<PanelHardKeyType>();
		}

		public void Add(PanelHardKeyType value)  
		{
            m_panelHardKeyList.Add(value);
		}  

		public void Remove(PanelHardKeyType info)
		{
            m_panelHardKeyList.Remove(info);
		}
		
        public List<PanelHardKeyType> PanelHardKeyList
		{
			get{return m_panelHardKeyList;}
			set{m_panelHardKeyList = value;}
		}
	}
}
