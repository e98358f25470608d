using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>
        /// Splits one line at commas; a field in double quotes keeps its commas and loses its quotes.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> Fields = new List<string>();
            StringBuilder Field = new StringBuilder();
            bool InQuotes = false;
            foreach (char Character in line)
            {
                if (Character == '"')
                {
                    InQuotes = !InQuotes;
                }
                else if (Character == ',' && !InQuotes)
                {
                    Fields.Add(Field.ToString());
                    Field.Clear();
                }
                else
                {
                    Field.Append(Character);
                }
            }
            Fields.Add(Field.ToString());
            return Fields;
        }
    }
}
