using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// The program's own settings folder.
        /// </summary>
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "NE-QSO-Party-OutOfState");
    }
}
