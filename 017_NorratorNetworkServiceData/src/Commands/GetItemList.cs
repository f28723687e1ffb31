/*
 * Describes an item list request and carries its result items. One constructor asks for a single
 * list by number and another for several lists by string ids. Both of these start Items as a new
 * empty list and keep the caller's variables. A third constructor only wraps a list of items that
 * is already built.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class GetItemList
    {
        #region Private

        /// <summary>
        /// Only the numeric constructor sets this field, so it reads 0 after either other
        /// constructor. ItemListIds stays null unless the list-of-ids constructor was used.
        /// </summary>
        private readonly int itemlistId;
        private List<string> itemListIds;
        private List<KeyValuePair<string, string>> items;
        private readonly List<KeyValuePair<string, string>> _variables;

        #endregion

        public GetItemList(int itemlistid, List<KeyValuePair<string, string>> variables)
        {
            itemlistId = itemlistid;
            items = new List<KeyValuePair<string, string>>();
            // The variables list is kept as the same reference and not copied, so later changes by
            // the caller show through Variables.
            _variables = variables;
        }

        //Merged itemlist support
        public GetItemList(List<string> itemlistids, List<KeyValuePair<string, string>> variables)
        {
            itemListIds = itemlistids;
            items = new List<KeyValuePair<string, string>>();
            _variables = variables;
        }

        /// <summary>
        /// This form leaves Variables and ItemListIds null and ItemListId 0. Items is the passed
        /// list itself and is null if null was passed.
        /// </summary>
        public GetItemList(List<KeyValuePair<string, string>> items)
        {
            this.items = items;
        }

        #region Properties

        public int ItemListId
        {
            get { return itemlistId; }
        }

        public List<string> ItemListIds
        {
            get { return itemListIds; }
        }

        public List<KeyValuePair<string, string>> Items
        {
            get { return items; }
        }

        public List<KeyValuePair<string, string>> Variables
        {
            get { return _variables; }
        }

        #endregion
    }
}
