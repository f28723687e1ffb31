/*
 * Holds three strings for a raw port entry: an index, an enable value and a port number. It can
 * make a value copy of itself and compare itself field by field with another instance. Clone
 * builds a new instance through the public setters. Equals compares each string in turn using
 * ordinal, case-sensitive equality, and two nulls count as a match. The properties read and write
 * the fields directly with no checks, so any string, including null or empty, is kept exactly as
 * given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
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
       /// <summary>
       /// このオブジェクトのコピーを作成します。
       /// </summary>
       /// <returns>このオブジェクトのコピー。</returns>
       public RawPortInfo Clone()
       {
           // Strings are immutable, so the copy can share these string references. A later
           // assignment on either instance does not change the other.
           RawPortInfo c = new RawPortInfo();
           c.Index = m_Index;
           c.Enable = m_Enable;
           c.PortNo = m_PortNo;
           return c;
       }

       /// <summary>
       /// 等値判定を行います。
       /// </summary>
       /// <param name="obj">比較する値。</param>
       /// <returns>true/false。</returns>
       public bool Equals(RawPortInfo obj)
       {
           // A null argument is unequal. This typed overload does not override
           // Object.Equals(object), so comparisons made through object references, such as in
           // collections, still use reference equality.
           if (obj != null)
           {
               // A value that is null on only one side makes the objects unequal. When it is null
               // on both sides, it counts as a match and the next field is checked.
               if ((m_Index == null && obj.Index != null) ||
                   (m_Index != null && obj.Index == null))
               {
                   return false;
               }
               if (m_Index != null && obj.Index != null)
               {
                   // string.Equals compares ordinally and is case-sensitive, so "1" and "01"
                   // differ, and so do "A" and "a".
                   if (!obj.Index.Equals(m_Index))
                   {
                       return false;
                   }
               }
               if ((m_Enable == null && obj.Enable != null) ||
                   (m_Enable != null && obj.Enable == null))
               {
                   return false;
               }
               if (m_Enable != null && obj.Enable != null)
               {
                   // Same test as for Index. The method returns at the first field that differs,
                   // so PortNo is only reached when Index and Enable both matched.
                   if (!obj.Enable.Equals(m_Enable))
                   {
                       return false;
                   }
               }
               if ((m_PortNo == null && obj.PortNo != null) ||
                   (m_PortNo != null && obj.PortNo == null))
               {
                   return false;
               }
               if (m_PortNo != null && obj.PortNo != null)
               {
                   if (!obj.PortNo.Equals(m_PortNo))
                   {
                       return false;
                   }
               }
               // Reached only when all three fields matched. Two freshly constructed instances end
               // here, because every field is null on both sides.
               return true;
           }
           else
           {
               return false;
           }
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
