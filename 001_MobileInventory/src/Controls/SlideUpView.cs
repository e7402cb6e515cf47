/*
 * Hosts a sliding panel (ExtendedContent) inside an AbsoluteLayout, together with a centred main
 * content area and a handlebar. A pan anywhere over the layout changes the panel's proportional Y
 * bound, and a tap on the handlebar runs a stepping loop that moves that Y back to a resting line
 * at (Height - HANDLEBAR_HEIGHT) / Height. The pan handler and the animation share no fields. Each
 * one reads and rewrites the panel's layout bounds directly, so whichever runs last decides the
 * position.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;


namespace MobileInventory.Controls
{
    public class SlideUpView : ContentView
    {
        /// <summary>
        /// Distance in device units for one animation step; toPercentage divides it by the control
        /// Height to turn it into a proportional step.
        /// </summary>
        private const double ANIMATION_SPEED = 50;
        /// <summary>
        /// Sets the resting line HANDLEBAR_HEIGHT units above the bottom; at Height 600 the resting
        /// Y is 580 / 600, about 0.967.
        /// </summary>
        private const double HANDLEBAR_HEIGHT = 20;
        /// <summary>
        /// Backs ExtendedContent, the view whose layout bounds the pan and tap handlers move.
        /// </summary>
        public static readonly BindableProperty ExtendedContentProperty =
            BindableProperty.Create("ExtendedContent", typeof(Xamarin.Forms.View), typeof(SlideUpView), default(Xamarin.Forms.View));
        private ContentView mainContent;
        private BoxView handlebar;
        private AbsoluteLayout mainLayout;
        private double _RevealAmount;
        public double RevealAmount
        {
            get => _RevealAmount;
            set => _RevealAmount = value;
        }
        public static readonly BindableProperty MinimumExtentProperty =
            BindableProperty.Create("MinimuMinimumExtent", typeof(double), typeof(SlideUpView), default(double));
        public SlideUpView() : base()
        {
            mainContent = new ContentView();
            ExtendedContent = new ContentView();
            PanGestureRecognizer panGesture = new PanGestureRecognizer();
            handlebar = new BoxView();
            mainLayout = new AbsoluteLayout();
            _RevealAmount = Height - HANDLEBAR_HEIGHT;
            panGesture.PanUpdated += PanGestureRecognizer_PanUpdated;
            // A tap on the handlebar runs AnimateToNeutralPosition, and each tap starts its own
            // stepping loop.
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer() { Command = new Command(async () => await AnimateToNeutralPosition()) };
            handlebar.GestureRecognizers.Add(tapGestureRecognizer);
            // The pan recognizer sits on the whole layout rather than on the handlebar, so a drag
            // over any child reaches the pan handler.
            mainLayout.GestureRecognizers.Add(panGesture);
            // With all-proportional flags the child is full width and half height, and Y .5
            // centres it: at Height 600 it is 300 high with its top at (600 - 300) * .5 = 150.
            AbsoluteLayout.SetLayoutBounds(mainContent, new Rectangle(0, .5, 1, .5));
            AbsoluteLayout.SetLayoutFlags(mainContent, AbsoluteLayoutFlags.All);
            // Position and size are proportional here, so Y is a fraction like the rest of the code
            // uses; the panel starts at the bottom until a drag or tap rewrites the bounds.
            AbsoluteLayout.SetLayoutBounds(ExtendedContent, new Rectangle(0, 1, 1, Height));
            AbsoluteLayout.SetLayoutFlags(ExtendedContent, AbsoluteLayoutFlags.All);
            // The handlebar keeps an absolute 100 by 25 size, while its position is proportional
            // and centred at (.5, .5).
            AbsoluteLayout.SetLayoutBounds(handlebar, new Rectangle(.5, .5, 100, 25));
            AbsoluteLayout.SetLayoutFlags(handlebar, AbsoluteLayoutFlags.PositionProportional);
            // Later children draw over earlier ones, so mainContent and the handlebar are drawn
            // above the extended panel.
            mainLayout.Children.Add(ExtendedContent);
            mainLayout.Children.Add(mainContent);
            mainLayout.Children.Add(handlebar);
            mainLayout.Margin = new Thickness(0, 0, 0, 50);
            Content = mainLayout;
        }
        /// <summary>
        /// Steps the panel's Y toward the resting line until it is within .001. The last step is
        /// clamped to the remaining distance, so the loop ends exactly on the target instead of
        /// overshooting.
        /// </summary>
        private async Task AnimateToNeutralPosition()
        {
            // Example: Height 600 gives a target of 580 / 600, about 0.967.
            double target = (Height - HANDLEBAR_HEIGHT) / Height;
            while (Math.Abs(AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y - target) > .001)
            {
                // At or above the resting line the panel steps down, otherwise it steps up; each
                // step is at most ANIMATION_SPEED/Height, so 50/600 is about 0.083 per frame.
                double step = Math.Min(toPercentage(ANIMATION_SPEED, Height), Math.Abs(AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y - target));
                if (AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y <= target)
                {
                    // Height stays 1, the full proportional height, so only X and Y carry the
                    // panel's position.
                    AbsoluteLayout.SetLayoutBounds(ExtendedContent,
                    new Rectangle(
                        AbsoluteLayout.GetLayoutBounds(ExtendedContent).X,
                        AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y + step,
                        AbsoluteLayout.GetLayoutBounds(ExtendedContent).Width,
                        1));
                }
                else
                {
                    AbsoluteLayout.SetLayoutBounds(ExtendedContent,
                    new Rectangle(
                        AbsoluteLayout.GetLayoutBounds(ExtendedContent).X,
                        AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y - step,
                        AbsoluteLayout.GetLayoutBounds(ExtendedContent).Width,
                        1));
                }
                // Yields between steps so each new bound can be laid out before the next step is
                // taken.
                await Task.Delay(1);
            }
        }
        /// <summary>
        /// Only Running updates move the panel. TotalY is the total drag since the pan began, so
        /// every update adds it again: after dragging 100 units, each update adds 100 / 2500 =
        /// 0.04. An upward drag is negative and lowers Y. A move that would reach the resting line
        /// or pass below it is dropped whole, not clamped.
        /// </summary>
        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType.Equals(GestureStatus.Running))
            {
                double currentPosition = AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y;
                double delta = e.TotalY / 2500;
                if (currentPosition + delta < (Height - HANDLEBAR_HEIGHT) / Height)
                {
                    AbsoluteLayout.SetLayoutBounds(ExtendedContent,
                        new Rectangle(
                            AbsoluteLayout.GetLayoutBounds(ExtendedContent).X,
                            AbsoluteLayout.GetLayoutBounds(ExtendedContent).Y + delta,
                            AbsoluteLayout.GetLayoutBounds(ExtendedContent).Width,
                            1));
                }
            }
        }
        /// <summary>
        /// Plain division that returns a fraction, not a percent: 50 and 600 give about 0.083.
        /// </summary>
        private static double toPercentage(double value, double inDivisorForm)
        {
            return value / inDivisorForm;
        }
        public Xamarin.Forms.View ExtendedContent
        {
            get => (Xamarin.Forms.View)GetValue(ExtendedContentProperty);
            set => SetValue(ExtendedContentProperty, value);
        }

        public double MinimumExtent
        {
            get => (double)GetValue(MinimumExtentProperty);
            set => SetValue(MinimumExtentProperty, value);
        }
    }
}
