/*
 * Tests watch-list lookups with xUnit against a real file: each test writes WatchList.txt into an
 * ACLog folder under a fresh temporary root and points MainWorker.userPathSettings at a sibling
 * folder in that root before reloading. The loaded list is static, so every test reloads it before
 * asserting.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        /// <summary>
        /// Returns the root so a test can later delete the file or point back at it.
        /// </summary>
        private static string Load(params string[] lines)
        {
            string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Root, "ACLog"));
            File.WriteAllLines(Path.Combine(Root, "ACLog", "WatchList.txt"), lines);
            MainWorker.userPathSettings = Path.Combine(Root, "NE-QSO-Party-OutOfState");
            WatchList.OpenWatchListFile();
            return Root;
        }

        [Fact]
        public void LooksUpCallsOnAndOffTheList()
        {
            Load("W1AW,ARRL HQ", "K0NE,Nebraska");
            Assert.Equal("Nebraska", WatchList.SearchWatchList("K0NE"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }

        [Fact]
        public void AppliesTheLineAndMatchRules()
        {
            Load("W1AW,\"Newington, CT\"", "", "W1AW,second", "K0NE,after blank");
            // Quotes are stripped, and the first W1AW line wins over the later duplicate.
            Assert.Equal("Newington, CT", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("after blank", WatchList.SearchWatchList("K0NE"));
            // Lookup is case-sensitive.
            Assert.False(WatchList.SearchWatchListBool("w1aw"));
        }

        [Fact]
        public void KeepsOrEmptiesTheListWhenNothingCanBeRead()
        {
            string Root = Load("W1AW,ARRL HQ");
            // When the new root does not exist, reloading keeps the earlier entries.
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "NE-QSO-Party-OutOfState");
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            File.Delete(Path.Combine(Root, "ACLog", "WatchList.txt"));
            MainWorker.userPathSettings = Path.Combine(Root, "NE-QSO-Party-OutOfState");
            // Once the file is gone from the original root, reloading empties the list.
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
        }
    }
}
