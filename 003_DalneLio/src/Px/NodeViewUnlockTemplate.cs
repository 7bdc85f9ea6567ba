/*
 * Works out the level at which each node view opens, in two passes over one config table. The
 * first pass stores each row by id, raising OpenLevel to nodeLevel when that is larger; the second
 * replaces the OpenLevel of any node with references by the lowest OpenLevel among the nodes it
 * refers to.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class NodeViewUnlockTemplate
    {
        public NodeViewEnum Id;

        public int OpenLevel;
        private int _nodeLevel;
        private NodeViewEnum[] _refNode;
        private const string JsonKeyId = "id";
        private const string JsonKeyOpenLevel = "openLevel";

        public static void InitNodeViewUnlockTemplateDic(out Dictionary<NodeViewEnum, NodeViewUnlockTemplate> NodeViewUnlockTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            NodeViewUnlockTemplateDic = new Dictionary<NodeViewEnum, NodeViewUnlockTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                NodeViewUnlockTemplate item = new NodeViewUnlockTemplate {
                    Id = configFile.GetValue<NodeViewEnum>(i, "id"),
                    OpenLevel = configFile.GetValue<int>(i, "openLevel"),
                    _refNode = configFile.GetValue<NodeViewEnum[]>(i, "refNode"),
                    _nodeLevel = configFile.GetValue<int>(i, "nodeLevel")
                };
                // A positive nodeLevel acts as a floor: openLevel 5 with nodeLevel 8 gives 8,
                // while nodeLevel 0 leaves openLevel unchanged.
                if (item._nodeLevel > 0)
                {
                    item.OpenLevel = Math.Max(item._nodeLevel, item.OpenLevel);
                }
                NodeViewUnlockTemplateDic.Add(item.Id, item);
            }
            using (Dictionary<NodeViewEnum, NodeViewUnlockTemplate>.Enumerator enumerator = NodeViewUnlockTemplateDic.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NodeViewUnlockTemplate value = enumerator.Current.Value;
                    // Only the first reference decides whether the node is linked; with referenced
                    // levels of 12 and 7 the node opens at 7, whatever its own openLevel was.
                    // Every referenced id must be a key, or the lookup throws
                    // KeyNotFoundException.
                    if (value._refNode[0] > NodeViewEnum.None)
                    {
                        int num = 0x7fffffff;
                        NodeViewEnum[] _refNode = value._refNode;
                        for (int j = 0; j < _refNode.Length; j++)
                        {
                            NodeViewEnum key = _refNode[j];
                            num = Math.Min(NodeViewUnlockTemplateDic[key].OpenLevel, num);
                        }
                        value.OpenLevel = num;
                    }
                }
            }
        }
    }
}
