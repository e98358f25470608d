/*
 * Loads a watch list of calls with descriptions from a comma-delimited WatchList.txt into one
 * shared static list, then answers lookups against it. OpenWatchListFile must run first, since
 * both search methods only read what it stored. Reloading clears and refills the same list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ZalleDor.FileFunctions;
using static ZalleDor.ApplicationPath;
using System.Xml.Serialization;
using static ZalleDor.StringFunctions;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList (string call)
        {

            return false;
        }
    }
     public static class WatchList
        {
            public static void OpenWatchListFile()
            {
                string _filepath;
                _filepath = MainWorker.userPathSettings;
                // The folder is found by swapping one segment of the user settings path, so the
                // file sits in a sibling folder of the settings folder.
                _filepath = _filepath.Replace("NE-QSO-Party-OutOfState", "ACLog");
                if (!DirectoryExists(_filepath))
                {
                    // This returns before the list is cleared, so a missing folder keeps any
                    // earlier entries.
                    return;
                }
                _filepath = _filepath + @"\WatchList.txt";
                try
                { 
                        // Clearing happens before the existence check, so a missing file leaves
                        // the list empty.
                        WatchListRecords.WatchlistRecords.Clear();
                    if (FileExists(_filepath))
                        {
                        foreach (string Record in ReadAsciiFile(_filepath, true))
                        {
                            VariablesWatchListRecords Entry = new VariablesWatchListRecords();
                            List<string> Fields = ParseCommaDelimitedData(Record);
                            // A line with fewer than two fields throws here, and the catch shows a
                            // message with only the earlier lines loaded.
                            Entry.Call = Fields[0];
                            Entry.Description = Fields[1];
                            WatchListRecords.WatchlistRecords.Add(Entry);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

            public static string SearchWatchList(string Callsign)
            {
                var RecordFound = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords Item)
                {
                    // The match is exact and case-sensitive, and only the first matching entry's
                    // description is returned.
                    return Item.Call == Callsign;
                }
                );

                if (RecordFound != null)
                    return RecordFound.Description;

                // An empty string means the call was not found.
                return "";
            }

            public static bool SearchWatchListBool(string Callsign)
            {
                try
                {
                    var RecordFound = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords Item)
                        {
                        return Item.Call == Callsign;
                        }
                    );

                    if (RecordFound != null)
                        return true;

                    return false;
                }
                catch
                {
                    // Any exception is reported as not found.
                    return false;
                }
            }
        }


        public class WatchListRecords
        {
            /// <summary>
            /// This list is shared: OpenWatchListFile fills it, and both search methods read it.
            /// </summary>
            public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
        }

        public class VariablesWatchListRecords
        {
            public string Call;
            public string Description;
        }

        public class DXSpotsListACLog
        {
            public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
        }
    }
