using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS
{
  /// <summary>
  /// Root element name used when the list is serialized on its own.
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute(ElementName = "ControlList")]
  public class ControlList
  {
    #region Member
    /// <summary>
    /// Member of m_Control
    /// </summary>
    private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] m_Control;
    #endregion 

    #region Creator
    /// <summary>
    /// This is the default constructor of the class ControlList.
    /// </summary>

    public ControlList()
    {
      m_Control = null;
    }
    /// <summary>
    /// This is the constructor of the class ControlList.
    /// </summary>
    /// <param name= "control">Initial value Control[] </param>

    public ControlList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] control)
    {
      // Keeps the caller's array without copying it, so later changes to it show up here.
      m_Control = control;
    }

    #endregion
    #region Methods
    /// <summary>
    /// Clone me.
    /// </summary>
    /// <returns>ControlList cloned object.</returns>
    public ControlList Clone()
    {
      ControlList clone = new ControlList();

      if (this.m_Control != null)
      {
        // The clone gets its own array and cloned items, so it shares nothing mutable.
        clone.Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[this.m_Control.Length];
        for (int i = 0; i < this.m_Control.Length; i++)
        {
          if(this.m_Control[i] != null)
          {
            clone.Control[i] = this.m_Control[i].Clone();
          }
        }

      }


      return clone;

    }
    /// <summary>
    /// Returns whether the value equals to target object.
    /// </summary>
    /// <param name="obj">Target of comparison.</param>
    /// <returns>Returns whether the value equals to target object.</returns>
    public bool Equals(ControlList obj)
    {
      if (obj != null)
      {

        // Repeats the outer null check, so the else branch below is never reached.
        if (obj != null)
        {
          if (this.m_Control == null && obj.Control != null ||
              this.m_Control != null && obj.Control == null)
          {
            
            return false;

          }
          else if (this.m_Control != null && obj.Control != null)
          {
            // Lists of different length are never equal.
            if (this.m_Control.Length != obj.Control.Length)
            {
              return false;

            }
            // Comparison is by position and depends on Control.Equals.
            for (int i = 0; i < this.m_Control.Length; i++)
            {
              if (this.m_Control[i] == null && obj.Control[i] != null ||
                  this.m_Control[i] != null && obj.Control[i] == null)
              {
                return false;

              }
              else if ((this.m_Control[i] != null && obj.Control[i] != null ) &&
                obj.Control[i].Equals(this.m_Control[i])==false)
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

      }
      else
      {
        return false;

      }
      return true;

    }

    /// <summary>
    /// Add an item to Control .
    /// </summary>
    /// <param name="target">Item to add.</param>
    /// <returns>int Position where the item was added to.</returns>
    public int Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control target)
    {
      // A null array is treated as empty, so the first Add returns 0.
      if (m_Control == null)
      {
        m_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[0];
      }
      DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] buf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[m_Control.Length + 1];
      for (int i = 0; i < m_Control.Length; i++)
      {
        if (this.m_Control[i] != null)
        {
          // Existing controls are replaced by clones, including any array passed to the
          // constructor.
          buf[i] = this.m_Control[i].Clone();
        }
      }
      // The caller's control is cloned, so a null target throws here.
      buf[m_Control.Length] = target.Clone();
      m_Control = buf;
      return m_Control.Length - 1;

    }
    /// <summary>
    /// Remove an item from Control .
    /// </summary>
    /// <param name="target">Zero-based index of the item to remove.</param>
    public void RemoveAt(int target)
    {
      if (m_Control == null)
      {
        return;
      }
      // Out-of-range indexes are ignored silently.
      if ((target < 0) || (target >= m_Control.Length))
      {
        return;
      }

      int nPos = 0;
      // For 3 controls, removing index 2 keeps slots 0 and 1.
      DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] buf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[m_Control.Length - 1];
      for (int i = 0; i < m_Control.Length; i++)
      {
        if (target != i)
        {
          if (m_Control[i] != null && nPos < buf.Length)
          {
            buf[nPos] = m_Control[i].Clone();
          }
          // Advances for null entries as well, so null slots keep their place.
          nPos++;
        }
      }
      m_Control = buf;
    }
    #endregion

    #region Accessors
    /// <summary>
    /// Accessor of ArraySize . 
    /// </summary>
    public string ArraySize
    {
      get
      {
        if (this.m_Control == null)
        {
          return "0";
        }
        else
        {
          return m_Control.Length.ToString();
        }
      }
      // The setter ignores its value, so the count always follows the array.
      set { }
    }
    /// <summary>
    /// Accessor of Control .
    /// </summary>
    [System.Xml.Serialization.XmlElement("Control")]
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] Control
    {
      get { return this.m_Control; }
      set { this.m_Control = value; }
    }
    #endregion

  }
}
