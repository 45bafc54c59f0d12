/*
 * Checks RSR against the stub host. Each test prepares RSR the way the host does, feeds prices as
 * ticks of volume 1 two seconds apart, and compares the bars that result. Bars use tick size 0.25,
 * so the usual 8/4 setting means a 2-point bar size and a 1-point offset. Each test builds its own
 * RSR and Bars; the culture test changes shared state and puts it back.
 */
namespace NinjaTrader.Custom.Tests
{
	using System;
	using System.Globalization;
	using NinjaTrader.Cbi;
	using NinjaTrader.Data;
	using NinjaTrader.NinjaScript;
	using NinjaTrader.NinjaScript.BarsTypes;
	using Xunit;

	public class RSRTests
	{
		private static readonly DateTime Start = new DateTime(2026, 12, 10, 9, 30, 0);

		#region Host
		// What the host does before data: defaults, the user's period, then Configure.
		private static RSR Configured(int barSize, int offset, int timeFilter)
		{
			RSR rsr							= new RSR();
			rsr.SetState(State.SetDefaults);
			rsr.BarsPeriod.Value				= barSize;
			rsr.BarsPeriod.BaseBarsPeriodValue	= offset;
			rsr.BarsPeriod.Value2				= timeFilter;
			rsr.SetState(State.Configure);
			return rsr;
		}

		private static Bars NewBars(RSR rsr)
		{
			// The Bars shares rsr's BarsPeriod object and leaves IsResetOnNewTradingDay false
			// unless a test sets it.
			return new Bars { BarsPeriod = rsr.BarsPeriod, Instrument = new Instrument { MasterInstrument = new MasterInstrument { TickSize = 0.25 } } };
		}

		// Hands each price to rsr as a tick of volume 1, two seconds apart from start.
		private static void Feed(RSR rsr, Bars bars, DateTime start, params double[] prices)
		{
			for (int i = 0; i < prices.Length; i++)
				rsr.ProcessDataPoint(bars, prices[i], prices[i], prices[i], prices[i], start.AddSeconds(2 * i), 1, false, prices[i], prices[i]);
		}

		private static void AssertBar(Bars bars, int index, double open, double high, double low, double close)
		{
			Assert.Equal(new[] { open, high, low, close }, new[] { bars.GetOpen(index), bars.GetHigh(index), bars.GetLow(index), bars.GetClose(index) });
		}
		#endregion

		[Fact]
		public void RegistersWithItsDefaults()
		{
			RSR rsr = new RSR();
			rsr.SetState(State.SetDefaults);

			Assert.Equal("RSR", rsr.Name);
			// Compared as an int because the stub enum names only Tick.
			Assert.Equal(20822, (int) rsr.BarsPeriod.BarsPeriodType);
			Assert.Equal(new[] { 64, 16, 1 }, new[] { rsr.BarsPeriod.Value, rsr.BarsPeriod.BaseBarsPeriodValue, rsr.BarsPeriod.Value2 });
			Assert.Equal(BarsPeriodType.Tick, rsr.BuiltFrom);
			Assert.Equal(3, rsr.DaysToLoad);
			Assert.True(rsr.IsIntraday);

			BarsPeriod period = new BarsPeriod();
			rsr.ApplyDefaultValue(period);
			Assert.Equal(new[] { 64, 16, 1 }, new[] { period.Value, period.BaseBarsPeriodValue, period.Value2 });
			// Expects 3 days for 100 bars back, the same as DaysToLoad.
			Assert.Equal(3, rsr.GetInitialLookBackDays(period, new TradingHours(), 100));
		}

		[Fact]
		public void ConfigureNamesTheSeriesAndItsRows()
		{
			RSR rsr = Configured(8, 4, 1);

			Assert.Equal("RSR 8/4", rsr.Name);
			// These rows must be gone, not renamed; Find with ignoreCase true still returns null.
			Assert.Null(rsr.Properties.Find("BaseBarsPeriodType", true));
			Assert.Null(rsr.Properties.Find("PointAndFigurePriceType", true));
			Assert.Null(rsr.Properties.Find("ReversalType", true));
			Assert.Equal("Bar Size (Ticks)", rsr.Properties.Find("Value", false).DisplayName);
			Assert.Equal("Offset (Ticks)", rsr.Properties.Find("BaseBarsPeriodValue", false).DisplayName);
			Assert.Equal("Time Filter (Sec)", rsr.Properties.Find("Value2", false).DisplayName);
		}

		[Fact]
		public void BuildsBarsWithRealWicks()
		{
			RSR rsr		= Configured(8, 4, 1);
			Bars bars	= NewBars(rsr);

			Feed(rsr, bars, Start, 100, 100.25, 100.5, 99.75, 100, 101, 102, 103.5);

			Assert.Equal(3, bars.Count);
			// Bar size 8 is 2 points, so the first bar closes at 102 while keeping the 99.75 dip
			// as its low.
			AssertBar(bars, 0, 100, 102, 99.75, 102);
			AssertBar(bars, 1, 102, 103, 102, 103);
			Assert.Equal(103.5, bars.GetOpen(2));
			// The six ticks before 102 stay in the first bar; 102 and 103.5 each count only in the
			// bar they open.
			Assert.Equal(new long[] { 6, 1, 1 }, new[] { bars.GetVolume(0), bars.GetVolume(1), bars.GetVolume(2) });
		}

