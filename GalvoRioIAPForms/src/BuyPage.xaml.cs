/*
 * Base page for buying in-app products. It loads product details from the IAP service, shows them
 * sorted in a collection view and starts a purchase when one is tapped. Subclasses supply the
 * product ids by overriding getProductIds and set TipText and CheckContentUrl; the base returns no
 * ids. Loading runs on each appearance and on pull-to-refresh. IsRefreshing is raised before the
 * request and lowered when results arrive or the request throws. A purchase is started only once
 * IAPCore reports a non-empty account.
 */
using System;
using System.Collections.Generic;
using FenroRa;
using GalvoRioApiShareLib;
using System.Windows.Input;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Device = Xamarin.Forms.Device;
using BraraNoNetLib;

namespace GalvoRioIAPForms
{
    public partial class BuyPage : ContentPage
    {

        /// <summary>
        /// Every bindable property here is two-way and is bound from the page itself, because the
        /// constructor sets BindingContext to this.
        /// </summary>
        public static readonly BindableProperty ProductsProperty =
            BindableProperty.Create(nameof(Products), typeof(List<IProductInfo>), typeof(BuyPage), null, BindingMode.TwoWay);

        public List<IProductInfo> Products
        {
            get
            {
                return (List<IProductInfo>)GetValue(ProductsProperty);
            }
            set
            {
                SetValue(ProductsProperty, value);
            }
        }

        public static readonly BindableProperty IsRefreshingProperty =
            BindableProperty.Create(nameof(IsRefreshing), typeof(bool), typeof(BuyPage), false, BindingMode.TwoWay);


        public bool IsRefreshing
        {
            get
            {
                return (bool)GetValue(IsRefreshingProperty);
            }
            set
            {
                SetValue(IsRefreshingProperty, value);
            }
        }

        public static readonly BindableProperty IsHasStoreReceiptProperty =
            BindableProperty.Create(nameof(IsHasStoreReceipt), typeof(bool), typeof(BuyPage), false, BindingMode.TwoWay);


        public bool IsHasStoreReceipt
        {
            get
            {
                return (bool)GetValue(IsHasStoreReceiptProperty);
            }
            set
            {
                SetValue(IsHasStoreReceiptProperty, value);
            }
        }

        public static readonly BindableProperty TipTextProperty =
            BindableProperty.Create(nameof(TipText), typeof(string), typeof(BuyPage), "", BindingMode.TwoWay);


        public string TipText
        {
            get
            {
                return (string)GetValue(TipTextProperty);
            }
            set
            {
                SetValue(TipTextProperty, value);
            }
        }

        public static readonly BindableProperty CheckContentUrlProperty =
           BindableProperty.Create(nameof(CheckContentUrl), typeof(string), typeof(BuyPage), "", BindingMode.TwoWay);


        public string CheckContentUrl
        {
            get
            {
                return (string)GetValue(CheckContentUrlProperty);
            }
            set
            {
                SetValue(CheckContentUrlProperty, value);
            }
        }

        /// <summary>
        /// Each read builds a new Command that reloads the product list.
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new Command(requestProducts);
            }
        }

        public BuyPage()
        {
            InitializeComponent();
            BindingContext = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            requestProducts();

        }

        /// <summary>
        /// Overridden by subclasses; the base returns an empty list.
        /// </summary>
        public virtual async Task<List<string>> getProductIds()
        {
            return new List<string>();
        }      

        protected async void requestProducts()
        {
            IsRefreshing = true;
            try {
                List<string> productIds = await getProductIds();
                // Results come back through this callback, and on success IsRefreshing is cleared
                // only here.
                IAPCore.GetIAPer().GetProductsInfo(0, productIds, (result) => {

                    // Orders by id length first, then by string comparison, so numbered ids that
                    // share a prefix sort numerically. For p9 and p10, lengths 2 and 3 put p9
                    // first, while plain string order would put p10 first.
                    result.Sort((p1, p2) => {
                        string s1 = p1.ProductId;
                        string s2 = p2.ProductId;
                        if (s1.Length > s2.Length)
                        {
                            return 1;
                        }
                        else if (s1.Length < s2.Length)
                        {
                            return -1;
                        }
                        return s1.CompareTo(s2);
                    });

                    Products = result;

                    IsRefreshing = false;
                });
            }
            catch (Exception) {
                IsRefreshing = false;
                await DisplayAlert("通知", "未能获得产品信息，请稍后再试。", "确定");
            }
           
        }

        protected async void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = e.CurrentSelection.FirstOrDefault() as IProductInfo;
            if (item == null)
            {
                return;
            }

            // Clearing the selection lets the same product be tapped again. It raises this handler
            // once more with an empty selection, which the null check above ends.
            collectionView.SelectedItem = null;//反选

            // Purchases need a signed-in account. GetAccount returns null when the stored account
            // is empty.
            string account = await IAPCore.GetAccount();
            if (account==null || account.Length ==0)
            {
                await DisplayAlert("通知", "帐号信息异常，岁寒输入法订阅须基于岁寒输入法帐号进行服务，所以请先登录岁寒输入法帐号后再购买订阅。", "确定");
                return;
            }
                IAPCore.GetIAPer().CreatePurchase(item.ProductId,0);
           
        }

        protected void CheckContent_Clicked(object sender , EventArgs e) {
            // The call is not awaited, and OpenBrowser handles its own errors.
            OpenBrowser(new Uri(CheckContentUrl));
        }

        /// <summary>
        /// Exceptions from the launch are swallowed, so a failure to open the page leaves the user
        /// on this page with no message.
        /// </summary>
        public async Task OpenBrowser(Uri uri)
        {
            try
            {
                await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception )
            {
                // An unexpected error occured. No browser may be installed on the device.
            }
        }

    }
}
