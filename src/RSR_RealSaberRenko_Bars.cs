namespace NinjaTrader.Custom
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Drawing;
	using System.Resources;
	using System.Xml.Serialization;
	
	public partial class Resource
	{
		/// <summary>
		///   Looks up a localized string similar to Show Last Line.
		/// </summary>
		public static string ShowLastLine {
			get {
				// GetString returns null when the key is not found for resourceCulture or any of
				// its fallback cultures, so callers get null rather than an exception.
				return ResourceManager.GetString("ShowLastLine", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show Low.
		/// </summary>
		public static string ShowLow {
			get {
				return ResourceManager.GetString("ShowLow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show Open.
		/// </summary>
		public static string ShowOpen {
			get {
				return ResourceManager.GetString("ShowOpen", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show Pattern Count.
		/// </summary>
		public static string ShowPatternCount {
			get {
				return ResourceManager.GetString("ShowPatternCount", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Display the number of times a particular bar pattern has occurred..
		/// </summary>
		public static string ShowPatternCountDescription {
			get {
				return ResourceManager.GetString("ShowPatternCountDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show Percent.
		/// </summary>
		public static string ShowPercent {
			get {
				return ResourceManager.GetString("ShowPercent", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Signal Period.
		/// </summary>
		public static string SignalPeriod {
			get {
				return ResourceManager.GetString("SignalPeriod", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to %D Slow.
		/// </summary>
		public static string Slow {
			get {
				return ResourceManager.GetString("Slow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Slow Limit.
		/// </summary>
		public static string SlowLimit {
			get {
				return ResourceManager.GetString("SlowLimit", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to %D Periods.
		/// </summary>
		public static string SlowPeriod {
			get {
				return ResourceManager.GetString("SlowPeriod", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Small Area Line Color.
		/// </summary>
		public static string SmallAreaColor {
			get {
				return ResourceManager.GetString("SmallAreaColor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Apply additional smoothing to the calculated StochasticsFast values..
		/// </summary>
		public static string Smooth {
			get {
				return ResourceManager.GetString("Smooth", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to %K Time Periods.
		/// </summary>
		public static string Smoothing {
			get {
				return ResourceManager.GetString("Smoothing", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to %D.
		/// </summary>
		public static string StochasticsD {
			get {
				return ResourceManager.GetString("StochasticsD", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to %K.
		/// </summary>
		public static string StochasticsK {
			get {
				return ResourceManager.GetString("StochasticsK", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to StockTwits Sentiment.
		/// </summary>
		public static string StockTwitsSentiment {
			get {
				return ResourceManager.GetString("StockTwitsSentiment", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Display StockTwits Message Sentiment as a color.
		/// </summary>
		public static string StockTwitsSentimentDescription {
			get {
				return ResourceManager.GetString("StockTwitsSentimentDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to StockTwits.
		/// </summary>
		public static string StockTwitsServiceName {
			get {
				return ResourceManager.GetString("StockTwitsServiceName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to NinjaTrader Social Networking Indicator Signature.
		/// </summary>
		public static string StockTwitsSignature {
			get {
				return ResourceManager.GetString("StockTwitsSignature", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Strength.
		/// </summary>
		public static string Strength {
			get {
				return ResourceManager.GetString("Strength", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Data Points To Sum.
		/// </summary>
		public static string SumPeriod {
			get {
				return ResourceManager.GetString("SumPeriod", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to The column you have added is already used by a SuperDOM instance. Please remove that instance, then re-try readding the column. You can also use a custom column, you will just not have the automatic periodic update behavior..
		/// </summary>
		public static string SuperDomColumnException {
			get {
				return ResourceManager.GetString("SuperDomColumnException", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing High.
		/// </summary>
		public static string SwingHigh {
			get {
				return ResourceManager.GetString("SwingHigh", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Low.
		/// </summary>
		public static string SwingLow {
			get {
				return ResourceManager.GetString("SwingLow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Shapes Fast can not have m_nSwingBarBarsAgoSwingHighConst greater or equal to current bar..
		/// </summary>
		public static string SwingSwingHighBarBarsAgoGreaterEqual {
			get {
				return ResourceManager.GetString("SwingSwingHighBarBarsAgoGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Shapes SwingHigh is driven by a barsAgo value that is not within appropriate range..
		/// </summary>
		public static string SwingSwingHighBarBarsAgoOutOfRange {
			get {
				return ResourceManager.GetString("SwingSwingHighBarBarsAgoOutOfRange", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Shapes SwingHigh can not have m_nSwingBarInstanceSwingHigh greater or equal to Strength (match the parameter used in the AddPlot() call for the plot tied to this value)..
		/// </summary>
		public static string SwingSwingHighBarInstanceGreaterEqual {
			get {
				return ResourceManager.GetString("SwingSwingHighBarInstanceGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Shapes Fast can not have m_nSwingBarBarsAgoSwingLow greater or equal to current bar..
		/// </summary>
		public static string SwingSwingLowBarBarsAgoGreaterEqual {
			get {
				return ResourceManager.GetString("SwingSwingLowBarBarsAgoGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Shapes SwingLow is driven by a barsAgo value that is not within appropriate range..
		/// </summary>
		public static string SwingSwingLowBarBarsAgoOutOfRange {
			get {
				return ResourceManager.GetString("SwingSwingLowBarBarsAgoOutOfRange", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Swing Shapes SwingLow can not have m_nSwingBarInstanceSwingLow greater or equal to Strength (match the parameter used in the AddPlot() call for the plot tied to this value)..
		/// </summary>
		public static string SwingSwingLowBarInstanceGreaterEqual {
			get {
				return ResourceManager.GetString("SwingSwingLowBarInstanceGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to T{0}.
		/// </summary>
		public static string TCount {
			get {
				// The returned text is a composite format template with a {0} slot, so callers
				// must pass it through string.Format before showing it. The same holds for
				// TickCounterTickCount, TrendLinesNotVisible and VOLVolume.
				return ResourceManager.GetString("TCount", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Text.
		/// </summary>
		public static string TextColor {
			get {
				return ResourceManager.GetString("TextColor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Text Font.
		/// </summary>
		public static string TextFont {
			get {
				return ResourceManager.GetString("TextFont", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Font used for rendering.
		/// </summary>
		public static string TextFontDescription {
			get {
				return ResourceManager.GetString("TextFontDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bottom left.
		/// </summary>
		public static string TextPosition_BottomLeft {
			get {
				return ResourceManager.GetString("TextPosition_BottomLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bottom right.
		/// </summary>
		public static string TextPosition_BottomRight {
			get {
				return ResourceManager.GetString("TextPosition_BottomRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Center.
		/// </summary>
		public static string TextPosition_Center {
			get {
				return ResourceManager.GetString("TextPosition_Center", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Top left.
		/// </summary>
		public static string TextPosition_TopLeft {
			get {
				return ResourceManager.GetString("TextPosition_TopLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Top right.
		/// </summary>
		public static string TextPosition_TopRight {
			get {
				return ResourceManager.GetString("TextPosition_TopRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bottom left.
		/// </summary>
		public static string TextPositionFine_BottomLeft {
			get {
				return ResourceManager.GetString("TextPositionFine_BottomLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bottom.
		/// </summary>
		public static string TextPositionFine_BottomMiddle {
			get {
				return ResourceManager.GetString("TextPositionFine_BottomMiddle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bottom right.
		/// </summary>
		public static string TextPositionFine_BottomRight {
			get {
				return ResourceManager.GetString("TextPositionFine_BottomRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Middle left.
		/// </summary>
		public static string TextPositionFine_MiddleLeft {
			get {
				return ResourceManager.GetString("TextPositionFine_MiddleLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Middle right.
		/// </summary>
		public static string TextPositionFine_MiddleRight {
			get {
				return ResourceManager.GetString("TextPositionFine_MiddleRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Top left.
		/// </summary>
		public static string TextPositionFine_TopLeft {
			get {
				return ResourceManager.GetString("TextPositionFine_TopLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Top.
		/// </summary>
		public static string TextPositionFine_TopMiddle {
			get {
				return ResourceManager.GetString("TextPositionFine_TopMiddle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Top right.
		/// </summary>
		public static string TextPositionFine_TopRight {
			get {
				return ResourceManager.GetString("TextPositionFine_TopRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to A 1 Tick indicator can be used only on an Advanced Tick, Comp Price and Volume bar..
		/// </summary>
		public static string TickCounterBarError {
			get {
				return ResourceManager.GetString("TickCounterBarError", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to T{0}.
		/// </summary>
		public static string TickCounterTickCount {
			get {
				return ResourceManager.GetString("TickCounterTickCount", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Ticks Remaining.
		/// </summary>
		public static string TickCounterTicksRemaining {
			get {
				return ResourceManager.GetString("TickCounterTicksRemaining", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Current TrendLine.
		/// </summary>
		public static string TrendLinesCurrentTrendLine {
			get {
				return ResourceManager.GetString("TrendLinesCurrentTrendLine", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to TrendLines are not visible before bar: {0}.
		/// </summary>
		public static string TrendLinesNotVisible {
			get {
				return ResourceManager.GetString("TrendLinesNotVisible", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to TrendLine Broken.
		/// </summary>
		public static string TrendLinesTrendLineBroken {
			get {
				return ResourceManager.GetString("TrendLinesTrendLineBroken", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to TrendLine High.
		/// </summary>
		public static string TrendLinesTrendLineHigh {
			get {
				return ResourceManager.GetString("TrendLinesTrendLineHigh", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to TrendLine Low.
		/// </summary>
		public static string TrendLinesTrendLineLow {
			get {
				return ResourceManager.GetString("TrendLinesTrendLineLow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Trend Strength.
		/// </summary>
		public static string TrendStrength {
			get {
				return ResourceManager.GetString("TrendStrength", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Display StockTwits Message Sentiment Volume as a color gradient based off Sentiment Intensity.
		/// </summary>
		public static string TrendStrengthDescription {
			get {
				return ResourceManager.GetString("TrendStrengthDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Signal.
		/// </summary>
		public static string TRIXSignal {
			get {
				return ResourceManager.GetString("TRIXSignal", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Not Authorized.
		/// </summary>
		public static string TwitterAuthHeader {
			get {
				return ResourceManager.GetString("TwitterAuthHeader", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Use of  Twitter Data requires authorization from Twitter..
		/// </summary>
		public static string TwitterAuthText1 {
			get {
				return ResourceManager.GetString("TwitterAuthText1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please go to the Market Data window and select &quot;Connect&quot; from the &quot;Data Feeds&quot;menu above, then go to the Auth tab..
		/// </summary>
		public static string TwitterAuthText2 {
			get {
				return ResourceManager.GetString("TwitterAuthText2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Twitter.
		/// </summary>
		public static string TwitterServiceName {
			get {
				return ResourceManager.GetString("TwitterServiceName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Twitter Indicator Signature.
		/// </summary>
		public static string TwitterSignature {
			get {
				return ResourceManager.GetString("TwitterSignature", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unit.
		/// </summary>
		public static string Unit {
			get {
				return ResourceManager.GetString("Unit", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Up Bar Plot.
		/// </summary>
		public static string UpBarColor {
			get {
				return ResourceManager.GetString("UpBarColor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Low/High.
		/// </summary>
		public static string UseHighLow {
			get {
				return ResourceManager.GetString("UseHighLow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Close.
		/// </summary>
		public static string UserDefinedClose {
			get {
				return ResourceManager.GetString("UserDefinedClose", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to High.
		/// </summary>
		public static string UserDefinedHigh {
			get {
				return ResourceManager.GetString("UserDefinedHigh", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Low.
		/// </summary>
		public static string UserDefinedLow {
			get {
				return ResourceManager.GetString("UserDefinedLow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to V-Factor.
		/// </summary>
		public static string VFactor {
			get {
				return ResourceManager.GetString("VFactor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Volatility Periods.
		/// </summary>
		public static string VolatilityPeriod {
			get {
				return ResourceManager.GetString("VolatilityPeriod", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to A Volume Counter can be used only on Range, Advanced Tick, Tick and Volume bars..
		/// </summary>
		public static string VolumeCounterBarError {
			get {
				return ResourceManager.GetString("VolumeCounterBarError", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Volume Counter.
		/// </summary>
		public static string VolumeCounterVolumeCount {
			get {
				return ResourceManager.GetString("VolumeCounterVolumeCount", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Volume Remaining.
		/// </summary>
		public static string VolumeCounterVolumeRemaining {
			get {
				return ResourceManager.GetString("VolumeCounterVolumeRemaining", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Divs.
		/// </summary>
		public static string VolumeDivisor {
			get {
				return ResourceManager.GetString("VolumeDivisor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Negative.
		/// </summary>
		public static string VolumeDown {
			get {
				return ResourceManager.GetString("VolumeDown", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Negative Volume Color.
		/// </summary>
		public static string VolumeDownColor {
			get {
				return ResourceManager.GetString("VolumeDownColor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Neutral Volume Color.
		/// </summary>
		public static string VolumeNeutralColor {
			get {
				return ResourceManager.GetString("VolumeNeutralColor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Positive.
		/// </summary>
		public static string VolumeUp {
			get {
				return ResourceManager.GetString("VolumeUp", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Postive Volume Color.
		/// </summary>
		public static string VolumeUpColor {
			get {
				return ResourceManager.GetString("VolumeUpColor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to VOL{0}.
		/// </summary>
		public static string VOLVolume {
			get {
				return ResourceManager.GetString("VOLVolume", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Width.
		/// </summary>
		public static string Width {
			get {
				return ResourceManager.GetString("Width", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Williams %R.
		/// </summary>
		public static string WilliamsPercentR {
			get {
				return ResourceManager.GetString("WilliamsPercentR", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Zig Zag indicator requires Deviation to be set to a value greater than 0 to correctly determine swings..
		/// </summary>
		public static string ZigZagDeviationValueError {
			get {
				return ResourceManager.GetString("ZigZagDeviationValueError", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to HighBar is driven by a barsAgo value that is not within appropriate range..
		/// </summary>
		public static string ZigZagHighBarBarsAgoOutOfRange {
			get {
				return ResourceManager.GetString("ZigZagHighBarBarsAgoOutOfRange", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to HighBar can not have instanceValue greater or equal to Strength (match the parameter used in the AddPlot() call for the plot tied to this value)..
		/// </summary>
		public static string ZigZagHighBarInstanceGreaterEqual {
			get {
				return ResourceManager.GetString("ZigZagHighBarInstanceGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to LowBar is driven by a barsAgo value that is not within appropriate range..
		/// </summary>
		public static string ZigZagLowBarBarsAgoOutOfRange {
			get {
				return ResourceManager.GetString("ZigZagLowBarBarsAgoOutOfRange", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to LowBar can not have instanceValue greater or equal to Strength (match the parameter used in the AddPlot() call for the plot tied to this value)..
		/// </summary>
		public static string ZigZagLowBarInstanceGreaterEqual {
			get {
				return ResourceManager.GetString("ZigZagLowBarInstanceGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Zig Zag can not have m_nLastBarIndexHigh greater or equal to current bar..
		/// </summary>
		public static string ZigZigHighBarBarsAgoGreaterEqual {
			get {
				return ResourceManager.GetString("ZigZigHighBarBarsAgoGreaterEqual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Zig Zag can not have m_nLastBarIndexLow greater or equal to current bar..
		/// </summary>
		public static string ZigZigLowBarBarsAgoGreaterEqual {
			get {
				return ResourceManager.GetString("ZigZigLowBarBarsAgoGreaterEqual", resourceCulture);
			}
		}
	}
}


// This namespace holds Bars Types in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.BarsTypes
{
	#region Using declarations
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using System.Windows.Shapes;
	using System.Xml.Serialization;
	using NinjaTrader.Cbi;
	using NinjaTrader.Core;
	using NinjaTrader.Core.FloatingPoint;
	using NinjaTrader.Data;
	using NinjaTrader.Gui;
	using NinjaTrader.NinjaScript;
	using SharpDX;
	using SharpDX.Direct2D1;
	using SmoothingMode 	= System.Drawing.Drawing2D.SmoothingMode;
	using AlphaMode			= SharpDX.Direct2D1.AlphaMode;
	#endregion

	/// <summary>
	/// SaberRenko bars with real wicks -- no synthetic renko base is imposed.
	///
	/// Each renko bar's wicks are derived ONLY from prices that actually traded
	/// while that bar was forming: open = brick open, close = live close,
	/// high = max of prices seen, low = min of prices seen.
	///
	/// BarSize and Offset are TICK counts; Time Filter is the minimum number of
	/// seconds a bar stays open before it may close. All three are floored at 1.
	/// </summary>
	public class RSR : BarsType
	{
		#region Variables
		/// <summary>
		/// Recomputed from BarsPeriod on every data point, so it always follows the current
		/// settings. It stays 0 until the first data point arrives, which is why GetPercentComplete
		/// checks it.
		/// </summary>
		private double barSize;		// Bar Size (Ticks) x instrument tick size
		private double offsetSize;	// Offset (Ticks) x instrument tick size

		// Current renko bar state
		private double curOpen;
		/// <summary>
		/// Price the current renko bar is considered to open at. After a trigger close it equals
		/// the closed bar's close, which can differ from the first traded price the new bar
		/// records.
		/// </summary>
		private double barOpenPrice;
		/// <summary>
		/// Both triggers sit exactly barSize either side of curOpen. curOpen is a reference level
		/// for the triggers and is generally not the bar's drawn open.
		/// </summary>
		private double upTrigger;
		private double downTrigger;

		// Raw traded extent of the bar currently forming. These only grow while
		// the bar forms and reset with every new renko bar.
		private double formHigh;
		private double formLow;

		private DateTime barOpenTime;	// Time the current renko bar was opened
		#endregion

		#region OnStateChange
		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Description							= "SaberRenko with REAL wicks. Same Bar Size / Offset / Time Filter trigger and merge logic, but the synthetic renko base is never drawn: each bar's high and low are only prices that actually traded while the bar was forming.";
				Name								= "RSR";
				// Value, BaseBarsPeriodValue and Value2 here must stay equal to the values set in
				// ApplyDefaultValue.
				BarsPeriod							= new BarsPeriod { BarsPeriodType = (BarsPeriodType) 20822, Value = 64, BaseBarsPeriodValue = 16, Value2 = 1 };
				BuiltFrom							= BarsPeriodType.Tick;
				// Keep in step with GetInitialLookBackDays, which also returns 3.
				DaysToLoad							= 3;
				IsIntraday							= true;
			}
			else if (State == State.Configure)
			{
				// Chart label: RSR [barSize]/[offset]
				Name = string.Format("RSR {0}/{1}", BarsPeriod.Value, BarsPeriod.BaseBarsPeriodValue);

				// SaberRenko bars have no Base type, point-and-figure price type, or
				// reversal type -- drop the generic parameter rows this BarsType inherits.
				Properties.Remove(Properties.Find("BaseBarsPeriodType", true));
				Properties.Remove(Properties.Find("PointAndFigurePriceType", true));
				Properties.Remove(Properties.Find("ReversalType", true));

				// Market-relative fields (see class comment).
				SetPropertyName("Value",				"Bar Size (Ticks)");
				SetPropertyName("BaseBarsPeriodValue",	"Offset (Ticks)");
				SetPropertyName("Value2",				"Time Filter (Sec)");
			}
		}
		#endregion

		public override int GetInitialLookBackDays(BarsPeriod barsPeriod, TradingHours tradingHours, int barsBack)
		{
			// Always 3, whatever period, trading hours or barsBack are passed in.
			return 3;
		}

		#region OnDataPoint
		protected override void OnDataPoint(Bars bars, double open, double high, double low, double close, DateTime time, long volume, bool isBar, double bid, double ask)
		{
			// Created lazily on the first data point because it needs the Bars instance to be
			// built.
			if (SessionIterator == null)
			{
				SessionIterator = new SessionIterator(bars);
			}

			// session start
			bool isNewSession	= SessionIterator.IsNewSession(time, isBar);
			// Moving the iterator onto the new session means later ticks of that same session are
			// not reported as a new session again.
			if (isNewSession)
				SessionIterator.GetNextSession(time, isBar);

			// All renko distances are whole ticks times this size. For a 0.25 tick, 64 ticks gives
			// a barSize of 16.0 and 16 ticks gives an offsetSize of 4.0.
			double tickSize		= bars.Instrument.MasterInstrument.TickSize;
			// The floor of 1 matters for both sizes. A Value of 0 would put both triggers on
			// curOpen, so every tick would close a bar. An offset of 0 would divide by zero when
			// brickCount is computed.
			int barSizeTicks	= Math.Max(1, bars.BarsPeriod.Value);
			int offsetTicks		= Math.Max(1, bars.BarsPeriod.BaseBarsPeriodValue); // floor at 1 tick
			barSize				= barSizeTicks * tickSize;
			offsetSize			= offsetTicks * tickSize;

			// first bar, or new trading day
			if (bars.Count == 0
				|| (bars.IsResetOnNewTradingDay && isNewSession))
			{
				// Start the renko state from the first traded price. The triggers go barSize
				// either side, for example 100 gives 116 and 84 when barSize is 16. A new session
				// without reset-on-new-day falls through and keeps the running state.
				curOpen			= close;
				barOpenPrice	= close;
				upTrigger		= curOpen + barSize;
				downTrigger		= curOpen - barSize;
				formHigh		= close;
				formLow			= close;
				barOpenTime		= time;

				// one real tick, no synthetic flat range
				AddBar(bars, close, close, close, close, time, volume);

				bars.LastPrice	= close; // percent complete needs a baseline
				return;
			}

			// rebuild the renko state from the existing bars when it is not set
			if (upTrigger.ApproxCompare(0) == 0 || downTrigger.ApproxCompare(0) == 0)
			{
				// Zero triggers mean this instance never set its state, even though bars already
				// exist. Because closed bars end at the next bar's open price, the previous bar's
				// close stands in for the forming bar's open.
				barOpenPrice	= bars.Count >= 2
					? bars.GetClose(bars.Count - 2)
					: bars.GetOpen(bars.Count - 1);
				// The previous bar's direction picks the side, using the same formula as after a
				// trigger close. An up bar uses close >= open. With only one bar the triggers
				// simply sit barSize around its open.
				if (bars.Count >= 2 && bars.GetClose(bars.Count - 2).ApproxCompare(bars.GetOpen(bars.Count - 2)) >= 0)
					curOpen	= barOpenPrice + offsetSize - barSize;
				else if (bars.Count >= 2)
					curOpen	= barOpenPrice - offsetSize + barSize;
				else
					curOpen	= barOpenPrice;
				upTrigger		= curOpen + barSize;
				downTrigger		= curOpen - barSize;
				// Wick extremes resume from what the forming bar already shows.
				formHigh		= bars.GetHigh(bars.Count - 1);
				formLow			= bars.GetLow(bars.Count - 1);
				barOpenTime		= bars.GetTime(bars.Count - 1);
			}

			// Time Filter: minimum seconds a bar stays open, at least 1
			int timeFilter		= Math.Max(1, bars.BarsPeriod.Value2);
			// A trigger counts as reached at or beyond it, within ApproxCompare's floating-point
			// tolerance.
			bool crossesTrigger	= close.ApproxCompare(upTrigger) >= 0 || (close.ApproxCompare(downTrigger) <= 0);
			// Value2 is floored at 1, so a bar can never close on a tick carrying the same
			// timestamp as its open.
			bool timeOk			= (time - barOpenTime).TotalSeconds >= timeFilter;

			// If a trigger is crossed but the time filter has not elapsed, the tick only extends
			// the forming bar and the triggers stay put. The first tick after the filter elapses
			// then closes the bar, with the overshoot measured from that tick's price.
			if (crossesTrigger && timeOk)
			{
				// Trigger close and merged-bar wick bounds: whole offsets moved past
				// the trigger are folded into the closing bar.
				bool upClose		= close.ApproxCompare(upTrigger) >= 0;
				double closeTrigger	= upClose ? upTrigger : downTrigger;
				// The overshoot is converted to whole ticks, and rounding absorbs floating-point
				// error from the subtraction. Math.Round uses round-half-to-even by default. For
				// example, a close of 121.25 against a 116 trigger with a 0.25 tick gives 21
				// ticks.
				int overshootTicks	= (int) Math.Round((upClose ? close - closeTrigger
					: closeTrigger - close) / tickSize);
				// Integer division drops partial offsets. With 21 ticks and an offset of 16 the
				// result is 1 brick, and any overshoot under one offset gives 0, so the open stays
				// on the trigger. For example, 116 + 1 x 4.0 = 120.
				int brickCount		= overshootTicks > 0 ? overshootTicks/offsetTicks : 0;
				double openPrice	= upClose ? closeTrigger + brickCount * offsetSize
					: closeTrigger - brickCount * offsetSize;
				// The closing bar closes at openPrice rather than the tick's price, so its high
				// and low are widened to include that close. This tick's own price is not added to
				// formHigh or formLow. Any move past openPrice shows only in the new bar.
				double mergedHigh	= Math.Max(formHigh, openPrice);
				double mergedLow	= Math.Min(formLow, openPrice);

				// close the forming bar at the new bar's open price
				UpdateBar(bars, mergedHigh, mergedLow,
					openPrice, time, 0);

				// NO perfect-brick batch here -- that is SimpleRenko's extra step and
				// the whole point of this type.

				// the new renko bar opens at the trigger, offset into the new direction
				barOpenPrice		= openPrice;
				// Example: an up close with openPrice 120, offset 4 and barSize 16 gives curOpen
				// 108. The new triggers are then 124 and 92, so continuing needs one offset while
				// reversing needs 28.
				curOpen				= upClose
					? openPrice + offsetSize - barSize
					: openPrice - offsetSize + barSize;
				upTrigger			= curOpen + barSize;
				downTrigger			= curOpen - barSize;
				// The time filter for the new bar counts from this tick.
				barOpenTime			= time;

				// the new bar starts at the actual traded price
				AddBar(bars, close, close, close, close, time, volume);

				// fresh wick extremes for the new bar
				formHigh			= close;
				formLow				= close;
			}
			else
			{
				// forming bar: wicks only from prices that actually traded
				formHigh			= Math.Max(formHigh, close);
				formLow				= Math.Min(formLow, close);

				// The full tick volume goes to the forming bar here. On a trigger close the
				// closing bar gets 0 and the tick's volume goes to the new bar through AddBar
				// instead.
				UpdateBar(bars, formHigh, formLow, close, time, volume);
			}

			// GetPercentComplete reads this value, so it is set on every path, including the early
			// return after the first bar.
			bars.LastPrice			= close;
		}
		#endregion

		public override void ApplyDefaultBasePeriodValue(BarsPeriod period)
		{
			// no Base series
		}

		public override void ApplyDefaultValue(BarsPeriod period)
		{
			// These must stay equal to the BarsPeriod defaults set in OnStateChange: 64, 16 and 1.
			period.Value				= 64;
			period.BaseBarsPeriodValue	= 16;
			period.Value2				= 1;
		}

		#region ChartLabel
		public override string ChartLabel(DateTime dateTime)
		{
			// "T" is the long time pattern, taken from the application's culture rather than the
			// thread culture.
			return dateTime.ToString("T", Globals.GeneralOptions.CurrentCulture);
		}
		#endregion

		// Fraction of one Bar Size that the last price has moved from the renko open.
		public override double GetPercentComplete(Bars bars, DateTime now)
		{
			// With no bars, or before the first data point has set barSize, there is no baseline
			// and the result is 0.
			if (bars.Count == 0 || barSize.ApproxCompare(0) <= 0)
				return 0;

			double last			= bars.LastPrice;
			// This is the absolute distance from curOpen in either direction. A distance equal to
			// barSize means a trigger has been reached.
			double moved		= Math.Max(last - curOpen, curOpen - last);
			double progress		= moved / barSize;

			// Example: curOpen 108, barSize 16 and a last price of 120 give 0.75. That is already
			// the level right after an up close, because curOpen sits barSize minus offset below
			// the new open. A price held past a trigger by the time filter is capped at 1.
			return Math.Min(1, Math.Max(0, progress)); // never > 1
		}
	}
}
