/*
 * Wraps a named, read-only list of HsBenefit as a selectable group that a MAUI view can bind to.
 * Count, indexing and enumeration are forwarded to the Benefits list. Setting Benefits or
 * IsSelected raises PropertyChanged for that property and for the properties derived from it, so
 * bindings to Count or to the three colours refresh. The colours are read from the current
 * application's resources and are left out of JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
    public sealed class HsBenefitCollectionDepartment : IReadOnlyList<HsBenefit>, INotifyPropertyChanged
    {
        #region Fields

        private IReadOnlyList<HsBenefit> _benefits;
        private Boolean _isSelected;

        #endregion

        #region Constructors

        public HsBenefitCollectionDepartment(String name, IReadOnlyList<HsBenefit> benefits)
        {
            Name = name;
            _benefits = benefits;
        }

        #endregion

        #region Properties

        public String Name { get; }

        public IReadOnlyList<HsBenefit> Benefits
        {
            get => _benefits;
            set
            {
                // Assigning the same list instance, or null over null, returns early without
                // raising any events.
                if (Equals(_benefits, value))
                    return;
                _benefits = value;
                NotifyPropertyChanged(nameof(Count));
                NotifyPropertyChanged(nameof(Benefits));
            }
        }

        /// <summary>
        /// A null list or a null element yields a new HsBenefit instead of null. An out-of-range
        /// index on a non-null list still throws from that list.
        /// </summary>
        public HsBenefit this[Int32 index] => Benefits?[index] ?? new HsBenefit();

        /// <summary>
        /// Unlike the indexer, this reads Benefits directly, so it needs a non-null list.
        /// </summary>
        public Int32 Count => Benefits.Count;

        [JsonIgnore]
        public Boolean IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected == value) return;
                _isSelected = value;
                // The three colour getters depend on IsSelected, so they are announced too.
                NotifyPropertyChanged(nameof(IsSelected));
                NotifyPropertyChanged(nameof(BackgroundColor));
                NotifyPropertyChanged(nameof(TextColor));
                NotifyPropertyChanged(nameof(BorderColor));
            }
        }

        /// <summary>
        /// A selected group is filled with the PrimaryColor resource; an unselected one stays
        /// transparent.
        /// </summary>
        [JsonIgnore]
        public Microsoft.Maui.Graphics.Color BackgroundColor =>
            !IsSelected
                ? Microsoft.Maui.Graphics.Colors.Transparent
                : (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current?.Resources["PrimaryColor"];

        [JsonIgnore]
        public Microsoft.Maui.Graphics.Color TextColor =>
            IsSelected
                ? Microsoft.Maui.Graphics.Colors.White
                : (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current?.Resources["PrimaryColor"];

        [JsonIgnore]
        public Microsoft.Maui.Graphics.Color BorderColor =>
            !IsSelected
                ? (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current?.Resources["BorderColor"]
                : Microsoft.Maui.Graphics.Colors.Blue;

        #endregion


        #region Methods

        public IEnumerator<HsBenefit> GetEnumerator() => Benefits.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => Benefits.GetEnumerator();

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every call here passes an explicit name, so the CallerMemberName default is not used.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion
    }
}
