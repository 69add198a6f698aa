/*
 * Holds one Chrome device record as a plain data object: identity, status, hardware and OS
 * versions, annotations, network addresses and org unit, plus nested lists of recent users and
 * dated active-time entries. The constructor sets every date to DateTime.MinValue and creates both
 * lists empty.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace MDM.Device
{
    public partial class ChromeDevice
    {
        public int id { get; set; }
        public string kind { get; set; }
        public string eTag { get; set; }
        public string deviceId { get; set; }
        public string serialNumber { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Declared nullable, but the constructor sets it to DateTime.MinValue, so a check for no
        /// sync must test MinValue as well as null.
        /// </summary>
        public Nullable<DateTime> lastSync { get; set; }
        public Nullable<DateTime> supportEndDate { get; set; }
        public string annotatedUser { get; set; }
        public string annotatedLocation { get; set; }
        public string annotatedAssetId { get; set; }
        public string notes { get; set; }
        public string model { get; set; }
        public string meid { get; set; }
        public string orderNumber { get; set; }
        public bool willAutoRenew { get; set; }
        public string osVersion { get; set; }
        public string platformVersion { get; set; }
        public string firmwareVersion { get; set; }
        public string macAddress { get; set; }
        public string bootMode { get; set; }
        public Nullable<DateTime> lastEnrollmentTime { get; set; }
        public string orgUnitPath { get; set; }
        /// <summary>
        /// Starts as an empty list, but the public setter can still replace it with null.
        /// </summary>
        public List<RecentUser> recentUsers { get; set; }
        public class RecentUser
        {
            public string type { get; set; }
            public string email { get; set; }
            public RecentUser()
            {
            }
        }
        public string eternetMacAddress { get; set; }
        public List<ActiveTimeRange> activeTimeRanges { get; set; }
        public class ActiveTimeRange
        {
            public DateTime date { get; set; }
            /// <summary>
            /// Nothing ties entries together, so two entries may share a date.
            /// </summary>
            public int activeTime { get; set; }
            public ActiveTimeRange()
            {
            }
        }
        public string sitename { get; set; }
        public string location { get; set; }
        public string syamlocation { get; set; }
        public string syamfunction { get; set; }
        /// <summary>
        /// Without this body, new instances would hold null lists, and callers adding users or time
        /// ranges would fail.
        /// </summary>
        public ChromeDevice()
        {
            lastSync = DateTime.MinValue;
            supportEndDate = DateTime.MinValue;
            lastEnrollmentTime = DateTime.MinValue;
            activeTimeRanges = new List<ActiveTimeRange>();
            recentUsers = new List<RecentUser>();
        }
    }
}
