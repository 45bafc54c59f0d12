// A stand-in for NinjaTrader 8, the host that loads bars types: only what RSR uses.
namespace NinjaTrader.Core
{
	using NinjaTrader.Gui;

	public static class Globals
	{
		public static readonly GeneralOptions GeneralOptions = new GeneralOptions();
	}
}

namespace NinjaTrader.Core.FloatingPoint
{
	using System;

	public static class DoubleExtensions
	{
		private const double Epsilon = 1E-10;

		// 0 when the two differ by less than Epsilon, else the sign of double1 - double2.
		public static int ApproxCompare(this double double1, double double2)
		{
			return Math.Abs(double1 - double2) < Epsilon ? 0 : Math.Sign(double1 - double2);
		}
	}
}

namespace NinjaTrader.Gui
{
	using System.Globalization;

	public class GeneralOptions
	{
		// The machine's current culture.
		public CultureInfo CurrentCulture
		{
			get { return CultureInfo.CurrentCulture; }
		}
	}
}
