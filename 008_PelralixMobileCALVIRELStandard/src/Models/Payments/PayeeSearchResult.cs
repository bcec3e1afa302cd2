/*
 * Wraps one page of payee search results: the Data list plus the counters read from the TotalRows,
 * PageNum, TotalPages, MoreRecordsExist and Value keys. Each setter returns early when the value
 * is unchanged, and otherwise calls OnPropertyChanged for that property alone. No property here
 * depends on another. The class does not check that the counters agree with each other or with the
 * number of items in Data.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments
{
    public class PayeeSearchResult : BaseModel
    {
        List<PayeeSearchData> fieldData;
        [Newtonsoft.Json.JsonProperty("Data")]
        public List<PayeeSearchData> Data
        {
            get => fieldData;
            set
            {
                // List<T> does not override Equals, so this compares references. Replacing the
                // list with a new one holding the same items still notifies. Adding items to the
                // existing list through Data does not notify at all.
                if (Equals(fieldData, value))
                    return;

                fieldData = value;
                OnPropertyChanged(nameof(Data));
            }
        }

        long fieldTotalRows;
        [JsonProperty("TotalRows")]
        public long TotalRows
        {
            get => fieldTotalRows;
            set
            {
                if (fieldTotalRows == value)
                    return;

                fieldTotalRows = value;
                OnPropertyChanged(nameof(TotalRows));
            }
        }

        long fieldPageNum;
        [JsonProperty("PageNum")]
        public long PageNum
        {
            get => fieldPageNum;
            set
            {
                if (fieldPageNum == value)
                    return;

                fieldPageNum = value;
                OnPropertyChanged(nameof(PageNum));
            }
        }

        long fieldTotalPages;
        [JsonProperty("TotalPages")]
        public long TotalPages
        {
            get => fieldTotalPages;
            set
            {
                if (fieldTotalPages == value)
                    return;

                fieldTotalPages = value;
                OnPropertyChanged(nameof(TotalPages));
            }
        }

        bool fieldMoreRecords;
        /// <summary>
        /// The backing field's name differs from the property, but only the JSON key
        /// MoreRecordsExist matters for mapping.
        /// </summary>
        [JsonProperty("MoreRecordsExist")]
        public bool MoreRecordsExist
        {
            get => fieldMoreRecords;
            set
            {
                if (fieldMoreRecords == value)
                    return;

                fieldMoreRecords = value;
                OnPropertyChanged(nameof(MoreRecordsExist));
            }
        }

        long fieldValue;
        [JsonProperty("Value")]
        public long Value
        {
            get => fieldValue;
            set
            {
                if (fieldValue == value)
                    return;

                fieldValue = value;
                OnPropertyChanged(nameof(Value));
            }
        }
    }
}
