/*
 * Holds log output settings: an integer output type, a folder path and an integer maximum size,
 * with a copying Clone and a value comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS {

    public class LogInfo
	{
		int m_OutputType;
		string m_OutputFolder;
		int m_MaxSize;

		public LogInfo()
		{
			// Only MaxSize gets a default, 10; OutputType stays 0 and OutputFolder null until they
			// are set.
			m_MaxSize = 10;
		}

		public LogInfo(int outputType, string outputFolder, int maxSize)
		{
			m_OutputType = outputType;
			m_OutputFolder = outputFolder;
			m_MaxSize = maxSize;
		}

		public LogInfo Clone()
		{
			// The copy is built with the default constructor and then every field is overwritten,
			// so the default 10 never replaces the source's MaxSize.
			LogInfo ret = new LogInfo();
			ret.OutputType = m_OutputType;
			ret.OutputFolder = m_OutputFolder;
			ret.MaxSize = m_MaxSize;
			return ret;
		}

		public bool Equals(LogInfo obj)
		{
            if (obj !=  null){
				// The integers are compared by value, and the folder with the same null rules as
				// the other settings. Matching type and folder with MaxSize 10 against 20 returns
				// false.
				if ( ! obj.OutputType.Equals( m_OutputType ) ){
					return false;
				}
                if (m_OutputFolder == null && obj.OutputFolder != null
                || m_OutputFolder != null && obj.OutputFolder == null ){
                    return false;
                }
                if (m_OutputFolder != null && obj.OutputFolder != null
                && !(obj.OutputFolder.Equals(m_OutputFolder))){
                    return false;
                }
				if ( ! obj.MaxSize.Equals( m_MaxSize ) ){
					return false;
				}
                return true;
            }
            else {
                return false ;
            }
		}

		public int OutputType
		{
			get { return m_OutputType; }
			set { m_OutputType = value; }
		}

		public string OutputFolder
		{
			get { return m_OutputFolder; }
			set { m_OutputFolder = value; }
		}

		public int MaxSize
		{
			get { return m_MaxSize; }
			set { m_MaxSize = value; }
		}
	}

}
