/*
 * Reads payment rows into an array in row order, each with its id, its type, and the diamond
 * column stored as Diamond.
 */
namespace DalneLio.Px
{
    using System;

    public class PayTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyMoney = "money";
        private const string JsonKeyType = "type";
        public int Diamond;
        public int Id;
        public int Type;

        public static void InitPayTemplateList(out PayTemplate[] PayTemplateList, ConfigFileManager.ConfigFile configFile)
        {
            // Sized from the row count and filled index by index, so row i sits at index i and
            // repeated ids are kept.
            PayTemplateList = new PayTemplate[configFile.GetRowCount()];
            for (int i = 0; i < PayTemplateList.Length; i++)
            {
                PayTemplateList[i] = new PayTemplate();
                PayTemplateList[i].Id = configFile.GetValue<int>(i, "id");
                PayTemplateList[i].Diamond = configFile.GetValue<int>(i, "diamond");
                PayTemplateList[i].Type = configFile.GetValue<int>(i, "type");
            }
        }
    }
}
