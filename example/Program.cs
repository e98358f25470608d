/*
 * Loads the watch list once, then prints each command-line call's list entry, whether it is
 * listed, and its LoTW check.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string Call in args)
            {
                Console.WriteLine("{0}: \"{1}\" listed={2} LoTW={3}", Call, WatchList.SearchWatchList(Call), WatchList.SearchWatchListBool(Call), LoTWUsers.CheckIfInList(Call));
            }
        }
    }
}
