// Stand-in for the Microsoft.Maui.Controls.Maps package (see README): the map's model. Pins come
// from ItemsSource through ItemTemplate (each pin bound to its item) and follow the collection;
// MoveToRegion sets the region shown. Drawing the map is the device's part.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.Maui.Maps;

namespace Microsoft.Maui.Controls.Maps;

public enum PinType { Generic, Place, SavedPin, SearchResult }

public class Pin : Element
{
    public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin));
    public static readonly BindableProperty AddressProperty = BindableProperty.Create(nameof(Address), typeof(string), typeof(Pin));
    public static readonly BindableProperty LocationProperty = BindableProperty.Create(nameof(Location), typeof(Location), typeof(Pin));
    public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(PinType), typeof(Pin), PinType.Generic);

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public string Address
    {
        get => (string)GetValue(AddressProperty);
        set => SetValue(AddressProperty, value);
    }

    public Location Location
    {
        get => (Location)GetValue(LocationProperty);
        set => SetValue(LocationProperty, value);
    }

    public PinType Type
    {
        get => (PinType)GetValue(TypeProperty);
        set => SetValue(TypeProperty, value);
    }
}

public class Map : View
{
    public static readonly BindableProperty MapTypeProperty = BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), MapType.Street);
    public static readonly BindableProperty IsShowingUserProperty = BindableProperty.Create(nameof(IsShowingUser), typeof(bool), typeof(Map), false);
    public static readonly BindableProperty IsTrafficEnabledProperty = BindableProperty.Create(nameof(IsTrafficEnabled), typeof(bool), typeof(Map), false);
    public static readonly BindableProperty IsScrollEnabledProperty = BindableProperty.Create(nameof(IsScrollEnabled), typeof(bool), typeof(Map), true);
    public static readonly BindableProperty IsZoomEnabledProperty = BindableProperty.Create(nameof(IsZoomEnabled), typeof(bool), typeof(Map), true);
    public static readonly BindableProperty ItemsSourceProperty =
        BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(Map), propertyChanged: OnItemsSourceChanged);
    public static readonly BindableProperty ItemTemplateProperty =
        BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(Map), propertyChanged: (map, _, _) => ((Map)map).CreatePins());

    public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();

    public MapSpan VisibleRegion { get; private set; }

    public MapType MapType
    {
        get => (MapType)GetValue(MapTypeProperty);
        set => SetValue(MapTypeProperty, value);
    }

    public bool IsShowingUser
    {
        get => (bool)GetValue(IsShowingUserProperty);
        set => SetValue(IsShowingUserProperty, value);
    }

    public bool IsTrafficEnabled
    {
        get => (bool)GetValue(IsTrafficEnabledProperty);
        set => SetValue(IsTrafficEnabledProperty, value);
    }

    public bool IsScrollEnabled
    {
        get => (bool)GetValue(IsScrollEnabledProperty);
        set => SetValue(IsScrollEnabledProperty, value);
    }

    public bool IsZoomEnabled
    {
        get => (bool)GetValue(IsZoomEnabledProperty);
        set => SetValue(IsZoomEnabledProperty, value);
    }

    public IEnumerable ItemsSource
    {
        get => (IEnumerable)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    public void MoveToRegion(MapSpan mapSpan)
    {
        VisibleRegion = mapSpan;
        OnPropertyChanged(nameof(VisibleRegion));
    }

    static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var map = (Map)bindable;
        if (oldValue is INotifyCollectionChanged oldItems)
        {
            oldItems.CollectionChanged -= map.OnItemsChanged;
        }
        if (newValue is INotifyCollectionChanged newItems)
        {
            newItems.CollectionChanged += map.OnItemsChanged;
        }
        map.CreatePins();
    }

    void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => CreatePins();

    void CreatePins()
    {
        if (ItemTemplate == null)
        {
            return;
        }
        Pins.Clear();
        foreach (var item in ItemsSource ?? Array.Empty<object>())
        {
            var pin = (Pin)ItemTemplate.CreateContent();
            pin.BindingContext = item;
            Pins.Add(pin);
        }
    }
}
