/*
 * Builds a set of dimension quotes along the Z axis for a row of parallel screws: an optional
 * first quote spanning A1CG, then one quote of length A1 for each gap between neighbouring screws.
 * Every dependency property change handler calls Update, which recreates the quotes from the
 * current property values. Changing defaults to true, so Update returns early until Changing is
 * set to false. Callers can therefore set several values first and then release Changing once to
 * draw them.
 */
using System.Windows;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements {
	/// <summary>
	/// Draws the spacing dimensions of the parallel screws.
	/// </summary>
	public class CPRScrewsParallelQuotes : DElement {
		/// <summary>
		/// Acts as a batch guard: while it is true, Update does nothing. Switching it to false also
		/// fires its own change handler, which performs the pending rebuild.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register( "Changing", typeof( bool ), typeof( CPRScrewsParallelQuotes ), new UIPropertyMetadata( true, ( a, b ) => ( a as CPRScrewsParallelQuotes )?.OnChangingChanged( (bool)b.OldValue, (bool)b.NewValue ) ) );
		public bool Changing {
			get { return (bool)GetValue( ChangingProperty ); }
			set { SetValue( ChangingProperty, value ); }
		}

		/// <summary>
		/// Number of screws in the row. The loop draws NbParallelScrews - 1 spacing quotes, so a
		/// value of 1 or less gives no spacing quotes.
		/// </summary>
		public static readonly DependencyProperty NbParallelScrewsProperty = DependencyProperty.Register( "NbParallelScrews", typeof( int ), typeof( CPRScrewsParallelQuotes ), new UIPropertyMetadata( 1, ( a, b ) => ( a as CPRScrewsParallelQuotes )?.OnNbParallelScrewsChanged( (int)b.OldValue, (int)b.NewValue ) ) );
		public int NbParallelScrews {
			get { return (int)GetValue( NbParallelScrewsProperty ); }
			set { SetValue( NbParallelScrewsProperty, value ); }
		}

		public static readonly DependencyProperty A1CGProperty = DependencyProperty.Register( "A1CG", typeof( double ), typeof( CPRScrewsParallelQuotes ), new UIPropertyMetadata( (double)0, ( a, b ) => ( a as CPRScrewsParallelQuotes )?.OnA1CGChanged( (double)b.OldValue, (double)b.NewValue ) ) );
		public double A1CG {
			get { return (double)GetValue( A1CGProperty ); }
			set { SetValue( A1CGProperty, value ); }
		}

		public static readonly DependencyProperty A1Property = DependencyProperty.Register( "A1", typeof( double ), typeof( CPRScrewsParallelQuotes ), new UIPropertyMetadata( (double)0, ( a, b ) => ( a as CPRScrewsParallelQuotes )?.OnA1Changed( (double)b.OldValue, (double)b.NewValue ) ) );
		public double A1 {
			get { return (double)GetValue( A1Property ); }
			set { SetValue( A1Property, value ); }
		}

		public static readonly DependencyProperty QuoteHeightProperty = DependencyProperty.Register( "QuoteHeight", typeof( double ), typeof( CPRScrewsParallelQuotes ), new UIPropertyMetadata( (double)0, ( a, b ) => ( a as CPRScrewsParallelQuotes )?.OnQuoteHeightChanged( (double)b.OldValue, (double)b.NewValue ) ) );
		public double QuoteHeight {
			get { return (double)GetValue( QuoteHeightProperty ); }
			set { SetValue( QuoteHeightProperty, value ); }
		}

		public static readonly DependencyProperty ShowCGQuoteProperty = DependencyProperty.Register( "ShowCGQuote", typeof( bool ), typeof( CPRScrewsParallelQuotes ), new UIPropertyMetadata( true, ( a, b ) => ( a as CPRScrewsParallelQuotes )?.OnShowCGQuoteChanged( (bool)b.OldValue, (bool)b.NewValue ) ) );
		public bool ShowCGQuote {
			get { return (bool)GetValue( ShowCGQuoteProperty ); }
			set { SetValue( ShowCGQuoteProperty, value ); }
		}


		protected virtual void OnChangingChanged( bool oldValue, bool newValue ) {
			Update();
		}

		protected virtual void OnNbParallelScrewsChanged( int oldValue, int newValue ) {
			Update();
		}

		protected virtual void OnA1CGChanged( double oldValue, double newValue ) {
			Update();
		}

		protected virtual void OnA1Changed( double oldValue, double newValue ) {
			Update();
		}

		protected virtual void OnQuoteHeightChanged( double oldValue, double newValue ) {
			Update();
		}

		protected virtual void OnShowCGQuoteChanged( bool oldValue, bool newValue ) {
			Update();
		}

		protected override void Update() {
			if ( Changing )
				return;

			// Clear runs before any quote is added, and the quotes below are recreated on every
			// call from the current property values.
			base.Clear();
			Quote cgQuote;
			if ( ShowCGQuote ) {
				cgQuote = new Quote() {
					Width = A1CG,
					Height = QuoteHeight,
					Text = new WidthDepth( A1CG ).ToString(),
					RotateY = -90,
					RotateZ = 180,
					HorizontalViewNames = "Horizontal"
				};
				Elements.Add( cgQuote );
			}

			// The first spacing quote starts where the CG quote ends. The offset starts at A1CG
			// even when ShowCGQuote is false, so the spacing quotes keep their position. Example:
			// A1CG = 50, A1 = 100 and NbParallelScrews = 3 give two quotes at OffsetZ 50 and 150.
			double offset = A1CG;
			for ( int i = 0; i < NbParallelScrews - 1; i++ ) {
				// DoubleTextOffset is true on even loop indexes, so it alternates true, false,
				// true along the row, starting with the first spacing quote.
				Quote q = new Quote() {
					Width = A1,
					Height = QuoteHeight,
					Text = new WidthDepth( A1 ).ToString(),
					RotateY = -90,
					RotateZ = 180,
					OffsetZ = offset,
					HorizontalViewNames = "Horizontal",
					DoubleTextOffset = i % 2 == 0
				};
				Elements.Add( q );
				offset += A1;
			}

			// Called only after every quote for this rebuild has been added to Elements.
			base.Update();
		}
	}
}
