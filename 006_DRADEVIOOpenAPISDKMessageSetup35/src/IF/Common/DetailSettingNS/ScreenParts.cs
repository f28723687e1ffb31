/*
 * Describes one screen by its ID, full and short names, and three optional nested parts: a
 * LinkButtonList, a CancelButton and a ScreenPartsControlList. Clone builds a new instance that
 * shares the three strings and calls each non-null nested part's own Clone. Equals checks the six
 * fields in turn and returns false at the first mismatch, where a null field matches only null.
 * The properties read and write the fields directly with no checks, so nested parts reached
 * through them are the live objects held by this instance.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
  /// <summary>
  /// External Application Function Switch Screen Component
  /// </summary>
  public class ScreenParts
  {
    /// <summary>
    /// 面ID
    /// </summary>
    private string m_ID;
    /// <summary>
    /// 面名称
    /// </summary>
    private string m_Message;
    /// <summary>
    /// 面名称(短縮名称)
    /// </summary>
    private string m_ShortMessage;
    /// <summary>
    /// Link to otherscreens
    /// </summary>
    private LinkButtonList m_LinkButtonList;
    /// <summary>
    /// キャンセルボタン
    /// </summary>
    private CancelButton m_CancelButton;
    /// <summary>
    /// 画面部品制御情報
    /// </summary>
    private ScreenPartsControlList m_ScreenPartsControlList;

    /// <summary>
    /// Constructor
    /// </summary>
    public ScreenParts()
    {
      // Strings keep their default of null, so a new instance has every field null.
      m_LinkButtonList = null;
      m_CancelButton = null;
      m_ScreenPartsControlList = null;
    }

    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public ScreenParts Clone()
    {
      ScreenParts copy = new ScreenParts();

      // Copying the string references is enough, because strings are immutable.
      copy.ID = this.m_ID;

      copy.Message = this.m_Message;

      copy.ShortMessage = this.m_ShortMessage;

      // Nested parts that are null in the source stay null in the copy rather than being created.
      if (this.m_LinkButtonList != null)
      {
        copy.LinkButtonList = this.m_LinkButtonList.Clone();
      }

      if (this.m_CancelButton != null)
      {
        copy.CancelButton = this.m_CancelButton.Clone();
      }

      if (this.m_ScreenPartsControlList != null)
      {
        // ScreenPartsControlList.Clone makes a new array and clones each non-null
        // ScreenPartsControl, so the copy's controls are separate objects.
        copy.ScreenPartsControlList = this.m_ScreenPartsControlList.Clone();
      }

      return copy;
     }
    /// <summary> 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(ScreenParts obj)
    {
      // A null argument is never equal, even to an instance whose fields are all null.
      if(obj == null) return(false);
 
      // Null on exactly one side is a mismatch. Null on both sides counts as equal and moves on to
      // the next field.
      if(m_ID==null && obj.ID!=null
        || m_ID!=null && obj.ID==null)
      {
        return(false);
      }

      if(m_ID!=null && obj.ID!=null)
      {
        // string.Equals compares ordinally, so IDs that differ only in case do not match.
        if(!obj.ID.Equals(this.m_ID)) 
        {
          return(false);
        }
      }

      if(m_Message==null && obj.Message!=null
        || m_Message!=null && obj.Message==null)
      {
        return(false);
      }

      if(m_Message!=null && obj.Message!=null)
      {
        if(!obj.Message.Equals(this.m_Message)) 
        {
          return(false);
        }
      }

      if(m_ShortMessage==null && obj.ShortMessage!=null
        || m_ShortMessage!=null && obj.ShortMessage==null)
      {
        return(false);
      }

      if(m_ShortMessage!=null && obj.ShortMessage!=null)
      {
        if(!obj.ShortMessage.Equals(this.m_ShortMessage)) 
        {
          return(false);
        }
      }

      if(m_LinkButtonList==null && obj.LinkButtonList!=null
        || m_LinkButtonList!=null && obj.LinkButtonList==null)
      {
        return(false);
      }

      if(m_LinkButtonList!=null && obj.LinkButtonList!=null)
      {
        if(!obj.LinkButtonList.Equals(this.m_LinkButtonList)) 
        {
          return(false);
        }
      }

      if(m_CancelButton==null && obj.CancelButton!=null
        || m_CancelButton!=null && obj.CancelButton==null)
      {
        return(false);
      }

      if(m_CancelButton!=null && obj.CancelButton!=null)
      {
        if(!obj.CancelButton.Equals(this.m_CancelButton)) 
        {
          return(false);
        }
      }

      if(m_ScreenPartsControlList==null && obj.ScreenPartsControlList!=null
        || m_ScreenPartsControlList!=null && obj.ScreenPartsControlList==null)
      {
        return(false);
      }

      if(m_ScreenPartsControlList!=null && obj.ScreenPartsControlList!=null)
      {
        // ScreenPartsControlList.Equals requires equal array lengths and matching null slots, and
        // compares each pair of controls by ID.
        if(!obj.ScreenPartsControlList.Equals(this.m_ScreenPartsControlList)) 
        {
          return(false);
        }
      }

      // Reached only when all six fields matched.
      return(true);
    }
    /// <summary>
    /// 面ID
    /// </summary>
    public string ID
    {
      get{return(this.m_ID);}
      set{this.m_ID=value;}
    }
    /// <summary>
    /// 面名称
    /// </summary>
    public string Message
    {
      get{return(this.m_Message);}
      set{this.m_Message=value;}
    }
    /// <summary>
    /// 面名称(短縮名称)
    /// </summary>
    public string ShortMessage
    {
      get{return(this.m_ShortMessage);}
      set{this.m_ShortMessage=value;}
    }
    /// <summary>
    /// Link to otherscreens
    /// </summary>
    public LinkButtonList LinkButtonList
    {
      get{return(this.m_LinkButtonList);}
      set{this.m_LinkButtonList=value;}
    }
    /// <summary>
    /// キャンセルボタン
    /// </summary>
    public CancelButton CancelButton
    {
      get{return(this.m_CancelButton);}
      set{this.m_CancelButton=value;}
    }
    /// <summary>
    /// 画面部品制御情報
    /// </summary>
    public ScreenPartsControlList ScreenPartsControlList
    {
      get{return(this.m_ScreenPartsControlList);}
      set{this.m_ScreenPartsControlList=value;}
    }
  }
}
