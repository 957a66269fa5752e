using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Controls.Tanks {
    // Code-behind for the LevelTank.xaml StackLayout.
    // Computes LevelHeight (how many pixels tall the filled portion of the tank is)
    // whenever ContainerHeight or LevelPercent change.
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LevelTank : StackLayout {
        /// <summary>
        /// All three default to 0, so the tank shows empty until both height and percent are set.
        /// </summary>
        public static readonly BindableProperty ContainerWidthProperty = BindableProperty.Create(nameof(ContainerWidth), typeof(int), typeof(LevelTank), 0, BindingMode.OneWay);
        public static readonly BindableProperty ContainerHeightProperty = BindableProperty.Create(nameof(ContainerHeight), typeof(int), typeof(LevelTank), 0, BindingMode.OneWay);
        public static readonly BindableProperty LevelPercentProperty = BindableProperty.Create(nameof(LevelPercent), typeof(int), typeof(LevelTank), 0, BindingMode.OneWay);

        private int levelHeight;

        public LevelTank() { InitializeComponent(); }

        // Pixel width of the tank.
        public int ContainerWidth {
            get { return (int)GetValue(ContainerWidthProperty); }
            set { SetValue(ContainerWidthProperty, value); }
        }

        // Pixel height of the tank.
        public int ContainerHeight {
            get { return (int)GetValue(ContainerHeightProperty); }
            set { SetValue(ContainerHeightProperty, value); }
        }

        // Fill level as an integer percentage (0–100).
        public int LevelPercent {
            get { return (int)GetValue(LevelPercentProperty); }
            set { SetValue(LevelPercentProperty, value); }
        }

        // Pixel height of the filled portion — bound to the inner BoxView height in the XAML.
        public int LevelHeight {
            get { return levelHeight; }
            set {
                // Notifying only on a real change avoids needless binding updates. The
                // notification re-enters OnPropertyChanged with the name LevelHeight, which the
                // override ignores, so there is no recursion.
                if (levelHeight != value) {
                    levelHeight = value;
                    OnPropertyChanged(nameof(LevelHeight));
                }
            }
        }

        /// <summary>
        /// The base call runs first, so bindings see the changed property before LevelHeight is
        /// recomputed.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);

            // Multiplying before dividing keeps precision, and integer division truncates toward
            // zero (200 × 33 / 100 = 66). Values are not clamped, so a percent above 100 or below
            // 0 gives a fill taller than the tank or a negative height.
            if (propertyName == nameof(ContainerHeight) || propertyName == nameof(LevelPercent)) {
                // Example: ContainerHeight=200, LevelPercent=50 → LevelHeight=100
                LevelHeight = ContainerHeight * LevelPercent / 100;
            }
        }
    }
}
