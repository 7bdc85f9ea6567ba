/*
 * Chooses the server addresses for one of two environments. Env, a private static set to Normal,
 * is cast to int and used as the index into each address array. The entries are ordered test then
 * normal to match the enum (Test 0, Normal 1).
 */
using UnityEngine;
using System;

namespace DalneLio.Px
{
    public class NetConfig
    {
        #region 正式服 测试服
        private enum ProductEnv
        {
            Test,
            Normal
        }

        /// <summary>
        /// Env is assigned nowhere else, so this value picks the environment; every getter reads it
        /// on each call.
        /// </summary>
        static ProductEnv Env = ProductEnv.Normal;
        #endregion

        #region URL
        /// <summary>
        /// Each array must hold one entry per enum value; a missing entry makes its getter throw
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly String[] _resServerUrlList = { 
            "http://static.game.example/",//测试服 
            "http://static.game.example/"//正式服                
        };

        private static readonly String[] _serverListUrlList = { 
           "http://203.0.113.10:8000/getserverlist",//测试服
            "http://center.game.example/getserverlist"//正式服     
        };

        private static readonly String[] _accountServerUrlList = {
            string.Empty,//测试服 
            string.Empty//正式服                
        };

        private static readonly String[] _chatServerUrlList = {
            string.Empty, //测试服 
            string.Empty//正式服                
        };

        private static readonly String[] _googlePayServerUrlList = {
            string.Empty,//测试服 
            string.Empty//正式服  
        };

        public static String ResServerUrl
        {
            get { return _resServerUrlList[(int)Env]; }
        }

        public static String ServerListUrl
        {
            get { return _serverListUrlList[(int)Env]; }
        }

        public static String AccountServerUrl
        {
            get { return _accountServerUrlList[(int)Env]; }
        }

        public static String ChatServerUrl
        {
            get { return _chatServerUrlList[(int)Env]; }
        }

        public static String GooglePayServerUrl
        {
            get { return _googlePayServerUrlList[(int)Env]; }
        }
        #endregion
    }
}
