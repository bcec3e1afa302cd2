/*
 * Carries one page of payee results with paging counters and an error block, mapped to JSON by the
 * names in the JsonProperty attributes. Each setter returns early when the value is unchanged and
 * otherwise calls OnPropertyChanged with the property's name. The counters are stored exactly as
 * given: nothing here checks that PageNum stays within TotalPages or that the number of items in
 * Data matches TotalRows.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

public class BillPayModelBase : BaseModel
{
    private Errors? _errors;
    private long _totalRows;
    private long _pageNum;
    private long _totalPages;
    private bool _moreRecordsExist;
    private List<PayeeData>? _data;

    [JsonProperty("errors")]
    public Errors? Errors
    {
        get => _errors;
        set
        {
            if (Equals(_errors, value))
            {
                return;
            }

            _errors = value;
            OnPropertyChanged(nameof(Errors));
        }
    }

    [JsonProperty("totalRows")]
    public long TotalRows
    {
        get => _totalRows;
        set
        {
            if (_totalRows == value)
            {
                return;
            }

            _totalRows = value;
            OnPropertyChanged(nameof(TotalRows));
        }
    }

    [JsonProperty("pageNum")]
    public long PageNum
    {
        get => _pageNum;
        set
        {
            if (_pageNum == value)
            {
                return;
            }

            _pageNum = value;
            OnPropertyChanged(nameof(PageNum));
        }
    }

    [JsonProperty("totalPages")]
    public long TotalPages
    {
        get => _totalPages;
        set
        {
            if (_totalPages == value)
            {
                return;
            }

            _totalPages = value;
            OnPropertyChanged(nameof(TotalPages));
        }
    }

    /// <summary>
    /// MoreRecordsExist is a flag of its own from the payload, not derived from PageNum and
    /// TotalPages.
    /// </summary>
    [JsonProperty("moreRecordsExist")]
    public bool MoreRecordsExist
    {
        get => _moreRecordsExist;
        set
        {
            if (_moreRecordsExist == value)
            {
                return;
            }

            _moreRecordsExist = value;
            OnPropertyChanged(nameof(MoreRecordsExist));
        }
    }

    [JsonProperty("data")]
    public List<PayeeData>? Data
    {
        get => _data;
        set
        {
            // Assigning a different list reports a change, but adding to or removing from the
            // current list bypasses this setter and reports nothing.
            if (Equals(_data, value))
            {
                return;
            }

            _data = value;
            OnPropertyChanged(nameof(Data));
        }
    }
}
