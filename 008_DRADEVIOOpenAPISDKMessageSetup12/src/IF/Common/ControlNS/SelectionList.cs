using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// A wrapper around a Selection array that is written out as repeated "Selection" elements with
    /// no enclosing array element. A null array and an empty array both report an ArraySize of "0".
    /// </summary>
    public class SelectionList
    {
        /// <summary>
        /// Selection detailed data
        /// </summary>
        private Selection[] m_Selection;

        #region Properties

        /// <summary>
        /// Selection detailed data
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            get { return m_Selection; }
            set { m_Selection = value; }
        }

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectionList()
        {
            m_Selection = null;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="selection">Selection detailed data</param>
        public SelectionList(Selection[] selection)
        {
            m_Selection = selection;
        }

        /// <summary>
        /// Perform a clone
        /// </summary>
        /// <returns>Copy result</returns>
        public SelectionList Clone()
        {
            SelectionList newData = new SelectionList();
    
            //Selection
            if (m_Selection != null)
            {
                // The copy keeps the same length and the same null slots, so the clone compares
                // equal to the original slot by slot.
                newData.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (m_Selection[i] != null)
                        newData.Selection[i] = m_Selection[i].Clone();
                }
                
            }
            
            return newData;
        }
        
        /// <summary>
        /// Array of information item SelectionList
        /// </summary>
        /// <param name="target">Selection Detailed information to add to the Selection information item array</param>
            
        /// <summary>
        /// Number of elements of the information item
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Selection == null)
                {
                    return "0";
                }
                return m_Selection.Length.ToString();
            }
            // The setter is empty so that the property can be written during serialization without
            // affecting the array, whose length alone sets the size.
            set { }
        }
    }
}
