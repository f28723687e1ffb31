/*
 * Builds a hard-coded table of releases, each pairing a version number string with its release
 * date, added in ascending version order.
 */
using System;
using System.Collections.Generic;

namespace Norrator.License
{
    public class ReleaseVersions
    {
        /// <summary>
        /// Creates a new list and new entries on every call, so a caller that changes the result
        /// does not affect later calls.
        /// </summary>
        public static List<Version> GetAllReleases()
        {
            Version _version;
            List<Version> _versions=new List<Version>();

            // A new Version object is needed before each entry; without it, every list item would
            // be the same object holding the last values set.
            _version=new Version();
            _version.ReleaseDate=new DateTime(2014, 9, 17);
            _version.VersionNumber="2.6.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2014, 9, 26);
            _version.VersionNumber="2.6.1.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2014, 10, 2);
            _version.VersionNumber="2.6.2.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2014, 10, 20);
            _version.VersionNumber="2.6.3.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2014, 11, 24);
            _version.VersionNumber="2.7.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2014, 12, 22);
            _version.VersionNumber="3.0.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2015, 3, 12);
            _version.VersionNumber="3.1.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2015, 5, 18);
            _version.VersionNumber="3.2.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2015, 6, 3);
            _version.VersionNumber="3.3.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2015, 8, 3);
            _version.VersionNumber="3.4.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2015, 10, 12);
            _version.VersionNumber="3.5.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2016, 3, 18);
            _version.VersionNumber="4.0.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2016, 9, 16);
            _version.VersionNumber="4.1.0.0";
            _versions.Add(_version);

            _version=new Version();
            _version.ReleaseDate=new DateTime(2017, 3, 31);
            // The last entry carries the same version string that Check.RegisterVersion sends to
            // the service.
            _version.VersionNumber="4.2.0.0";
            _versions.Add(_version);

            return _versions;
        }
    }
}
