/*
 * Describes one raw-port print entry with an index, an enable flag for raw printing and a port
 * number. All three are strings that start null and are stored as given, so the port value is
 * neither parsed nor range-checked here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
   public class RawPortInfo
   {
       /// <summary>
       /// インデックス。
       /// </summary>
       private string m_Index;
       /// <summary>
       /// RAW印刷を使用する場合
       /// </summary>
       private string m_Enable;
       /// <summary>
       /// ポート番号。
       /// </summary>
       private string m_PortNo;
       /// <summary>
       /// 標準コンストラクター。
       /// </summary>
       public RawPortInfo()
       {
       }
       #region プロパティー
       /// <summary>
       /// インデックス。
       /// </summary>
       public string Index
       {
           get
           {
               return m_Index;
           }
           set
           {
               m_Index = value;
           }
       }

       /// <summary>
       /// RAW印刷を使用する場合
       /// </summary>
       public string Enable
       {
           get
           {
               return m_Enable;
           }
           set
           {
               m_Enable = value;
           }
       }
       /// <summary>
       /// ポート番号。
       /// </summary>
       public string PortNo
       {
           // Returns the stored text unchanged. A non-numeric or empty port number passes through,
           // and whoever uses it must check it.
           get
           {
               return m_PortNo;
           }
           set
           {
               m_PortNo = value;
           }
       }
       #endregion
   }
}
