/*
 * Describes the account details an Exchange Web Services connection uses: server version, email
 * address, password and autodiscover address.
 */
using Microsoft.Exchange.WebServices.Data;

namespace Norrator.Exchange.Authentication
{
    using System;
    using System.Security;

    public interface IUserData
    {
        ExchangeVersion Version { get; }
        string EmailAddress { get; }
        SecureString Password { get; }
        /// <summary>
        /// Unlike the other members, this one can also be assigned.
        /// </summary>
        Uri AutodiscoverUrl { get; set; }
    }
}
