// A stand-in for NinjaTrader 8, the host that loads bars types: only what RSR uses.
namespace NinjaTrader.Cbi
{
	public class Instrument
	{
		public MasterInstrument MasterInstrument { get; set; }
	}

	public class MasterInstrument
	{
		public double TickSize { get; set; }
	}
}
