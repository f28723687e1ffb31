/*
 * Keeps a list of ApplicationRegistration items in a plain array that each change replaces rather
 * than resizes. Add and RemoveAt build a new array and fill it with each kept item's Clone. The
 * ApplicationRegistration property, by contrast, passes the array itself in and out. Clone and
 * Equals work element by element, and a null slot matches only another null slot. For XML the
 * array is written as repeated ApplicationRegistration elements, and ArraySize gives its length as
 * a string.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using OpenAPI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS
{
public class GeneralApplicationRegistrationList
{
    private ApplicationRegistration[] m_ApplicationRegistration;
    public GeneralApplicationRegistrationList()
    {
        m_ApplicationRegistration = null;
    }
    /// <summary>
    /// Return a copy of this class instance
    /// </summary>
    public GeneralApplicationRegistrationList Clone()
    {
        var clone = new GeneralApplicationRegistrationList();
        // A null array stays null in the copy and null slots stay null, so the copy has the same
        // shape; non-null items are copied with their own Clone.
        if (m_ApplicationRegistration != null)
        {
            clone.ApplicationRegistration = new ApplicationRegistration[m_ApplicationRegistration.Length];
            for (int i = 0; i < m_ApplicationRegistration.Length; i++)
            {
                if (m_ApplicationRegistration[i] != null)
                {
                    clone.ApplicationRegistration[i] = m_ApplicationRegistration[i].Clone();
                }
            }
        }
        return clone;
    }
    /// <summary>
    /// Equality comparison with specified class instance
    /// </summary>
    public bool Equals(GeneralApplicationRegistrationList obj)
    {
        if (obj != null)
        {
            if (obj != null)
            {
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // Arrays of different length are unequal at once. Otherwise items are compared
                    // by position, so the same items in another order are not equal.
                    if (this.m_ApplicationRegistration.Length != obj.ApplicationRegistration.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
                    {
                        if ((this.m_ApplicationRegistration[i] == null && obj.ApplicationRegistration[i] != null) || (this.m_ApplicationRegistration[i] != null && obj.ApplicationRegistration[i] == null))
                        {
                            return false;
                        }
                        if (this.m_ApplicationRegistration[i] != null && obj.ApplicationRegistration[i] != null && !obj.ApplicationRegistration[i].Equals(this.m_ApplicationRegistration[i]))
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
    /// Grows the array by one. With 2 items, a 3-slot array is built: slots 0 and 1 get clones of
    /// the old items, slot 2 gets a clone of target, and 2 is returned. A null array counts as
    /// empty, so the first Add returns 0. target must not be null, since its Clone is called.
    /// </summary>
    public int Add(ApplicationRegistration target)
    {
        if (this.m_ApplicationRegistration == null)
        {
            this.m_ApplicationRegistration = new ApplicationRegistration[0];
        }
        ApplicationRegistration[] arrayApplicationRegistration = new ApplicationRegistration[this.m_ApplicationRegistration.Length + 1];
        for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
        {
            if (this.m_ApplicationRegistration[i] != null)
            {
                arrayApplicationRegistration[i] = this.m_ApplicationRegistration[i].Clone();
            }
        }
        arrayApplicationRegistration[this.m_ApplicationRegistration.Length] = target.Clone();
        this.m_ApplicationRegistration = arrayApplicationRegistration;
        return this.m_ApplicationRegistration.Length - 1;
    }
    /// <summary>
    /// A null array or an index outside the array is ignored without error. For 3 items and target
    /// 1, items 0 and 2 move to slots 0 and 1 of a new 2-slot array. Removing the only item leaves
    /// an empty array, not null.
    /// </summary>
    public void RemoveAt(int target)
    {
        if (this.m_ApplicationRegistration == null)
        {
            return;
        }
        if (target < 0 || target >= this.m_ApplicationRegistration.Length)
        {
            return;
        }
        int newIndex = 0;
        ApplicationRegistration[] arrayApplicationRegistration = new ApplicationRegistration[this.m_ApplicationRegistration.Length - 1];
        for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
        {
            if (target != i)
            {
                // newIndex advances for null slots too, so null entries keep their place among the
                // others.
                if (this.m_ApplicationRegistration[i] != null && newIndex < arrayApplicationRegistration.Length)
                {
                    arrayApplicationRegistration[newIndex] = this.m_ApplicationRegistration[i].Clone();
                }
                newIndex++;
            }
        }
        this.m_ApplicationRegistration = arrayApplicationRegistration;
    }
    /// <summary>
    /// ApplicationRegistration array's size
    /// </summary>
    public string ArraySize
    {
        // A null array reports "0", the same as an empty one.
        get
        {
            if (this.m_ApplicationRegistration == null)
            {
                return "0";
            }
            return this.m_ApplicationRegistration.Length.ToString();
        }
        // XmlSerializer writes only public properties that have both get and set, so this setter
        // exists for that purpose and discards any incoming value; the size always comes from the
        // array.
        set
        {
            //Do nothing
        }
    }
    /// <summary>
    /// Service Application information array
    /// </summary>
    [XmlElement("ApplicationRegistration")]
    public ApplicationRegistration[] ApplicationRegistration
    {
        get
        {
            return this.m_ApplicationRegistration;
        }
        set
        {
            // The given array is stored as it is, without the cloning that Add and RemoveAt do.
            this.m_ApplicationRegistration = value;
        }
    }
}

}
