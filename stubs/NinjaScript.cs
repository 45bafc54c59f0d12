// A stand-in for NinjaTrader 8, the host that loads bars types: only what RSR uses.
namespace NinjaTrader.NinjaScript
{
	using System;
	using System.ComponentModel;
	using NinjaTrader.Data;

	public enum State
	{
		SetDefaults,
		Configure
	}

	/// <summary>
	/// The base of a bars type. The host drives it through SetState and ProcessDataPoint.
	/// </summary>
	public abstract class BarsType
	{
		protected BarsType()
		{
			PropertyDescriptor[] rows	= new PropertyDescriptor[TypeDescriptor.GetProperties(typeof(BarsPeriod)).Count];
			TypeDescriptor.GetProperties(typeof(BarsPeriod)).CopyTo(rows, 0);
			Properties					= new PropertyDescriptorCollection(rows);
		}

		public string Name { get; set; }
		public string Description { get; set; }
		public BarsPeriod BarsPeriod { get; set; }
		public BarsPeriodType BuiltFrom { get; set; }
		public int DaysToLoad { get; set; }
		public bool IsIntraday { get; set; }
		public State State { get; private set; }
		public SessionIterator SessionIterator { get; set; }

		// The rows of BarsPeriod that the Data Series window shows.
		public PropertyDescriptorCollection Properties { get; private set; }

		/// <summary>
		/// Only records the state and calls OnStateChange, accepting any order or repeat, whereas
		/// NinjaTrader 8 moves a bars type through its states itself.
		/// </summary>
		public void SetState(State state)
		{
			State	= state;
			OnStateChange();
		}

		public void ProcessDataPoint(Bars bars, double open, double high, double low, double close, DateTime time, long volume, bool isBar, double bid, double ask)
		{
			OnDataPoint(bars, open, high, low, close, time, volume, isBar, bid, ask);
		}

		protected void SetPropertyName(string name, string displayName)
		{
			PropertyDescriptor row	= Properties.Find(name, false);
			int index				= Properties.IndexOf(row);
			Properties.RemoveAt(index);
			Properties.Insert(index, TypeDescriptor.CreateProperty(typeof(BarsPeriod), row, new DisplayNameAttribute(displayName)));
		}

		protected void AddBar(Bars bars, double open, double high, double low, double close, DateTime time, long volume)
		{
			bars.Add(open, high, low, close, time, volume);
		}

		protected void UpdateBar(Bars bars, double high, double low, double close, DateTime time, long volume)
		{
			bars.Update(high, low, close, time, volume);
		}

		protected abstract void OnStateChange();

		protected abstract void OnDataPoint(Bars bars, double open, double high, double low, double close, DateTime time, long volume, bool isBar, double bid, double ask);

		public abstract int GetInitialLookBackDays(BarsPeriod barsPeriod, TradingHours tradingHours, int barsBack);

		public abstract void ApplyDefaultBasePeriodValue(BarsPeriod period);

		public abstract void ApplyDefaultValue(BarsPeriod period);

		public abstract string ChartLabel(DateTime dateTime);

		public abstract double GetPercentComplete(Bars bars, DateTime now);
	}
}
