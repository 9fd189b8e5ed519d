/*
 * Checks the helpers for Hebrew dates and numbers, numbered folder prefixes, and repairing Hebrew
 * text that was read as Latin-1.
 */
using Xunit;

namespace ZalveNia.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void HebrewDatesAndNumbersFollowTheLanguage()
        {
            // Globals.Language is shared state, so it is saved here and restored in finally, even
            // when an assertion fails.
            string Language = Globals.Language;
            try
            {
                Globals.Language = "YIDDISH";
                Assert.Equal("כה' אדר א, תשפ\"ד", Utils.GetHebrewDate(2024, 3, 5));
                Assert.Equal("טו' שבט, תשפ\"ד", Utils.GetHebrewDate("2024", "01", "25"));
                Assert.Equal("קכד", Utils.GetHebrewNumber(124));
                Assert.Equal("טז", Utils.GetHebrewNumber("16"));
                // A string that is not a number gives "000" instead of throwing.
                Assert.Equal("000", Utils.GetHebrewNumber("none"));

                Globals.Language = "ENGLISH";
                // In English the day is written as a number and the year in digits, while the
                // month keeps its Hebrew name.
                Assert.Equal("25 Adar A, 5784", Utils.GetHebrewDate(2024, 3, 5));
                Assert.Equal("124", Utils.GetHebrewNumber("124"));
            }
            finally
            {
                Globals.Language = Language;
            }
        }

        [Fact]
        public void FolderPrefixIsRemovedOnlyFromNumberedNames()
        {
            // The prefix is removed only when two digits and a hyphen are followed by more text,
            // so the last three cases come back unchanged.
            Assert.Equal("Intro", Utils.RemoveFolderPrefix("01-Intro"));
            Assert.Equal("01-", Utils.RemoveFolderPrefix("01-"));
            Assert.Equal("0A-Intro", Utils.RemoveFolderPrefix("0A-Intro"));
            Assert.Equal("01_Intro", Utils.RemoveFolderPrefix("01_Intro"));
        }

        [Fact]
        public void MisreadHebrewIsConvertedBackToUnicode()
        {
            // Hebrew letters read as Latin-1 pairs: \u00E0 is the lead byte 195 with 160.
            Assert.Equal("אב c", Utils.ConvertToUnicode("\u00E0\u00E1 c"));
        }
    }
}
