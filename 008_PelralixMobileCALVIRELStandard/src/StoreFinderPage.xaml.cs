using System.Runtime.CompilerServices;

using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;
using Microsoft.Maui.Storage;

using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Converters;

using CSegment = Plugin.SegmentedControl.Maui.SegmentedControl;
using CSegmentOption = Plugin.SegmentedControl.Maui.SegmentedControlOption;
using LV = Microsoft.Maui.Controls;
using XCT = CommunityToolkit.Maui;
