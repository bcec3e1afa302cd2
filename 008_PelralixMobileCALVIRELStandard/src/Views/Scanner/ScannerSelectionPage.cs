/*
 * A page whose PromotionName passes reads and writes through to the BaseScannerViewModel in its
 * binding context, notifying only on real changes.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Views.Scanner {
    using System;
    using System.CodeDom.Compiler;
    using Pelralix.Mobile.CALVIREL.Standard.Controls;
    using Microsoft.Maui.Controls.Xaml;
    using System.Diagnostics.CodeAnalysis;
    
    
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class ScannerSelectionPage : BaseContentPage {

        public ScannerSelectionPage() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Yields null when the binding context is missing or of another type, so PromotionName
        /// needs a BaseScannerViewModel bound first.
        /// </summary>
        private ViewModels.Scanner.BaseScannerViewModel CurrentViewModel {
            get {  return (base.BindingContext as ViewModels.Scanner.BaseScannerViewModel); }
        }

        public string PromotionName {
            get {
                return this.CurrentViewModel.PromotionName;
            }
            set {
                // Ordinal and case-sensitive, so setting "A" over "a" counts as a change and
                // notifies.
                if (string.Equals(this.PromotionName, value, StringComparison.Ordinal)) {
                    return;
                }
                this.CurrentViewModel.PromotionName = value;
                base.OnPropertyChanged("PromotionName");
            }
        }
    }
}
