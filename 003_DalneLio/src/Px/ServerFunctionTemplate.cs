/*
 * Loads the server-function table into a lookup keyed by function, each entry holding the player
 * level that opens it.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The player level at which a server function opens.</summary>
    public class ServerFunctionTemplate
    {
        public Functions Function;
        public int OpenLevel;

        /// <summary>
        /// The id column is cast to Functions without validation, and a repeated id makes
        /// Dictionary.Add throw.
        /// </summary>
        public static void InitFunctionTemplateDic(out Dictionary<Functions, ServerFunctionTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<Functions, ServerFunctionTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ServerFunctionTemplate t = new ServerFunctionTemplate();
                t.Function = (Functions)configFile.GetValue<int>(i, "id");
                t.OpenLevel = configFile.GetValue<int>(i, "openLevel");
                dic.Add(t.Function, t);
            }
        }
    }
}
