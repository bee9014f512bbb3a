/*
 * Serves both as the JSON request body for the search and CSV calls and as the element type of
 * their responses, so criteria fields sit beside result fields such as bytes, csvList, message and
 * errorCode.
 */
using common;
using System.Collections.Generic;

namespace salesPerformanceList.model
{
    class ItemResultsListSearchModel
    {

        public string message { get; set; }
        public string errorCode { get; set; }

        public int type { get; set; }
        public int monthFrom { get; set; }

        public int monthTo { get; set; }
        public byte[] bytes { get; set; }
        public string companyName { get; set; }
        public int divisionCode { get; set; }
        public string divisionName { get; set; }

        public int classCodeFrom { get; set; }

        public string classNameFrom { get; set; }

        public int classCodeTo { get; set; }
        public string classNameTo { get; set; }

        public List<string> csvList { get; set; }
        public int year { get; set; }

        //現金問屋部門フラグ
        public int cashWholesalerFlag { get; set; }

        public ItemResultsListSearchModel()
        {
        }

        /// <summary>
        /// Copies only divisionCodeFrom into divisionCode; every other field keeps its default, 0
        /// or null.
        /// </summary>
        public ItemResultsListSearchModel(ItemResultsListtInitModel initModel)
        {
            this.divisionCode = initModel.divisionCodeFrom;
        }

    }
}
