// Stands in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data):
// folders, their counts, and the results of a search, read from the local mailbox store.
using System.Collections.ObjectModel;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum WellKnownFolderName
    {
        Inbox,
        SentItems,
        DeletedItems
    }

    public class Folder
    {
        private Folder(int totalCount, int unreadCount)
        {
            TotalCount = totalCount;
            UnreadCount = unreadCount;
        }

        public int TotalCount { get; private set; }

        public int UnreadCount { get; private set; }

        /// <summary>
        /// Binds a folder of the signed-in user's mailbox; the counts are those at binding.
        /// </summary>
        public static Folder Bind(ExchangeService service, WellKnownFolderName name)
        {
            Mailbox mailbox = service.Request("GetFolder", name.ToString());
            return new Folder(mailbox.Count(name), mailbox.CountUnread(name));
        }
    }

    public class ItemView
    {
        public ItemView(int pageSize)
        {
            PageSize = pageSize;
        }

        public int PageSize { get; private set; }
    }

    public class FindItemsResults<TItem> where TItem : Item
    {
        private readonly Collection<TItem> m_Items = new Collection<TItem>();

        public Collection<TItem> Items
        {
            get { return m_Items; }
        }
    }
}