		[Fact]
		public void WholeOffsetsPastTheTriggerFoldIntoTheClosingBarBothWays()
		{
			RSR rsr		= Configured(8, 4, 1);
			Bars bars	= NewBars(rsr);

			// up trigger 102, 2.5 past it: two whole offsets; then down trigger 101, 2.25 past it: two again
			Feed(rsr, bars, Start, 100, 104.5, 98.75);

			Assert.Equal(3, bars.Count);
			// So the first bar closes at 104 and the second at 99, while each jumping tick opens
			// the next bar at its own price, 104.5 and 98.75.
			AssertBar(bars, 0, 100, 104, 100, 104);
			AssertBar(bars, 1, 104.5, 104.5, 99, 99);
			AssertBar(bars, 2, 98.75, 98.75, 98.75, 98.75);
		}

		[Fact]
		public void TimeFilterHoldsTheBarOpenPastItsTrigger()
		{
			RSR rsr		= Configured(8, 4, 5);
			Bars bars	= NewBars(rsr);

			Feed(rsr, bars, Start, 100, 102);
			Assert.Equal(1, bars.Count);
			// With a 5-second filter the bar reaches 102 two seconds after opening and stays open.
			AssertBar(bars, 0, 100, 102, 100, 102);

			Feed(rsr, bars, Start.AddSeconds(4), 101.75, 102);
			// After ticks at 4 and 6 seconds a second bar has begun, and the first still reads
			// 100, 102, 100, 102.
			Assert.Equal(2, bars.Count);
			AssertBar(bars, 0, 100, 102, 100, 102);
		}

		[Theory]
		[InlineData(true, 101, 100.5)]
		[InlineData(false, 102, 102)]
		public void NewTradingDayStartsAfreshOnlyWhenReset(bool reset, double firstClose, double secondOpen)
		{
			RSR rsr						= Configured(8, 4, 1);
			Bars bars					= NewBars(rsr);
			bars.IsResetOnNewTradingDay	= reset;

			Feed(rsr, bars, Start, 100, 101);
			Feed(rsr, bars, Start.AddDays(1), 100.5, 102);

			// With reset, the first bar ends at the day's last price 101 and the next day opens
			// fresh at 100.5; without it, 102 closes the 2-point bar and opens the next.
			Assert.Equal(2, bars.Count);
			Assert.Equal(firstClose, bars.GetClose(0));
			Assert.Equal(secondOpen, bars.GetOpen(1));
		}

		[Fact]
		public void NewInstanceRebuildsItsStateFromExistingBars()
		{
			double[] prices	= { 100, 100.25, 101, 102, 103.5, 101.5, 98.75, 100, 102.25 };
			RSR rsr			= Configured(8, 4, 1);
			Bars expected	= NewBars(rsr);
			Feed(rsr, expected, Start, prices);

			// a new instance for every tick, as after a reload
			Bars bars = NewBars(rsr);
			for (int i = 0; i < prices.Length; i++)
				Feed(Configured(8, 4, 1), bars, Start.AddSeconds(2 * i), prices[i]);

			// A fresh RSR per tick must reproduce the five bars of one long-lived instance, so
			// what RSR keeps between ticks must be recoverable from the bars.
			Assert.Equal(5, expected.Count);
			Assert.Equal(expected.Count, bars.Count);
			for (int i = 0; i < bars.Count; i++)
				AssertBar(bars, i, expected.GetOpen(i), expected.GetHigh(i), expected.GetLow(i), expected.GetClose(i));
		}

		[Fact]
		public void PercentCompleteIsTheFractionOfOneBarSizeMoved()
		{
			RSR rsr		= Configured(8, 4, 10);
			Bars bars	= NewBars(rsr);
			Assert.Equal(0, rsr.GetPercentComplete(bars, Start));

			Feed(rsr, bars, Start, 100, 101);
			// One point of a 2-point bar size is 0.5.
			Assert.Equal(0.5, rsr.GetPercentComplete(bars, Start.AddSeconds(2)));

			// past the trigger but held open by the time filter
			Feed(rsr, bars, Start.AddSeconds(4), 103);
			Assert.Equal(1, bars.Count);
			// 103 is 3 points, 1.5 bar sizes, from the open, yet 1 is expected: the result is held
			// at one bar size.
			Assert.Equal(1, rsr.GetPercentComplete(bars, Start.AddSeconds(4)));
		}

		[Fact]
		public void ChartLabelIsTheTimeInTheCurrentCulture()
		{
			CultureInfo culture	= CultureInfo.CurrentCulture;
			DateTime time		= new DateTime(2026, 12, 10, 14, 30, 5);
			// The stub GeneralOptions reads CultureInfo.CurrentCulture, so the expected label
			// follows each culture's time format; finally restores the culture for other tests.
			try
			{
				CultureInfo.CurrentCulture = new CultureInfo("en-US");
				Assert.Equal("2:30:05 PM", new RSR().ChartLabel(time));
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				Assert.Equal("14:30:05", new RSR().ChartLabel(time));
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void ResourceReturnsItsStrings()
		{
			// These come through Resource.ResourceManager from Resource.resx and must match it
			// exactly, double space included.
			Assert.Equal("Show Last Line", Resource.ShowLastLine);
			Assert.Equal("Use of  Twitter Data requires authorization from Twitter.", Resource.TwitterAuthText1);
			Assert.Equal("Please go to the Market Data window and select \"Connect\" from the \"Data Feeds\"menu above, then go to the Auth tab.", Resource.TwitterAuthText2);
			Assert.Equal("Zig Zag can not have m_nLastBarIndexLow greater or equal to current bar.", Resource.ZigZigLowBarBarsAgoGreaterEqual);
		}
	}
}
