/*
 * Backs a page that lists the products of one promotion benefit, which arrives as JSON in the
 * route query and is deserialized into Model. A fetch loads the promotion's departments once,
 * builds the major groups and the category list for the first group, selects the first category
 * and loads its first page of products; later fetches only rerun a non-blank search. The group,
 * category and search commands request page 0, and load-more requests the next page. All of them
 * go through GetProducts, which stores the current group, department, page and search as a key
 * that decides between replacing the list and appending to it. Tapping a product pushes its
 * details page.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using MvvmHelpers;
using static Pelralix.Mobile.CALVIREL.Standard.Helpers.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
[QueryProperty(nameof(SerializedContext), nameof(SerializedContext))]
public class ProductListViewModel : BaseViewModel<MemberPromotionBenefit>
{
    /// <summary>
    /// The tracked group, department and page start at -1, so the first GetProducts call misses the
    /// stored key and does a full load, unless a caller itself passes -1.
    /// </summary>
    const int DefaultSearchValue = -1;
    /// <summary>
    /// A page holding exactly this many products turns IsPagingNeeded on. A page of 100 allows
    /// another load-more, and a page of 99 ends paging.
    /// </summary>
    const int ProductListPageSize = (100);
    /// <summary>
    /// Label of the synthetic department with Id 0 that heads each group's category list.
    /// </summary>
    const string AllCategories = "All Categories";
    bool isPagingNeeded;
    int indexOfLastItem;
    ImageSource selectionIndicator;
    string currentZip;
    Department selectedDepartment;
    List<Department> departments;
    ObservableCollection<Department> departmentCategories;
    ObservableCollection<DepartmentGroup> departmentGroups;
    ObservableRangeCollection<OrderProduct> productsToDisplay;
    bool hasMultipleMajorCategories;
    string searchPlaceholder;
    string pageTitle;
    string searchText;
    bool noProductsFound = false;
    /// <summary>
    /// These four fields form the key that GetProducts compares against. _previousSearch is the
    /// last search that SearchAsync submitted, not the live SearchText.
    /// </summary>
    private long _currentDepartmentId = DefaultSearchValue;
    private long _currentGroupId = DefaultSearchValue;
    private int _currentPageIndex = DefaultSearchValue;
    private string _previousSearch = string.Empty;

    /// <summary>
    /// Resolved on each access. It is null when ServiceProvider is null, and GetProducts then
    /// treats the request as failed.
    /// </summary>
    IOrderService OrderService => ServiceProvider?.GetService<IOrderService>();

    /// <summary>
    /// Only the paging branch of GetProducts sets this.
    /// </summary>
    public bool IsPagingNeeded
    {
        get => isPagingNeeded;
        set
        {
            if (isPagingNeeded == value)
                return;
            isPagingNeeded = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Index of the last product from the latest full load, or 0 when the list is empty. Appended
    /// pages don't change it.
    /// </summary>
    public int IndexOfLastItem
    {
        get => indexOfLastItem;
        set
        {
            if (indexOfLastItem == value)
                return;
            indexOfLastItem = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// FetchCommandInternalAsync assigns an image name string here.
    /// </summary>
    public ImageSource SelectionIndicator
    {
        get => selectionIndicator;
        set
        {
            if (Equals(selectionIndicator, value))
                return;
            selectionIndicator = value;
            OnPropertyChanged();
        }
    }

    public string CurrentZip
    {
        get => currentZip;
        set
        {
            if (currentZip == value)
                return;
            currentZip = value;
            OnPropertyChanged();
        }
    }

    public Department SelectedDepartment
    {
        get => selectedDepartment;
        set
        {
            if (Equals(selectedDepartment, value))
                return;
            selectedDepartment = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The full department list from the service. Category lists are filtered from it whenever the
    /// group changes.
    /// </summary>
    List<Department> Departments
    {
        get => departments;
        set
        {
            if (Equals(departments, value))
                return;
            departments = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<Department> DepartmentCategories
    {
        get => departmentCategories;
        set
        {
            if (Equals(departmentCategories, value))
                return;
            departmentCategories = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<DepartmentGroup> DepartmentGroups
    {
        get => departmentGroups;
        set
        {
            if (Equals(departmentGroups, value))
                return;
            departmentGroups = value;
            OnPropertyChanged();
        }
    }

    public ObservableRangeCollection<OrderProduct> ProductsToDisplay
    {
        get => productsToDisplay;
        set
        {
            if (Equals(productsToDisplay, value))
                return;
            productsToDisplay = value;
            OnPropertyChanged();
        }
    }

    public bool HasMultipleMajorCategories
    {
        get => hasMultipleMajorCategories;
        set
        {
            if (hasMultipleMajorCategories == value)
                return;
            hasMultipleMajorCategories = value;
            OnPropertyChanged();
        }
    }

    public string SearchPlaceholder
    {
        get => searchPlaceholder;
        set
        {
            if (searchPlaceholder == value)
                return;
            searchPlaceholder = value;
            OnPropertyChanged();
        }
    }

    public string PageTitle
    {
        get => pageTitle;
        set
        {
            if (pageTitle == value)
                return;
            pageTitle = value;
            OnPropertyChanged();
        }
    }

    public string SearchText
    {
        get => searchText;
        set
        {
            if (searchText == value)
                return;
            searchText = value;
            OnPropertyChanged();
        }
    }

    public bool NoProductsFound
    {
        get => noProductsFound;
        set
        {
            if (noProductsFound == value)
                return;
            noProductsFound = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read builds a new command. The base fetch runs first, then the load below runs under
    /// the busy wrapper with an analytics event.
    /// </summary>
    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(null);
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => LogEvent(new AppTrackingEvent
        {
            Category = $"{AppResources.OnlineShopping}_{AppResources.ProductList_PageTitle}",
            Action = "GetProducts",
            Event = "GetProducts",
            EventLabel = "GetProducts"
        }));
    });

    public ICommand DepartmentChangedSelectionCommand => new AsyncRelayCommand<Department>(async (department) =>
    {
        await ExecuteTaskWithBusyAsync(DepartmentchangedAsyncInternal(department), () => LogEvent(new AppTrackingEvent
        {
            Category = $"{AppResources.OnlineShopping}_{AppResources.ProductList_PageTitle}",
            Action = "DepartmentChangedSelectionCommand",
            Event = "DepartmentChangedSelectionCommand",
            EventLabel = department?.DisplayName
        }));
    });

    public ICommand DepartmentGroupChangedSelectionCommand => new AsyncRelayCommand<DepartmentGroup>(async (department) =>
    {
        await ExecuteTaskWithBusyAsync(DepartmentGroupchangedAsyncInternal(department), () => LogEvent(new AppTrackingEvent
        {
            Category = $"{AppResources.OnlineShopping}_{AppResources.ProductList_PageTitle}",
            Action = "DepartmentGroupChangedSelectionCommand",
            Event = "DepartmentGroupChangedSelectionCommand",
            EventLabel = department.GroupName
        }));
    });

    /// <summary>
    /// Appends the next page and logs no analytics event.
    /// </summary>
    public ICommand LoadMoreProductsCommand => new AsyncRelayCommand(async () =>
    {
        await Task.Delay(0);
        await ExecuteTaskWithBusyAsync(LoadMoreProductsAsyncInternal(), () => { });
    });

    public ICommand SearchCommand => new AsyncRelayCommand(async () =>
    {
        await ExecuteTaskWithBusyAsync(SearchAsync(), () => LogEvent(new AppTrackingEvent
        {
            Category = $"{AppResources.OnlineShopping}_{AppResources.ProductList_PageTitle}",
            Action = "SearchCommand",
            Event = "SearchCommand",
            EventLabel = $"Search_Product_{SearchText}"
        }));
    });

    public override ICommand ItemDetailsCommand => new AsyncRelayCommand<OrderProduct>(async (OrderProduct arg) =>
    {
        await ItemDetailsInternalAsync(arg);
    });

    /// <summary>
    /// The benefit whose products are listed, as the benefits page sends it in the route's query.
    /// </summary>
    public string SerializedContext
    {
        set => Model = Newtonsoft.Json.JsonConvert.DeserializeObject<MemberPromotionBenefit>(value);
    }

    /// <summary>
    /// Only Android gets the unformatted placeholder before the first fetch. On other platforms it
    /// stays null until the fetch formats it with the promotion name.
    /// </summary>
    public ProductListViewModel()
    {
        if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
        {
            SearchPlaceholder = AppResources.ProductList_SearchPlaceHolder;
        }
    }

    async Task SearchAsync()
    {
        // Loads page 0 of the selected category. GetProducts compares against _previousSearch
        // before the next line updates it, so new text differs and reloads. The same text
        // submitted twice, with nothing else changed, reaches the paging branch with page 0 and
        // does nothing.
        await GetProducts(SelectedDepartment?.GroupdId, SelectedDepartment?.Id, 0, SearchText);
        _previousSearch = SearchText;

    }

    async Task FetchCommandInternalAsync()
    {
        // For unauthenticated users nothing is loaded and HasData stays false, so a later fetch
        // tries again.
        if (!AppData.IsAuthenticated)
        {
            //No need to fetch data for unauthenticated users
            return;
        }

        // check for SearchText is not empty.
        if (!string.IsNullOrWhiteSpace(SearchText))
        {
            await GetProducts(SelectedDepartment?.GroupdId, SelectedDepartment?.Id, 0, SearchText);
        }

        // Once the departments have been loaded, every later fetch stops here, after the optional
        // search rerun above.
        if (HasData)
        {
            //Stopped busy indicator
            IsBusy = false;
            return;
        }

        SelectionIndicator = "tinted_chevron_down";

        // Model must be set by now; the SerializedContext setter supplies it.
        var dList = await OrderService?.GetDepartmentsAsync(Model.PromotionId);

        // An empty list returns without an error and without setting HasData. A null list, checked
        // next, is the error case.
        if (dList?.Count == 0)
            return;

        if (dList == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        Departments = dList.ToList();

        // To build the groups, departments are sorted by GroupDisplayOrder, the first one is
        // dropped, and one entry per GroupdId remains. For example, departments A(1), A(1), B(2)
        // give groups A and B, while A(1), B(2) give only B, which leaves one group and the flat
        // list below.
        if (dList != null)
            DepartmentGroups =
                dList.OrderBy(x => x.GroupDisplayOrder)
                    .Skip(1)
                    .GroupBy(x => x.GroupdId)
                    .Select(y => y.First())
                    .Distinct()
                    .Select(s => new DepartmentGroup
                    {
                        GroupdId = s.GroupdId,
                        GroupDisplayOrder = s.GroupDisplayOrder,
                        GroupImageUrl = s.GroupImageUrl,
                        GroupName = s.GroupName
                    }).ToList().ToObservable();

        // With more than one group, the first group is preselected. Its categories are the
        // departments that have products, headed by the All Categories entry.
        if (DepartmentGroups?.Count > 1)
        {
            HasMultipleMajorCategories = true;
            var firstDepartmentGroup = DepartmentGroups.First();
            DepartmentGroups.First().IsSelected = true;

            DepartmentCategories = Departments
                .Where(x => x.ProductCount > 0 && x.GroupdId == firstDepartmentGroup.GroupdId)
                .ToObservable();

            DepartmentCategories.Insert(0, GetAllCategoryDepartment(firstDepartmentGroup.GroupdId));
        }
        else
        {
            // With one group or none, every department is listed, including those with no
            // products, and no All Categories entry is added.
            DepartmentCategories = Departments.ToObservable();
        }

        if (DepartmentCategories.Any())
        {
            SelectedDepartment = DepartmentCategories.First();

            if (SelectedDepartment != null)
            {
                SelectedDepartment.IsSelected = true;
            }
        }
        // Fresh empty list. If no department is selected or the load fails, it stays empty and
        // NoProductsFound becomes true below.
        ProductsToDisplay = new ObservableRangeCollection<OrderProduct>();

        if (SelectedDepartment != null)
            await GetProducts(SelectedDepartment.GroupdId, SelectedDepartment.Id, 0, SearchText);

        // Set before the titles so the next fetch takes the early return.
        HasData = true;

        if (Model != null)
        {
            PageTitle = string.Format(AppResources.ProductList_PageTitle, Model.PromotionName);
            SearchPlaceholder = string.Format(AppResources.ProductList_SearchPlaceHolder, Model.PromotionName);
        }
        else
        {
            PageTitle = string.Empty;
            SearchPlaceholder = string.Empty;
        }

        if (!ProductsToDisplay.Any())
        {
            NoProductsFound = true;
        }
        else
        {
            NoProductsFound = false;
        }

        // The cart is fetched last, after the product list and titles are set.
        await GetCartAsync();
    }

    async Task DepartmentGroupchangedAsyncInternal(DepartmentGroup department)
    {
        // Changing group drops the search, so the first category of the new group, All Categories,
        // loads page 0 unfiltered.
        SearchText = string.Empty;
        _previousSearch = string.Empty;
        DepartmentGroups?.ToList()?.ForEach(t => t.IsSelected = false);

        // With a null group, the previous category list is kept and only its first entry is
        // reselected.
        if (department != null)
        {
            department.IsSelected = true;
            DepartmentCategories = Departments
                .Where(x => x.ProductCount > 0 && x.GroupdId == department.GroupdId)
                .ToObservable();
            DepartmentCategories.Insert(0, GetAllCategoryDepartment(department.GroupdId));
        }

        DepartmentCategories.ToList().ForEach(t => t.IsSelected = false);
        SelectedDepartment = DepartmentCategories?.FirstOrDefault();

        if (SelectedDepartment != null)
        {
            SelectedDepartment.IsSelected = true;
            await GetProducts(SelectedDepartment.GroupdId, SelectedDepartment.Id, 0, SearchText);
        }
    }

    async Task DepartmentchangedAsyncInternal(Department department)
    {
        // The search text is kept, so the new category loads filtered by it. Selecting the current
        // category again with the same search matches the stored key with page 0, so the list
        // stays as it is, appended pages included.
        DepartmentCategories?.ToList().ForEach(t => t.IsSelected = false);

        if (department != null)
        {
            department.IsSelected = true;
            SelectedDepartment = department;

            await GetProducts(department.GroupdId, department.Id, 0, SearchText);
        }
    }

    /// <summary>
    /// Loads one page of products. Same group, department and search (two blank searches count as
    /// equal) means a paging request: only a later page index fetches and appends, and a repeat
    /// of the current page or an earlier one does nothing. Any other key starts over at the given
    /// page and replaces the list.
    /// </summary>
    async Task GetProducts(long? groupId, long? activeDepartmentId, int? pageIndex, string searchText)
    {
        if (_currentGroupId == groupId
            && _currentDepartmentId == activeDepartmentId
            && (_previousSearch == searchText || string.IsNullOrWhiteSpace(_previousSearch) && string.IsNullOrWhiteSpace(searchText)))
        {
            if (pageIndex > _currentPageIndex)
            {
                _currentPageIndex = pageIndex.GetValueOrDefault();

                // Before the request, the search text goes through Sanitize with a
                // non-word-character pattern and is lowercased.
                var loadMoreDepartmentProducts = OrderService is not null
                    ? await OrderService.GetProductsAsync(Model?.PromotionId, groupId.GetValueOrDefault(), activeDepartmentId.GetValueOrDefault(), pageIndex.GetValueOrDefault(), (searchText).Sanitize("[^\\w]").ToLowerInvariant())
                    : null;
                if (loadMoreDepartmentProducts == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }

                IsPagingNeeded = loadMoreDepartmentProducts.Count == ProductListPageSize;
                // For All Categories, each product whose department differs from the one before it
                // gets ShowDepartmentName. The comparison starts from the last displayed product,
                // so a department that continues from the previous page is not headed again.
                if (activeDepartmentId == 0)
                {
                    //add index
                    var lastDepartment = ProductsToDisplay?.LastOrDefault() is { } lastProduct ? lastProduct.DepartmentName : string.Empty;
                    // The Where filter reads lastDepartment lazily as the loop updates it. For
                    // example, with Dairy shown last, a page of Dairy, Dairy, Bakery, Dairy flags
                    // only the Bakery and the final Dairy; case is ignored.
                    foreach (var product in loadMoreDepartmentProducts.Where(product => string.Compare(product.DepartmentName, lastDepartment, StringComparison.OrdinalIgnoreCase) != 0))
                    {
                        lastDepartment = product.DepartmentName;
                        product.ShowDepartmentName = true;
                    }
                }

                ProductsToDisplay?.AddRange(loadMoreDepartmentProducts, NotifyCollectionChangedAction.Add);
            }

            return;
        }

        // A different key stores the new key and loads the given page from scratch.
        _currentDepartmentId = activeDepartmentId.GetValueOrDefault();
        _currentGroupId = groupId.GetValueOrDefault();
        _currentPageIndex = pageIndex.GetValueOrDefault();
        var departmentProducts = OrderService is not null
            ? await OrderService.GetProductsAsync(Model?.PromotionId, _currentGroupId, _currentDepartmentId, _currentPageIndex, (searchText).Sanitize("[^\\w]").ToLowerInvariant())
            : null;

        if (departmentProducts == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // Same heading rule, but starting from an empty name, so the first product with a
        // non-empty department name is flagged. For example, Dairy, Dairy, Bakery flags positions
        // 0 and 2.
        if (activeDepartmentId == 0)
        {
            //add index
            string previousDepartment = string.Empty;
            foreach (var product in departmentProducts.Where(product => string.Compare(product.DepartmentName, previousDepartment, StringComparison.OrdinalIgnoreCase) != 0))
            {
                previousDepartment = product.DepartmentName;
                product.ShowDepartmentName = true;
            }
        }

        //to achieve Smooth transition nullify the collection
        ProductsToDisplay = new ObservableRangeCollection<OrderProduct>();
        // During this wait another call can store a different key. Results are added only if their
        // group still matches the stored group, so older results don't fill the list of a group
        // chosen in the meantime. A null groupId never matches and leaves the list empty.
        await Task.Delay(100);

        if (groupId == _currentGroupId)
            ProductsToDisplay.AddRange(departmentProducts, NotifyCollectionChangedAction.Add);

        // For example, a full load of 100 products gives 99.
        IndexOfLastItem = ProductsToDisplay.Count > 0 ? departmentProducts.Count - 1 : 0;
        // True when the list is empty after the load; false when the collection is null.
        NoProductsFound = !ProductsToDisplay?.Any() ?? false;
    }

    async Task LoadMoreProductsAsyncInternal()
    {
        // Requests the next page with the stored group and department and the live SearchText.
        var pageIndex = _currentPageIndex + 1;
        await GetProducts(_currentGroupId, _currentDepartmentId, pageIndex, SearchText);
    }

    async Task ItemDetailsInternalAsync(OrderProduct orderProduct)
    {
        if (orderProduct != null)
        {
            // The details page gets the product Id and the PromotionId of Model.
            await Shell.Current.Navigation.PushAsync(new ProductDetailsPage(orderProduct.Id, Model.PromotionId));
        }
    }
    /// <summary>
    /// Id 0 makes GetProducts load the whole group and flag department headings.
    /// </summary>
    private static Department GetAllCategoryDepartment(long groupId)
    {
        return new Department
        {
            Id = 0,
            Name = AllCategories,
            DisplayName = AllCategories,
            Description = AllCategories,
            DisplayOrder = 0,
            GroupdId = groupId
        };
    }
}
