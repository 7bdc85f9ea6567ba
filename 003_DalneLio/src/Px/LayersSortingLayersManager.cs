/*
 * Holds the shared layer indices, sorting layer names and per-slot default render queues that role
 * code uses to move characters between UI and main rendering.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    public class LayersSortingLayersManager : SingletonBase<LayersSortingLayersManager>
    {
        public int TopUILayersIndex = 8;
        public int UILayersIndex = 5;//BossKO和GuildBoss的UI
        public string DefaultSLName = "Default";//角色SortingLayer的默认值
        public string MainUISLName = "mainUI";//角色SortingLayer的UI值
        public string GlobalErrorName = "GlobalError";//GlobalError的UI值
        [NonSerialized]
        [HideInInspector]
        public int[] charDefaultRenderQueue = { 3107 , 3103 , 3109 , 3105 }; //["char_2"]3107   ["char_1"]3103   ["char_3"]3109  ["char_4"]3105   
                                                                             //红蓝绿黄
        public static int knockOutRoleTopRenderQueue = 3120;
    }

}
