// The start: does NinjaTrader 8's part, through the stand-in in stubs/, and runs RSR over a file of ticks.
namespace NinjaTrader.Custom.Example
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.IO;
	using NinjaTrader.Cbi;
	using NinjaTrader.Data;
	using NinjaTrader.NinjaScript;
	using NinjaTrader.NinjaScript.BarsTypes;

	public static class Program
	{
		public static int Main(string[] args)
		{
			// With no arguments it prints usage and exits with 1; the rest are positional, so a
			// bar size can only follow a tick size.
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: Example <ticks file> [tick size] [bar size] [offset] [time filter]");
				return 1;
			}

			CultureInfo invariant	= CultureInfo.InvariantCulture;
			RSR rsr					= new RSR();
			rsr.SetState(State.SetDefaults);
			// period is the object rsr holds, read after SetDefaults has filled it, so the edits
			// below reach the bars type.
			BarsPeriod period		= rsr.BarsPeriod;
			if (args.Length > 2)
				period.Value				= int.Parse(args[2], invariant);
			if (args.Length > 3)
				period.BaseBarsPeriodValue	= int.Parse(args[3], invariant);
			if (args.Length > 4)
				period.Value2				= int.Parse(args[4], invariant);
			// Configure follows the user's values because it builds Name and the rows from them.
			rsr.SetState(State.Configure);

			// what the Data Series window shows
			Console.WriteLine(rsr.Name);
			foreach (PropertyDescriptor row in rsr.Properties)
				Console.WriteLine("{0} = {1}", row.DisplayName, row.GetValue(period));

			double tickSize	= args.Length > 1 ? double.Parse(args[1], invariant) : 0.25;
			Bars bars		= new Bars
			{
				BarsPeriod				= period,
				Instrument				= new Instrument { MasterInstrument = new MasterInstrument { TickSize = tickSize } },
				IsResetOnNewTradingDay	= true
			};

			// one tick a line: yyyy-MM-dd HH:mm:ss,price,volume
			DateTime lastTime = DateTime.MinValue;
			// A malformed line throws and ends the run; lastTime keeps the last tick's time, or
			// MinValue for an empty file.
			foreach (string line in File.ReadLines(args[0]))
			{
				string[] fields	= line.Split(',');
				lastTime		= DateTime.ParseExact(fields[0], "yyyy-MM-dd HH:mm:ss", invariant);
				double price	= double.Parse(fields[1], invariant);
				// Each line is one tick: every price argument is the traded price and isBar is
				// false.
				rsr.ProcessDataPoint(bars, price, price, price, price, lastTime, long.Parse(fields[2], invariant), false, price, price);
			}

			for (int i = 0; i < bars.Count; i++)
				Console.WriteLine(string.Format(invariant, "{0} O {1} H {2} L {3} C {4} V {5}",
					rsr.ChartLabel(bars.GetTime(i)), bars.GetOpen(i), bars.GetHigh(i), bars.GetLow(i), bars.GetClose(i), bars.GetVolume(i)));
			// The fraction is scaled to a percentage; the tests expect 0.5 at half a bar size.
			Console.WriteLine(string.Format(invariant, "Percent complete: {0}%", 100 * rsr.GetPercentComplete(bars, lastTime)));
			return 0;
		}
	}
}
