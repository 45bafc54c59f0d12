namespace NinjaTrader.Custom
{
	using System.Globalization;
	using System.Resources;

	// The other half of the generated Resource class: the strings live in Resource.resx.
	public partial class Resource
	{
		private static ResourceManager	resourceMan;
		private static CultureInfo		resourceCulture	= null;

		internal static ResourceManager ResourceManager
		{
			get
			{
				// Created on first use; the base name must match the embedded Resource.resx.
				if (resourceMan == null)
					resourceMan	= new ResourceManager("NinjaTrader.Custom.Resource", typeof(Resource).Assembly);
				return resourceMan;
			}
		}
	}
}
