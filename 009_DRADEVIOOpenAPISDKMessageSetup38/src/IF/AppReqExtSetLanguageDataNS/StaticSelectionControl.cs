/*
 * Wraps one SelectionList reference. The constructor leaves it null, and the property stores and
 * returns it without copying or validation. Any reader must handle null, both before a list is
 * assigned and after a caller sets null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    public class StaticSelectionControl
    {
        private SelectionList  m_SelectionList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StaticSelectionControl()
        {
            // メンバ変数初期化
            m_SelectionList = null;
        }

        /// <summary>
        /// 属性SelectionList
        /// </summary>
        public SelectionList SelectionList
        {
            set
            {
                this.m_SelectionList = value;
            }
            get
            {
                return this.m_SelectionList;
            }
        }

    }
}
