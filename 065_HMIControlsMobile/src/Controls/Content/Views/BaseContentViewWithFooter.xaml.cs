namespace HMI.Controls.Mobile.Controls.Content.Views;

using System.Threading.Tasks;

using Microsoft.Maui.Layouts;

/// <summary>
/// Die Klasse <see cref="BaseContentViewWithFooter"/> stellt eine Basis-ContentView mit einem draggable Footer zur Verfügung.
/// </summary>
[ContentProperty("BodyView")]
public partial class BaseContentViewWithFooter : BaseContentView
{
	/// <summary>
	/// Bindable Property für <see cref="IsFooterVisible"/>.
	/// </summary>
	public static BindableProperty IsFooterVisibleProperty = BindableProperty.Create(nameof(IsFooterVisible), typeof(bool), typeof(BaseContentViewWithFooter), true, BindingMode.OneWay);

	/// <summary>
	/// Bindable Property für <see cref="FooterColor"/>.
	/// </summary>
	public static BindableProperty FooterColorProperty = BindableProperty.Create(nameof(FooterColor), typeof(Microsoft.Maui.Graphics.Color), typeof(BaseContentViewWithFooter), null, BindingMode.OneWay);

	/// <summary>
	/// Relative Position des Footer für eine halb ausgezogenen Footer.
	/// </summary>
	private readonly double semiExpandedRelPos;

	/// <summary>
	/// Relative Position des Footer für einen ausgezogenen Footer.
	/// </summary>
	private readonly double expandedRelPos;

	/// <summary>
	/// Relative Position des Footer für einen eingezogenen Footer.
	/// </summary>
	private readonly double collapsedRelPos;

	/// <summary>
	/// Relative Position des Footer für die aktuelle Position.
	/// </summary>
	private double currentRelPos;

	/// <summary>
	/// Relative Position für den Footer für die alte Position.
	/// </summary>
	private double oldRelPos;

	/// <summary>
	/// Task für die Verschiebung des Footers.
	/// </summary>
	private Task? translationTask;

	/// <summary>
	/// Footer der ContentView.
	/// </summary>
	private View? footerView;

	/// <summary>
	/// Initializes a new instance of the <see cref="BaseContentViewWithFooter"/> class.
	/// </summary>
	public BaseContentViewWithFooter()
	{
		this.InitializeComponent();

		// TranslationY is still 0 right after InitializeComponent, so the fully open position is
		// 0: the footer sits at its layout position, flush with the bottom edge.
		this.expandedRelPos = this.footer.TranslationY;
		this.semiExpandedRelPos = this.FooterHeight / 2;
		// Collapsing moves the footer down by its height minus the drag bar, so only the bar stays
		// visible: 200 - 20 = 180. The half-open position is 200 / 2 = 100.
		this.collapsedRelPos = this.FooterHeight - this.DragBarHeight;

		this.currentRelPos = this.semiExpandedRelPos;
		this.oldRelPos = this.currentRelPos;
		this.footer.TranslationY = this.currentRelPos;
	}

	/// <summary>
	/// Gets die Höhe des Footers.
	/// </summary>
	public int FooterHeight
	{
		get { return 200; }
	}

	/// <summary>
	/// Gets die Höhe der DragBar.
	/// </summary>
	public int DragBarHeight
	{
		get { return 20; }
	}

	/// <summary>
	/// Gets or sets a value indicating whether gibt an, ob der Footer angezeigt werden soll.
	/// </summary>
	public bool IsFooterVisible
	{
		get { return (bool)this.GetValue(IsFooterVisibleProperty); }
		set { this.SetValue(IsFooterVisibleProperty, value); }
	}

	/// <summary>
	/// Gets or sets die Farbe des Footer.
	/// </summary>
	public Microsoft.Maui.Graphics.Color FooterColor
	{
		get { return (Microsoft.Maui.Graphics.Color)this.GetValue(FooterColorProperty); }
		set { this.SetValue(FooterColorProperty, value); }
	}

	/// <summary>
	/// Gets or sets den Body in der ContentView.
	/// </summary>
	public View BodyView
	{
		get { return this.bodyView.Content; }
		set { this.bodyView.Content = value; }
	}

	/// <summary>
	/// Gets or sets das Footer der ContentView.
	/// </summary>
	public View FooterView
	{
		get { return this.footerView!; }

		set
		{
			this.footerView = value;
			this.OnPropertyChanged(nameof(this.FooterView));
			// The footer colour is copied once, when the view is assigned. Later changes to the
			// view's BackgroundColor are not followed. Assigning null throws here.
			this.FooterColor = this.footerView!.BackgroundColor;
		}
	}

	/// <summary>
	/// Bewegt die Darstellung des Footer entsprechend der Bewegung mit dem Slider.
	/// </summary>
	/// <param name="sender">Sender des Events.</param>
	/// <param name="e">Eventargumente enthalten Informationen was sich zuletzt geändert hat.</param>
	private async void OnPanUpdated(object? sender, PanUpdatedEventArgs e)
	{
		switch (e.StatusType)
		{
			//gesture aktuell in Bewegung
			case GestureStatus.Running:
				// TotalY is measured from the start of the gesture, so it is added to the position
				// the footer had when the drag began. That start position is kept in oldRelPos
				// until the gesture completes.
				var newRelPos = this.oldRelPos + e.TotalY;

				// Clamp to the range 0..180 so the footer can neither lift off the bottom edge nor
				// hide the drag bar.
				if (this.oldRelPos + e.TotalY >= this.collapsedRelPos)
				{
					newRelPos = this.collapsedRelPos;
				}
				else if (this.oldRelPos + e.TotalY <= this.expandedRelPos)
				{
					newRelPos = this.expandedRelPos;
				}

				this.translationTask = this.footer.TranslateTo(0, newRelPos, 50);

				await this.translationTask;

				this.currentRelPos = this.footer.TranslationY;

				break;

			//gesture Ende
			case GestureStatus.Completed:

				// Wait for the last 50 ms move, so the snap starts from where the footer actually
				// stopped.
				if (this.translationTask is not null)
				{
					await this.translationTask;
				}

				if (this.currentRelPos != this.oldRelPos)
				{
					// Only a move of more than 5 units upward counts as "up". Smaller upward moves
					// and all downward moves are treated as "down".
					var isUp = this.currentRelPos < this.oldRelPos - 5;
					// Example: from the half-open 100, a drag up to 60 snaps to 0 (fully open),
					// and a drag down to 150 snaps to 180 (collapsed).
					var snapRelPos = this.GetNextSnapDelta(this.currentRelPos, isUp);
					await this.footer.TranslateTo(0, snapRelPos, 50);
					this.currentRelPos = this.footer.TranslationY;
					this.oldRelPos = this.currentRelPos;
				}

				break;
		}
	}

	/// <summary>
	/// Bestimmt die nächste Rastposition des Footer.
	/// </summary>
	/// <param name="currentPos">Aktuelle Position des Footer.</param>
	/// <param name="up">Gibt an, ob auf dem Bildschirm nach oben gezogen wurde.</param>
	/// <returns>Rastposition des Footer.</returns>
	private double GetNextSnapDelta(double currentPos, bool up)
	{
		if (up)
		{
			if (currentPos <= this.semiExpandedRelPos)
			{
				return this.expandedRelPos;
			}
		}
		else
		{
			if (currentPos >= this.semiExpandedRelPos)
			{
				return this.collapsedRelPos;
			}
		}

		// Moves that end on the far side of the half-open position return to the half-open
		// position.
		return this.semiExpandedRelPos;
	}
}
