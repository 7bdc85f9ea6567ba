/*
 * None, Replace, Merge and AddNewTerms get implicit values 0 to 3 in declaration order.
 */
namespace I2.Loc
{
	public enum eSpreadsheetUpdateMode { None, Replace, Merge, AddNewTerms };
}
