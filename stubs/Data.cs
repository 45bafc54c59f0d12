// A stand-in for NinjaTrader 8, the host that loads bars types: only what RSR uses.
namespace NinjaTrader.Data
{
	using System;
	using System.Collections.Generic;
	using NinjaTrader.Cbi;

	public enum BarsPeriodType
	{
		Tick
	}

	public class BarsPeriod
	{
		public BarsPeriodType BarsPeriodType { get; set; }
		public int Value { get; set; }
		public int BaseBarsPeriodValue { get; set; }
		public int Value2 { get; set; }
		public BarsPeriodType BaseBarsPeriodType { get; set; }
		public int PointAndFigurePriceType { get; set; }
		public int ReversalType { get; set; }
	}

	/// <summary>
	/// Empty in this stub; NinjaTrader 8's TradingHours carries the session template an instrument
	/// trades by.
	/// </summary>
	public class TradingHours
	{
	}

	public class Bars
	{
		private class Bar
		{
			public double	Open;
			public double	High;
			public double	Low;
			public double	Close;
			public DateTime	Time;
			public long		Volume;
		}

		private readonly List<Bar> list = new List<Bar>();

		public BarsPeriod BarsPeriod { get; set; }
		public Instrument Instrument { get; set; }
		public bool IsResetOnNewTradingDay { get; set; }
		public double LastPrice { get; set; }

		public int Count
		{
			get { return list.Count; }
		}

		public double GetOpen(int index)
		{
			return list[index].Open;
		}

		public double GetHigh(int index)
		{
			return list[index].High;
		}

		public double GetLow(int index)
		{
			return list[index].Low;
		}

		public double GetClose(int index)
		{
			return list[index].Close;
		}

		public DateTime GetTime(int index)
		{
			return list[index].Time;
		}

		public long GetVolume(int index)
		{
			return list[index].Volume;
		}

		internal void Add(double open, double high, double low, double close, DateTime time, long volume)
		{
			list.Add(new Bar { Open = open, High = high, Low = low, Close = close, Time = time, Volume = volume });
		}

		internal void Update(double high, double low, double close, DateTime time, long volume)
		{
			Bar last	= list[list.Count - 1];
			last.High	= high;
			last.Low	= low;
			last.Close	= close;
			last.Time	= time;
			last.Volume	+= volume;
		}
	}

	/// <summary>
	/// Walks the trading sessions of a Bars; here a session is one calendar day.
	/// </summary>
	public class SessionIterator
	{
		private DateTime? sessionDate;

		public SessionIterator(Bars bars)
		{
			if (bars.Count > 0)
				sessionDate	= bars.GetTime(bars.Count - 1).Date;
		}

		/// <summary>
		/// Ignores isBar and trading hours, so any change of calendar date is a new session,
		/// whereas NinjaTrader 8 takes session bounds from the trading hours.
		/// </summary>
		public bool IsNewSession(DateTime time, bool isBar)
		{
			return time.Date != sessionDate;
		}

		public void GetNextSession(DateTime time, bool isBar)
		{
			sessionDate	= time.Date;
		}
	}
}
