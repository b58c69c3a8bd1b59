/*
 * Keeps three long-keyed dictionaries of weight structs behind a lazily created instance, so every
 * caller using Instance reads and writes the same tables.
 */
using System.Collections.Generic;

namespace LorviVan.StructVersion
{
    public class WeightManager
    {
        static WeightManager _instance;
        public static WeightManager Instance
        {
            get 
            {
                if (_instance == null)
                {
                    _instance = new WeightManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Because the constructor is public, new WeightManager() makes separate tables that
        /// Instance never sees.
        /// </summary>
        public WeightManager() { }
        /// <summary>
        /// These are public fields, so callers add and remove entries directly.
        /// </summary>
        public Dictionary<long, BinaryNextWeightStruct> BinaryNextWeightDict = new Dictionary<long, BinaryNextWeightStruct>();
        public Dictionary<long, NextWeightStruct> NextWeightDict = new Dictionary<long, NextWeightStruct>();
        public Dictionary<long, WeightStruct> WeightDict = new Dictionary<long, WeightStruct>();
    }
}
