/*
 * Keeps an ordered array of ApplicationRegistration entries; AppResExtGetApplicationList holds one
 * of these as its ApplicationRegistrationList. Add and RemoveAt never edit the array in place:
 * each builds a new array, fills it with the Clone of every non-null existing entry, and then
 * swaps it in, so a caller still holding the old array keeps the old contents. A null array means
 * no entries were ever set, and the first Add turns it into a real array. Clone and Equals walk
 * the array slot by slot, keeping null slots as null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS
{
    public class ApplicationRegistrationList
    {

        /// <summary>
        /// 探している配列の要素
        /// </summary>
        private ApplicationRegistration[] m_ApplicationRegistration;

        /// <summary>
        /// ApplicationRegistrationListクラスのコンストラクタ
        /// </summary>
        public ApplicationRegistrationList()
        {

            // Starts as null rather than an empty array, so a fresh list and a list emptied by
            // RemoveAt differ in Equals but both report ArraySize "0".
            this.m_ApplicationRegistration = null;
        }

        /// <summary>
        /// オブジェクトのクローンを作成します.
        /// </summary>
        /// <remarks>
        /// {%C メンバのいずれかが null ならクローンのメンバは null になる%}
        /// 
        /// このオブジェクトと同じ属性値を持つオブジェクトのインスタンスを生成します.
        /// </remarks>
        /// <returns>このオブジェクトのクローンが返却されます.</returns>
        public ApplicationRegistrationList Clone()
        {

            ApplicationRegistrationList theApplicationRegistrationList = new ApplicationRegistrationList();

            // A null source array is left null in the copy, and a zero-length array becomes a new
            // zero-length array, so Equals between the copy and the source stays true.
            if (this.m_ApplicationRegistration != null)
            {
                theApplicationRegistrationList.ApplicationRegistration = new ApplicationRegistration[this.m_ApplicationRegistration.Length];
                for (int theIndex = 0; theIndex < this.m_ApplicationRegistration.Length; theIndex++)
                {
                    // Null slots are kept as null at the same index, so the copy has the same
                    // length, for example [a, null] becomes [a', null].
                    if (this.m_ApplicationRegistration[theIndex] != null)
                    {
                        theApplicationRegistrationList.ApplicationRegistration[theIndex] = this.m_ApplicationRegistration[theIndex].Clone();
                    }
                }
            }

            return theApplicationRegistrationList;
        }

        /// <summary>
        /// 指定されたオブジェクト同士の比較を行います.
        /// </summary>
        /// <remarks>
        /// 指定されたオブジェクト同士の比較を行います。<br/>
        ///    <table border="1" cellspacing="0" cellpadding="4" width="100%">
        ///     <tr>
        ///      <td align="center" colspan="4">{%C 属性 %} / {%C メンバ %} / {%C 比較対象%} 及び 戻り値の関係 </td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{%C 比較対象が他方にない場合 %}</td>
        ///      <td align="center">false 	</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{%C *特殊な比較方法( 配列メンバは除く) がある場合 %}</td>
        ///      <td align="center">特殊な比較結果 	</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">上記以外で、 任意のメンバが異なる場合</td>
        ///      <td align="center">false 	</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">上記以外 	</td>
        ///      <td align="center">true 	</td>
        ///     </tr>
        ///    </table>
        /// </remarks>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>
        /// <list type="number">
        /// <item>
        ///  <term>
        ///    <c>true</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C ApplicationRegistrationList %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C ApplicationRegistrationList %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(ApplicationRegistrationList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array and a zero-length array count as different here, even though
                    // ArraySize returns "0" for both.
                    if (null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration || null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration)
                    {
                        return false;
                    }
                    if (null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
                    {
                        // Equal length is checked before the loop, so the indexed reads of obj's
                        // array below cannot go out of range.
                        if (this.m_ApplicationRegistration.Length != obj.ApplicationRegistration.Length)
                        {
                            return false;
                        }
                        for (int theIndex = 0; theIndex < this.m_ApplicationRegistration.Length; theIndex++)
                        {
                            if (null == this.m_ApplicationRegistration[theIndex] && null != obj.ApplicationRegistration[theIndex] || null != this.m_ApplicationRegistration[theIndex] && null == obj.ApplicationRegistration[theIndex])
                            {
                                return false;
                            }
                            // Element equality is decided by the Equals of obj's element, called
                            // with this list's element; two null slots at the same index count as
                            // equal.
                            if (null != this.m_ApplicationRegistration[theIndex] && null != obj.ApplicationRegistration[theIndex] && !obj.ApplicationRegistration[theIndex].Equals(this.m_ApplicationRegistration[theIndex]))
                            {
                                return false;
                            }
                        }

                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// 配列に「ApplicationRegistration」を追加する。
        /// </summary>
        /// <param name="target">配列に追加する「ApplicationRegistration」</param>
        /// <returns> array index</returns>
        public int Add(ApplicationRegistration target)
        {
            // A null array is first replaced by an empty one, so the first Add on a fresh list
            // yields a one-element array.
            if (this.m_ApplicationRegistration == null)
            {
                this.m_ApplicationRegistration = new ApplicationRegistration[0];
            }
            // The array grows by exactly one per call, so adding n entries one by one copies and
            // clones earlier entries about n*n/2 times in all.
            ApplicationRegistration[] theNewApplicationRegistrations = new ApplicationRegistration[this.m_ApplicationRegistration.Length + 1];
            for (int theCounter = 0; theCounter < this.m_ApplicationRegistration.Length; theCounter++)
            {
                if (null != this.m_ApplicationRegistration[theCounter])
                {
                    // Existing entries are replaced by their own clones on every Add, so element
                    // references read before the call are no longer the ones stored afterwards.
                    theNewApplicationRegistrations[theCounter] = this.m_ApplicationRegistration[theCounter].Clone();
                }
            }
            // What is stored is target.Clone(), not target itself, and target must not be null
            // because its Clone is called.
            theNewApplicationRegistrations[this.m_ApplicationRegistration.Length] = target.Clone();
            this.m_ApplicationRegistration = theNewApplicationRegistrations;
            // The returned index is the new entry's position, for example 2 when the array held
            // two entries before the call.
            return this.m_ApplicationRegistration.Length - 1;
        }

        /// <summary>
        /// 配列から「ApplicationRegistration」の削除をする
        /// </summary>
        /// <param name="target">削除対象Index</param>
        public void RemoveAt(int target)
        {
            if (this.m_ApplicationRegistration == null)
            {
                return;
            }
            // A negative or too-large index is ignored with no error, and the array stays
            // unchanged.
            if (target < 0 || target >= m_ApplicationRegistration.Length)
            {
                return;
            }
            int theNewArrayIndex = 0;
            // Removing the only entry leaves a zero-length array, not null.
            ApplicationRegistration[] theApplicationRegistration = new ApplicationRegistration[this.m_ApplicationRegistration.Length - 1];
            for (int theIndex = 0; theIndex < this.m_ApplicationRegistration.Length; theIndex++)
            {
                // Entries after the removed one shift down by one, for example RemoveAt(1) on [a,
                // b, c] gives [a', c'].
                if (target != theIndex)
                {
                    if (null != this.m_ApplicationRegistration[theIndex] && theNewArrayIndex < theApplicationRegistration.Length)
                    {
                        theApplicationRegistration[theNewArrayIndex] = this.m_ApplicationRegistration[theIndex].Clone();

                    }
                    theNewArrayIndex++;
                }
            }
            this.m_ApplicationRegistration = theApplicationRegistration;
        }

        /// <summary>
        /// 配列サイズ。
        /// </summary>
        public string ArraySize
        {
            // Assignments are discarded; the value is always worked out from the array.
            set { }
            get
            {
                if (this.m_ApplicationRegistration == null)
                {
                    return "0";
                }
                else
                {
                    // The count comes back as a decimal string, for example "3" for three entries.
                    return this.m_ApplicationRegistration.Length.ToString();
                }
            }
        }



        /// <summary>
        ///   <para>The ApplicationRegistration of the object.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            // The getter returns the stored array itself, so changes made through it bypass the
            // cloning done by Add and RemoveAt; XmlElement writes each entry as a repeated
            // ApplicationRegistration element with no wrapping element.
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }
    }
}
