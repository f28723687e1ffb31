using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
/// <summary>
/// StaticSelectionControl Class.
/// </summary>
public class StaticSelectionControl
    {
        #region Private members.

        /// <summary>
        /// SelectionList.
        /// </summary>
        private SelectionList m_SelectionList;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public StaticSelectionControl()
        {
            // Null means no selection list, and Equals treats two nulls as equal.
            m_SelectionList = null;

        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="selectionList">a SelectionList.</param>
        public StaticSelectionControl(
            SelectionList selectionList)
        {
            m_SelectionList = selectionList;

        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl obj_ = new StaticSelectionControl();

            // The list is cloned only when present, so a null stays null and is not replaced by an
            // empty list.
            if (m_SelectionList != null)
            {
                obj_.SelectionList = m_SelectionList.Clone();
            }

            return obj_;

        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(StaticSelectionControl obj)
        {
            // A null argument always compares unequal. Two instances compare equal when both lists
            // are null or the lists are equal by their own Equals.
            if (obj != null)
            {
                if (m_SelectionList == null && obj.SelectionList != null ||
                    m_SelectionList != null && obj.SelectionList == null)
                {
                    return false;
                }
                if (m_SelectionList != null && obj.SelectionList != null && !obj.SelectionList.Equals(m_SelectionList))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }

        } // end of Equals.

        #region Property.
    
        /// <summary>
        /// SelectionList Property.
        /// </summary>
        public SelectionList SelectionList
        {
            get
            {
                return m_SelectionList;
            }

            set
            {
                m_SelectionList = value;
            }

        } // end of SelectionList.

        #endregion

    } // end of StaticSelectionControl Class.
}
