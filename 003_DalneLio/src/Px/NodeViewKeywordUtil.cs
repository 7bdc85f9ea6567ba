/*
 * Turns a dotted keyword such as "office.upgrade(3)" into a NodeViewInfo holding a view and, for
 * some views, a parameter built by that view's CreateParam. Each segment is parsed into a name and
 * an optional integer in parentheses. The first segment's name picks the view from a lookup table.
 * A second segment, when present, picks a sub-function or store from the other tables.
 */
using System;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class NodeViewKeywordUtil
    {
        /// <summary>
        /// The first segment's name is looked up with the dictionary indexer, so a name not listed
        /// here throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, NodeViewEnum> _dicViewKeyword = new Dictionary<string, NodeViewEnum>
        {
            {"home",NodeViewEnum.Home },
            {"story",NodeViewEnum.Story },
            {"dungeon",NodeViewEnum.Dungeon },
            {"office",NodeViewEnum.Office },
            {"challenge",NodeViewEnum.Challenge },
            {"arena",NodeViewEnum.Arena },
            {"phonebooth",NodeViewEnum.PhoneBooth },
            {"mission",NodeViewEnum.Mission },
            {"store",NodeViewEnum.Store },
            {"charge",NodeViewEnum.Charge },
            {"guild_slots",NodeViewEnum.GuildSlots },
            {"guild_match",NodeViewEnum.GuildMatch },
            {"activity",NodeViewEnum.Activity },
        };
        private static Dictionary<string, bool> _dicStoryKeyword = new Dictionary<string, bool>
        {
            {"hard", true },
        };
        /// <summary>
        /// These are the names accepted as the second segment after "office", each mapped to a
        /// character function.
        /// </summary>
        private static Dictionary<string, CharFuncEnum> _dicOfficeKeyword = new Dictionary<string, CharFuncEnum>
        {
            {"upgrade",CharFuncEnum.Upgrade },
            {"upstar", CharFuncEnum.UpStar },
            {"upquality",CharFuncEnum.UpQuality },
            {"equip", CharFuncEnum.Equip },
            {"skill", CharFuncEnum.Skill },
        };

        private static Dictionary<string, Stores> _dicStoreKeyword = new Dictionary<string, Stores>
        {
            {"myth",Stores.MYSTICAL_STORE },
            {"gold",Stores.GOLD_STORE },
            {"silver",Stores.SILVER_STORE },
            {"misc",Stores.MYSTICAL_STORE },
            {"guild",Stores.GUILD_STORE },
        };
        public static NodeViewInfo KeywordToNodeView(string keyword)
        {
            var splitedArray = keyword.Split('.');
            var paramGroupArray = Array.ConvertAll(splitedArray, input =>
            {
                // Splitting "upgrade(3)" on both parentheses gives "upgrade", "3" and an empty
                // tail, so index 1 holds the number. A segment with no parenthesis gives length 1
                // and a null param, and a non-numeric value makes int.Parse throw FormatException.
                var splited = input.Split('(', ')');
                return new ParamGroup(splited[0], splited.Length > 1 ? int.Parse(splited[1]) : (int?)null);
            });
            var nodeViewEnum = _dicViewKeyword[paramGroupArray[0].Keyword];
            var viewParam = paramGroupArray[0].Param;
            string viewNextKeyword = null;
            int? viewNextParam = null;
            // Only the second segment is read, and any later segments are ignored.
            if (paramGroupArray.Length > 1)
            {
                viewNextKeyword = paramGroupArray[1].Keyword;
                viewNextParam = paramGroupArray[1].Param;
            }
            INodeViewParam finalParam = null;
            // Views not handled below are returned with a null Param.
            switch (nodeViewEnum)
            {
                // A number on the story segment takes precedence: "story(5)" passes 5. Otherwise
                // the flag is true when any second segment exists, as in "story.hard", and false
                // for a plain "story".
                case NodeViewEnum.Story:
                    if (viewParam != null)
                    {
                        finalParam = StoryMainView.CreateParam(viewParam.Value, null);
                    }
                    else if (viewNextKeyword != null)
                    {
                        finalParam = StoryMainView.CreateParam(true);
                    }
                    else
                    {
                        finalParam = StoryMainView.CreateParam(false);
                    }
                    break;
                case NodeViewEnum.Office:
                    if (viewNextKeyword != null)
                    {
                        // Tracing "office.skill(2)": viewNextParam is 2 and the table gives
                        // CharFuncEnum.Skill. A second segment without a number leaves
                        // viewNextParam null, and .Value then throws InvalidOperationException.
                        finalParam = DalneLio.Px.Office.OfficeView.CreateParam(viewNextParam.Value, _dicOfficeKeyword[viewNextKeyword], EnterAttrributeUI.SelectTeam);
                    }
                    break;
                case NodeViewEnum.Store:
                    if (viewNextKeyword != null)
                    {
                        finalParam = StoreRootView.CreateParam(_dicStoreKeyword[viewNextKeyword]);
                    }
                    break;
                case NodeViewEnum.Activity:
                    if (viewParam != null)
                    {
                        finalParam = ActivityView.CreateParam(viewParam.Value);
                    }
                    break;
            }
            return new NodeViewInfo(nodeViewEnum, finalParam);
        }
        public struct NodeViewInfo
        {
            public NodeViewEnum ViewEnum;
            public INodeViewParam Param;

            public NodeViewInfo(NodeViewEnum viewEnum,INodeViewParam param)
            {
                ViewEnum = viewEnum;
                Param = param;
            }
        }
        private struct ParamGroup
        {
            public ParamGroup(string keyword, int? param)
            {
                Keyword = keyword;
                Param = param;
            }
            public string Keyword;
            public int? Param;
        }
    }
}
