/*
 * Extension methods that turn integer text IDs into localized strings through
 * NetTextUtil.GetString, either one ID at a time or element by element into a new array of the
 * same length.
 */
namespace DalneLio
{
    public static class LocaleStringExtension
    {
        public static string[] ToLocalizedString(this int[] idArray)
        {
            string[] localized = new string[idArray.Length];
            for (int i = 0; i < localized.Length; i++)
            {
                localized[i] = NetTextUtil.GetString(idArray[i]);
            }
            return localized;
        }

        public static string ToLocalizedString(this int id)
        {
            return NetTextUtil.GetString(id);
        }
    }
}
