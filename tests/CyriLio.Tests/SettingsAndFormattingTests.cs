/*
 * Checks that ApplicationHelper's relative age text rounds to the nearest unit and makes its
 * wording agree with the rounded figure, and that the AdvancedUI setting reads back what was
 * stored.
 */
using System;
using CyriLio.BusinessLogic;
using Xunit;

namespace CyriLio.Tests
{
    public class SettingsAndFormattingTests
    {
        [Fact]
        public void FileAgeAgreesInNumberWithTheFigureShown()
        {
            // 1.4 days rounds to 1 and takes the singular, while 1.6 days rounds to 2 and takes
            // the plural.
            Assert.Equal("1 day ago", ApplicationHelper.GetFormattedDateTimeDifference(DateTime.UtcNow.AddDays(-1.4)));
            Assert.Equal("2 days ago", ApplicationHelper.GetFormattedDateTimeDifference(DateTime.UtcNow.AddDays(-1.6)));
            Assert.Equal("1 hour ago", ApplicationHelper.GetFormattedDateTimeDifference(DateTime.UtcNow.AddHours(-1.4)));
            Assert.Equal("1 minute ago", ApplicationHelper.GetFormattedDateTimeDifference(DateTime.UtcNow.AddMinutes(-1.4)));
            // No elapsed time gives the under-a-minute wording instead of "0 minutes".
            Assert.Equal("< 1 minute ago", ApplicationHelper.GetFormattedDateTimeDifference(DateTime.UtcNow));
        }

        [Fact]
        public void AdvancedUISettingReadsBackWhatWasSaved()
        {
            // Both values are written, so the test passes whatever value was stored before.
            ApplicationConfiguration.AdvancedUI = true;
            Assert.True(ApplicationConfiguration.AdvancedUI);
            ApplicationConfiguration.AdvancedUI = false;
            Assert.False(ApplicationConfiguration.AdvancedUI);
        }
    }
}
