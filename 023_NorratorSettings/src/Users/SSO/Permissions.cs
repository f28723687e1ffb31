/*
 * A serializable record that links an item and a name to a list of workflow ids; the constructor
 * starts that list empty.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.Users.SSO
{
    [Serializable]
    public class Permissions
    {
        public string Item;
        public string Name;
        public List<int> Workflows;

        public Permissions()
        {
            this.Workflows = new List<int>();
        }
    }
}
