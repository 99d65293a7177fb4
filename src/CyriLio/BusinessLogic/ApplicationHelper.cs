/*
 * Turns raw values into short display strings: an assembly's name with its major and minor version
 * and a stage label, how long ago a UTC time was, and a byte count scaled to B, KB, MB or GB. The
 * three static methods share no state and can be called in any order.
 */
using System;
using System.Reflection;
using System.Text;

namespace CyriLio.BusinessLogic
{
    public class ApplicationHelper
    {
        internal static String GetApplicationNameAndVersion(AssemblyName assemblyName)
        {
            var result = new StringBuilder();
            result.Append(assemblyName.Name);
            result.AppendFormat(" v{0}.{1}", assemblyName.Version.Major, assemblyName.Version.Minor);
            // The build number picks the label: 0 to 2 add "Alfa", 3 and 4 add "Beta", and 5 or
            // more add nothing, so version 1.2.4 gives "Name v1.2 Beta". A Version without a build
            // part reports -1 and so also gets "Alfa".
            if (assemblyName.Version.Build < 3)
            {
                result.Append(" Alfa");
            }
            else if (assemblyName.Version.Build < 5)
            {
                result.Append(" Beta");
            }

            return result.ToString();
        }

        internal static String GetFormattedDateTimeDifference(DateTime dateTimeUTC)
        {
            var result = new StringBuilder();
            // Subtract does not convert between kinds, so the argument must already be UTC. A
            // future time gives a negative difference, which fails every branch and ends as "< 1
            // minute ago".
            var timeDifference = DateTime.UtcNow.Subtract(dateTimeUTC);
            if (timeDifference.TotalDays >= 1)
            {
                // N0 rounds the shown figure, and the plural follows the rounded figure, so 1.4
                // days prints "1 day ago".
                result.AppendFormat("{0:N0} day{1} ago", timeDifference.TotalDays, Math.Round(timeDifference.TotalDays) > 1 ? "s" : String.Empty);
            }
            else if (timeDifference.TotalHours >= 1)
            {
                // The same rounding applies here: 96 minutes is 1.6 hours and prints "2 hours
                // ago".
                result.AppendFormat("{0:N0} hour{1} ago", timeDifference.TotalHours, Math.Round(timeDifference.TotalHours) > 1 ? "s" : String.Empty);
            }
            else if (timeDifference.TotalMinutes >= 1)
            {
                result.AppendFormat("{0:N0} minute{1} ago", timeDifference.TotalMinutes, Math.Round(timeDifference.TotalMinutes) > 1 ? "s" : String.Empty);
            }
            else
            {
                result.Append("< 1 minute ago");

            }

            return result.ToString();
        }

        internal static String GetFormattedFileSize(Int64 fileSize)
        {
            Double dFileSize = fileSize;
            var specifier = "B";

            // Each level divides only while the value is strictly over 1024, so exactly 1024 stays
            // in bytes, 1536 becomes "1.5 KB", and anything past the GB level stays in GB.
            if (dFileSize > 1024)
            {
                dFileSize /= 1024;
                specifier = "KB";
                if (dFileSize > 1024)
                {
                    dFileSize /= 1024;
                    specifier = "MB";
                    if (dFileSize > 1024)
                    {
                        dFileSize /= 1024;
                        specifier = "GB";
                    }
                }
            }

            return String.Format("{0:N1} {1}", dFileSize, specifier);
        }
    }
}
