/*
 * Report list item for this namespace, plus shared color tags and a date formatter for report
 * rows.
 */
using System;
using Data;
using UnityEngine;

namespace Veltelix
{
    public static class ReportMailListItemConst
    {
        public const string ColorGreen = "[54661C]";
        public const string ColorRed = "[8C1C00]";

        public static string FormatDateTime(DateTime date)
        {
            // The time is converted to local time first, then written as 24-hour hours:minutes
            // followed by day/month/year, each padded to two digits and the year to four.
            return String.Format("{0:HH}:{0:mm} {0:dd}/{0:MM}/{0:yyyy}", date.ToLocalTime());
        }
    }

    public class ReportMailListItem : global::ReportMailListItem
    {
        public ReportMailListItem(ReportMailData mail) : base(mail)
        {
        }

        protected override void SetResourcesSupportIcon()
        {
            ReportIcon = 11;
        }
    }
}
