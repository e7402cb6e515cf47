// Stands in for ZXing.Net.Mobile.Forms' ZXingDefaultOverlay: the texts over the camera picture and the
// flash button, whose press raises FlashButtonClicked.
using System;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void FlashButtonClickedDelegate(Button sender, EventArgs e);

    public class ZXingDefaultOverlay : Grid
    {
        public static readonly BindableProperty TopTextProperty =
            BindableProperty.Create(nameof(TopText), typeof(string), typeof(ZXingDefaultOverlay), string.Empty);

        public static readonly BindableProperty BottomTextProperty =
            BindableProperty.Create(nameof(BottomText), typeof(string), typeof(ZXingDefaultOverlay), string.Empty);

        public static readonly BindableProperty ShowFlashButtonProperty =
            BindableProperty.Create(nameof(ShowFlashButton), typeof(bool), typeof(ZXingDefaultOverlay), false);

        public event FlashButtonClickedDelegate FlashButtonClicked;

        /// <summary>
        /// Builds only two labels and a button; the library's overlay also shades the camera
        /// picture around a central red line.
        /// </summary>
        public ZXingDefaultOverlay()
        {
            var top = new Label { VerticalOptions = LayoutOptions.Start };
            top.SetBinding(Label.TextProperty, new Binding(nameof(TopText), source: this));
            var bottom = new Label { VerticalOptions = LayoutOptions.End };
            bottom.SetBinding(Label.TextProperty, new Binding(nameof(BottomText), source: this));
            var flash = new Button { Text = "Flash", VerticalOptions = LayoutOptions.Center };
            flash.SetBinding(IsVisibleProperty, new Binding(nameof(ShowFlashButton), source: this));
            flash.Clicked += (sender, e) => FlashButtonClicked?.Invoke(flash, e);
            Children.Add(top);
            Children.Add(bottom);
            Children.Add(flash);
        }

        public string TopText
        {
            get => (string)GetValue(TopTextProperty);
            set => SetValue(TopTextProperty, value);
        }

        public string BottomText
        {
            get => (string)GetValue(BottomTextProperty);
            set => SetValue(BottomTextProperty, value);
        }

        public bool ShowFlashButton
        {
            get => (bool)GetValue(ShowFlashButtonProperty);
            set => SetValue(ShowFlashButtonProperty, value);
        }
    }
}
