/*
 * Initial division code and name from the init endpoint, or errorCode and message when that call
 * fails.
 */
using salesPerformanceList.func;

namespace salesPerformanceList.model
{
    class ItemResultsListtInitModel
    {
        public int divisionCodeFrom { get; set; }

        public string divisionNameFrom { get; set; }

        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
