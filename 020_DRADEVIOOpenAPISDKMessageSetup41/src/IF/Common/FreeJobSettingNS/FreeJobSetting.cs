/*
 * Wraps one text switch, Enable, with a copy method and an equality check that treats two nulls as
 * equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FreeJobSettingNS
{
    public class FreeJobSetting
    {
        /// <summary>
        /// Null until assigned; any string is accepted, so the ON/OFF values in the comments are
        /// not enforced here.
        /// </summary>
        private string m_Enable;
        /// <summary>フリージョブ機能のON/OFF
        /// <para>フリージョブ機能使用の可否(ｅ.ON/ｄ.OFF)</para>
        /// </summary>
        
        /// <summary>
        /// インスタンス
        /// </summary>
        public FreeJobSetting()
        {
        }

        /// <summary>
        /// FreeJobSetting型の内容を複製したインスタンスを返す
        /// </summary>
        public FreeJobSetting Clone()
        {
            FreeJobSetting o = new FreeJobSetting();
            // Sharing the immutable string gives the copy its own value.
            o.Enable = m_Enable;

            return o;
        }

        /// <summary>
        /// 指定したFreeJobSetting型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の FreeJobSetting を指定</param>
        /// <returns>指定した FreeJobSetting と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(FreeJobSetting obj)
        {
            // A null argument, or a null on one side only, gives false; otherwise the two strings
            // are compared ordinally, so "e" and "E" differ.
            if (null != obj)
            {
                //空要素を含む変数の比較
                if ((null == m_Enable && null != obj.Enable) ||
                    (null != m_Enable && null == obj.Enable))
                {
                    return false;
                }
                //値の比較
                if (null != m_Enable && null != obj.Enable)
                {
                    if (false == obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>フリージョブ機能のON/OFF
        /// <para>フリージョブ機能使用の可否(ｅ.ON/ｄ.OFF)</para>
        /// <para>省略不可</para>
        /// </summary>
        public string Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }
        #endregion
    }
}
