/*
 * Asset holding a channel string, version text and an integer version code.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    [System.SerializableAttribute]
    public class DataVersion : ScriptableObject
    {
        public string channel;
        public string version;
        public int versionCode;
    }
}
