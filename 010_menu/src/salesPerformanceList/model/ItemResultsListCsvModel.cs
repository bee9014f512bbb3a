/*
 * Result of a CSV request: a list of lines with message and errorCode.
 */
using System.Collections.Generic;

namespace salesPerformanceList.model
{
    class ItemResultsListCsvModel
    {
        public string message { get; set; }
        public string errorCode { get; set; }
        public List<string> csvList {get; set;}
    }
}
