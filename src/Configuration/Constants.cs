/*
 * Holds compile-time string constants that describe the assembly: its version, vendor, product
 * name and description.
 */
namespace de.cyteren.integration.uci.net.v210.remoting
{
	internal struct AssemblyConstants
	{
		/// <summary>
		/// Because these are const, the compiler copies their values into any code that references
		/// them.
		/// </summary>
		internal const string VERSION = "2.1.0.0";
		internal const string COMPANY_NAME = "CYTEREN GmbH";
		internal const string PRODUCT_NAME = "UCI.NET.Remoting Interface Definitions";
		internal const string PRODUCT_DESCRIPTION = "CYTEREN UCI.NET extended interfaces for Remoting";
	}
}
